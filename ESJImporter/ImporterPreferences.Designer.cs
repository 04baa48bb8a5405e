namespace ESJImporter
{
    partial class ImporterPreferences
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_OK = new System.Windows.Forms.Button();
            this.cb_debugview = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_OK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(6, 47);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panel1.Size = new System.Drawing.Size(228, 29);
            this.panel1.TabIndex = 1;
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt_OK.Location = new System.Drawing.Point(153, 6);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 1;
            this.bt_OK.Text = "OK";
            this.bt_OK.UseVisualStyleBackColor = true;
            // 
            // cb_debugview
            // 
            this.cb_debugview.AutoSize = true;
            this.cb_debugview.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_debugview.Location = new System.Drawing.Point(6, 6);
            this.cb_debugview.Name = "cb_debugview";
            this.cb_debugview.Size = new System.Drawing.Size(228, 17);
            this.cb_debugview.TabIndex = 0;
            this.cb_debugview.Text = "debug view";
            this.cb_debugview.UseVisualStyleBackColor = true;
            // 
            // ImporterPreferences
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 82);
            this.Controls.Add(this.cb_debugview);
            this.Controls.Add(this.panel1);
            this.Name = "ImporterPreferences";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Preferences";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_OK;
        public System.Windows.Forms.CheckBox cb_debugview;
    }
}
