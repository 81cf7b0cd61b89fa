namespace NaviViewer
{
    partial class Form4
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form4));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsbtnScale = new System.Windows.Forms.ToolStripButton();
            this.picSats = new System.Windows.Forms.PictureBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSats)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsbtnScale,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(408, 25);
            this.toolStrip1.TabIndex = 27;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsbtnScale
            // 
            this.tlsbtnScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsbtnScale.Image = ((System.Drawing.Image)(resources.GetObject("tlsbtnScale.Image")));
            this.tlsbtnScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsbtnScale.Name = "tlsbtnScale";
            this.tlsbtnScale.Size = new System.Drawing.Size(23, 22);
            this.tlsbtnScale.Text = "Scale";
            this.tlsbtnScale.Click += new System.EventHandler(this.tlsbtnScale_Click);
            // 
            // picSats
            // 
            this.picSats.BackColor = System.Drawing.Color.Black;
            this.picSats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSats.Location = new System.Drawing.Point(0, 0);
            this.picSats.Name = "picSats";
            this.picSats.Size = new System.Drawing.Size(408, 534);
            this.picSats.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSats.TabIndex = 26;
            this.picSats.TabStop = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 22);
            this.toolStripLabel1.Text = "0 record(s)";
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 534);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.picSats);
            this.MaximizeBox = false;
            this.Name = "Form4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Deviation";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form4_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSats)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picSats;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlsbtnScale;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    }
}
