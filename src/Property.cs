using System;
using System.Windows.Forms;

namespace NaviViewer
{
    /// <summary>
    /// Edits the Deviation view's reference, scale, points and mode, and saves them to the registry.
    /// </summary>
    public partial class Property : Form
    {
        private Form4 form4;

        public Property(Form4 _form4)
        {
            InitializeComponent();
            form4 = _form4;
            txtLatitude.Text = form4.latitude.ToString();
            txtLongitude.Text = form4.longitude.ToString();
            txtScale.Text = form4.scale.ToString();
            txtPoints.Text = form4.points.ToString();
            cmbMode.Text = form4.refMode;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty field leaves its value as it was, as LoadRegistry skips empty values.
            if (txtLatitude.Text != "")
            {
                form4.latitude = Double.Parse(txtLatitude.Text);
            }
            if (txtLongitude.Text != "")
            {
                form4.longitude = Double.Parse(txtLongitude.Text);
            }
            if (txtScale.Text != "")
            {
                form4.scale = float.Parse(txtScale.Text);
            }
            if (txtPoints.Text != "")
            {
                form4.points = int.Parse(txtPoints.Text);
            }
            if (cmbMode.Text != "")
            {
                form4.refMode = cmbMode.Text;
            }
            form4.SaveRegistry();
            form4.UpdateImage();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            form4.ClearImage();
        }
    }
}
