namespace ESJImporter
{
    partial class DirectConverter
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
            this.bt_Cancel = new System.Windows.Forms.Button();
            this.tree_OneNoteHierarchy = new System.Windows.Forms.TreeView();
            this.cb_CreateNewPages = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_OK);
            this.panel1.Controls.Add(this.bt_Cancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(6, 377);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panel1.Size = new System.Drawing.Size(288, 29);
            this.panel1.TabIndex = 2;
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt_OK.Location = new System.Drawing.Point(138, 6);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 0;
            this.bt_OK.Text = "OK";
            this.bt_OK.UseVisualStyleBackColor = true;
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt_Cancel.Location = new System.Drawing.Point(213, 6);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_Cancel.TabIndex = 1;
            this.bt_Cancel.Text = "Cancel";
            this.bt_Cancel.UseVisualStyleBackColor = true;
            // 
            // tree_OneNoteHierarchy
            // 
            this.tree_OneNoteHierarchy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_OneNoteHierarchy.HideSelection = false;
            this.tree_OneNoteHierarchy.Location = new System.Drawing.Point(6, 6);
            this.tree_OneNoteHierarchy.Name = "tree_OneNoteHierarchy";
            this.tree_OneNoteHierarchy.Size = new System.Drawing.Size(288, 354);
            this.tree_OneNoteHierarchy.TabIndex = 0;
            // 
            // cb_CreateNewPages
            // 
            this.cb_CreateNewPages.AutoSize = true;
            this.cb_CreateNewPages.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cb_CreateNewPages.Location = new System.Drawing.Point(6, 360);
            this.cb_CreateNewPages.Name = "cb_CreateNewPages";
            this.cb_CreateNewPages.Size = new System.Drawing.Size(288, 17);
            this.cb_CreateNewPages.TabIndex = 1;
            this.cb_CreateNewPages.Text = "create new pages";
            this.cb_CreateNewPages.UseVisualStyleBackColor = true;
            // 
            // DirectConverter
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_Cancel;
            this.ClientSize = new System.Drawing.Size(300, 412);
            this.Controls.Add(this.tree_OneNoteHierarchy);
            this.Controls.Add(this.cb_CreateNewPages);
            this.Controls.Add(this.panel1);
            this.Name = "DirectConverter";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Convert to OneNote";
            this.Load += new System.EventHandler(this.DirectConverter_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_OK;
        private System.Windows.Forms.Button bt_Cancel;
        public System.Windows.Forms.TreeView tree_OneNoteHierarchy;
        public System.Windows.Forms.CheckBox cb_CreateNewPages;
    }
}
