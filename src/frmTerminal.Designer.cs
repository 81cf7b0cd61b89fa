namespace NaviViewer
{
    partial class frmTerminal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPortName = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.cmbPortName = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.cmbDataBits = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.cmbStopBits = new System.Windows.Forms.ComboBox();
            this.btnOpenPort = new System.Windows.Forms.Button();
            this.btnDeviation = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.rbText = new System.Windows.Forms.RadioButton();
            this.rbHex = new System.Windows.Forms.RadioButton();
            this.rtfTerminal = new System.Windows.Forms.RichTextBox();
            this.txtSendData = new System.Windows.Forms.TextBox();
            this.tmrReceive = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblPortName
            // 
            this.lblPortName.AutoSize = true;
            this.lblPortName.Location = new System.Drawing.Point(12, 12);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.Text = "Port:";
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(130, 12);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Text = "Baud rate:";
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Location = new System.Drawing.Point(228, 12);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Text = "Data bits:";
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(296, 12);
            this.lblParity.Name = "lblParity";
            this.lblParity.Text = "Parity:";
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Location = new System.Drawing.Point(374, 12);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Text = "Stop bits:";
            // 
            // cmbPortName
            // 
            this.cmbPortName.Location = new System.Drawing.Point(12, 28);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.Size = new System.Drawing.Size(112, 20);
            this.cmbPortName.TabIndex = 0;
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(130, 28);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(92, 20);
            this.cmbBaudRate.TabIndex = 1;
            // 
            // cmbDataBits
            // 
            this.cmbDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cmbDataBits.Location = new System.Drawing.Point(228, 28);
            this.cmbDataBits.Name = "cmbDataBits";
            this.cmbDataBits.Size = new System.Drawing.Size(62, 20);
            this.cmbDataBits.TabIndex = 2;
            // 
            // cmbParity
            // 
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.Location = new System.Drawing.Point(296, 28);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(72, 20);
            this.cmbParity.TabIndex = 3;
            // 
            // cmbStopBits
            // 
            this.cmbStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBits.Location = new System.Drawing.Point(374, 28);
            this.cmbStopBits.Name = "cmbStopBits";
            this.cmbStopBits.Size = new System.Drawing.Size(82, 20);
            this.cmbStopBits.TabIndex = 4;
            // 
            // btnOpenPort
            // 
            this.btnOpenPort.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnOpenPort.Location = new System.Drawing.Point(462, 26);
            this.btnOpenPort.Name = "btnOpenPort";
            this.btnOpenPort.Size = new System.Drawing.Size(85, 23);
            this.btnOpenPort.TabIndex = 5;
            this.btnOpenPort.Text = "&Open Port";
            this.btnOpenPort.Click += new System.EventHandler(this.btnOpenPort_Click);
            // 
            // btnDeviation
            // 
            this.btnDeviation.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnDeviation.Location = new System.Drawing.Point(553, 26);
            this.btnDeviation.Name = "btnDeviation";
            this.btnDeviation.Size = new System.Drawing.Size(75, 23);
            this.btnDeviation.TabIndex = 6;
            this.btnDeviation.Text = "&Deviation";
            this.btnDeviation.Click += new System.EventHandler(this.btnDeviation_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSend.Location = new System.Drawing.Point(553, 386);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 7;
            this.btnSend.Text = "&Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // rbText
            // 
            this.rbText.Checked = true;
            this.rbText.Location = new System.Drawing.Point(12, 56);
            this.rbText.Name = "rbText";
            this.rbText.Size = new System.Drawing.Size(60, 16);
            this.rbText.TabIndex = 8;
            this.rbText.Text = "Text";
            // 
            // rbHex
            // 
            this.rbHex.Location = new System.Drawing.Point(78, 56);
            this.rbHex.Name = "rbHex";
            this.rbHex.Size = new System.Drawing.Size(60, 16);
            this.rbHex.TabIndex = 9;
            this.rbHex.Text = "Hex";
            // 
            // rtfTerminal
            // 
            this.rtfTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtfTerminal.Location = new System.Drawing.Point(12, 80);
            this.rtfTerminal.Name = "rtfTerminal";
            this.rtfTerminal.ReadOnly = true;
            this.rtfTerminal.Size = new System.Drawing.Size(616, 298);
            this.rtfTerminal.TabIndex = 10;
            this.rtfTerminal.Text = "";
            // 
            // txtSendData
            // 
            this.txtSendData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSendData.Location = new System.Drawing.Point(12, 388);
            this.txtSendData.Name = "txtSendData";
            this.txtSendData.Size = new System.Drawing.Size(535, 20);
            this.txtSendData.TabIndex = 11;
            // 
            // tmrReceive
            // 
            this.tmrReceive.Enabled = true;
            this.tmrReceive.Interval = 100;
            this.tmrReceive.Tick += new System.EventHandler(this.tmrReceive_Tick);
            // 
            // frmTerminal
            // 
            this.AcceptButton = this.btnSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.lblPortName);
            this.Controls.Add(this.lblBaudRate);
            this.Controls.Add(this.lblDataBits);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.lblStopBits);
            this.Controls.Add(this.cmbPortName);
            this.Controls.Add(this.cmbBaudRate);
            this.Controls.Add(this.cmbDataBits);
            this.Controls.Add(this.cmbParity);
            this.Controls.Add(this.cmbStopBits);
            this.Controls.Add(this.btnOpenPort);
            this.Controls.Add(this.btnDeviation);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.rbText);
            this.Controls.Add(this.rbHex);
            this.Controls.Add(this.rtfTerminal);
            this.Controls.Add(this.txtSendData);
            this.Name = "frmTerminal";
            this.Text = "NaviViewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTerminal_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPortName;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.ComboBox cmbPortName;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.ComboBox cmbDataBits;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.ComboBox cmbStopBits;
        private System.Windows.Forms.Button btnOpenPort;
        private System.Windows.Forms.Button btnDeviation;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.RadioButton rbText;
        private System.Windows.Forms.RadioButton rbHex;
        private System.Windows.Forms.RichTextBox rtfTerminal;
        private System.Windows.Forms.TextBox txtSendData;
        private System.Windows.Forms.Timer tmrReceive;
    }
}
