namespace ESJImporter
{
    partial class OneNoteDisplay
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
            this.tb_OneNoteXMLView = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cb_ShowBinaryContent = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_OK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(6, 377);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panel1.Size = new System.Drawing.Size(358, 29);
            this.panel1.TabIndex = 9;
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt_OK.Location = new System.Drawing.Point(283, 6);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 3;
            this.bt_OK.Text = "Close";
            this.bt_OK.UseVisualStyleBackColor = true;
            // 
            // tb_OneNoteXMLView
            // 
            this.tb_OneNoteXMLView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_OneNoteXMLView.Location = new System.Drawing.Point(6, 6);
            this.tb_OneNoteXMLView.Multiline = true;
            this.tb_OneNoteXMLView.Name = "tb_OneNoteXMLView";
            this.tb_OneNoteXMLView.ReadOnly = true;
            this.tb_OneNoteXMLView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_OneNoteXMLView.Size = new System.Drawing.Size(358, 348);
            this.tb_OneNoteXMLView.TabIndex = 10;
            this.tb_OneNoteXMLView.WordWrap = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cb_ShowBinaryContent);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(6, 354);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panel2.Size = new System.Drawing.Size(358, 23);
            this.panel2.TabIndex = 11;
            // 
            // cb_ShowBinaryContent
            // 
            this.cb_ShowBinaryContent.AutoSize = true;
            this.cb_ShowBinaryContent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cb_ShowBinaryContent.Location = new System.Drawing.Point(0, 6);
            this.cb_ShowBinaryContent.Name = "cb_ShowBinaryContent";
            this.cb_ShowBinaryContent.Size = new System.Drawing.Size(358, 17);
            this.cb_ShowBinaryContent.TabIndex = 0;
            this.cb_ShowBinaryContent.Text = "extended view";
            this.cb_ShowBinaryContent.UseVisualStyleBackColor = true;
            this.cb_ShowBinaryContent.CheckedChanged += new System.EventHandler(this.cb_ShowBinaryContent_CheckedChanged);
            // 
            // OneNoteDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 412);
            this.Controls.Add(this.tb_OneNoteXMLView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "OneNoteDisplay";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "OneNoteDisplay";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.OneNoteDisplay_Shown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_OK;
        public System.Windows.Forms.TextBox tb_OneNoteXMLView;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox cb_ShowBinaryContent;
    }
}
