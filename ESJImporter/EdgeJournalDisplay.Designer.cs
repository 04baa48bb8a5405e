namespace ESJImporter
{
    partial class EdgeJournalDisplay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdgeJournalDisplay));
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_OK = new System.Windows.Forms.Button();
            this.split_Main = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.tree_ESJXML = new System.Windows.Forms.TreeView();
            this.ctx_Journal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.convertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cb_SelectAll = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Drawing = new System.Windows.Forms.Panel();
            this.rtb_ESJXML = new System.Windows.Forms.RichTextBox();
            this.panel_XMLVisible = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label_HideXMLView = new System.Windows.Forms.Label();
            this.panel_XMLHidden = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label_ShowXMLView = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.split_Main.Panel1.SuspendLayout();
            this.split_Main.Panel2.SuspendLayout();
            this.split_Main.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.ctx_Journal.SuspendLayout();
            this.panel_XMLVisible.SuspendLayout();
            this.panel_XMLHidden.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt_OK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(6, 410);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panel1.Size = new System.Drawing.Size(568, 29);
            this.panel1.TabIndex = 8;
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt_OK.Location = new System.Drawing.Point(493, 6);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 3;
            this.bt_OK.Text = "Close";
            this.bt_OK.UseVisualStyleBackColor = true;
            // 
            // split_Main
            // 
            this.split_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_Main.Location = new System.Drawing.Point(6, 6);
            this.split_Main.Name = "split_Main";
            // 
            // split_Main.Panel1
            // 
            this.split_Main.Panel1.Controls.Add(this.splitContainer5);
            // 
            // split_Main.Panel2
            // 
            this.split_Main.Panel2.Controls.Add(this.rtb_ESJXML);
            this.split_Main.Panel2.Controls.Add(this.panel_XMLVisible);
            this.split_Main.Panel2MinSize = 16;
            this.split_Main.Size = new System.Drawing.Size(552, 404);
            this.split_Main.SplitterDistance = 355;
            this.split_Main.TabIndex = 9;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.tree_ESJXML);
            this.splitContainer5.Panel1.Controls.Add(this.cb_SelectAll);
            this.splitContainer5.Panel1.Controls.Add(this.label2);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.panel_Drawing);
            this.splitContainer5.Size = new System.Drawing.Size(355, 404);
            this.splitContainer5.SplitterDistance = 114;
            this.splitContainer5.TabIndex = 5;
            // 
            // tree_ESJXML
            // 
            this.tree_ESJXML.CheckBoxes = true;
            this.tree_ESJXML.ContextMenuStrip = this.ctx_Journal;
            this.tree_ESJXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_ESJXML.HideSelection = false;
            this.tree_ESJXML.Location = new System.Drawing.Point(0, 16);
            this.tree_ESJXML.Name = "tree_ESJXML";
            this.tree_ESJXML.Size = new System.Drawing.Size(114, 371);
            this.tree_ESJXML.TabIndex = 1;
            this.tree_ESJXML.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_ESJXML_AfterCheck);
            this.tree_ESJXML.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_ESJXML_AfterSelect);
            // 
            // ctx_Journal
            // 
            this.ctx_Journal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.convertToolStripMenuItem});
            this.ctx_Journal.Name = "ctx_Journal";
            this.ctx_Journal.Size = new System.Drawing.Size(115, 26);
            this.ctx_Journal.Opening += new System.ComponentModel.CancelEventHandler(this.ctx_Journal_Opening);
            // 
            // convertToolStripMenuItem
            // 
            this.convertToolStripMenuItem.Name = "convertToolStripMenuItem";
            this.convertToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.convertToolStripMenuItem.Text = "convert";
            this.convertToolStripMenuItem.ToolTipText = "convert checked pages directly to OneNote";
            this.convertToolStripMenuItem.Click += new System.EventHandler(this.convertToolStripMenuItem_Click);
            // 
            // cb_SelectAll
            // 
            this.cb_SelectAll.AutoSize = true;
            this.cb_SelectAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cb_SelectAll.Location = new System.Drawing.Point(0, 387);
            this.cb_SelectAll.Name = "cb_SelectAll";
            this.cb_SelectAll.Size = new System.Drawing.Size(114, 17);
            this.cb_SelectAll.TabIndex = 2;
            this.cb_SelectAll.Text = "select all";
            this.cb_SelectAll.UseVisualStyleBackColor = true;
            this.cb_SelectAll.CheckedChanged += new System.EventHandler(this.cb_SelectAll_CheckedChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Edge Journal Pages";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Drawing
            // 
            this.panel_Drawing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Drawing.Location = new System.Drawing.Point(0, 0);
            this.panel_Drawing.Name = "panel_Drawing";
            this.panel_Drawing.Size = new System.Drawing.Size(237, 404);
            this.panel_Drawing.TabIndex = 4;
            this.panel_Drawing.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Drawing_Paint);
            // 
            // rtb_ESJXML
            // 
            this.rtb_ESJXML.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_ESJXML.DetectUrls = false;
            this.rtb_ESJXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb_ESJXML.Location = new System.Drawing.Point(0, 16);
            this.rtb_ESJXML.Name = "rtb_ESJXML";
            this.rtb_ESJXML.ReadOnly = true;
            this.rtb_ESJXML.Size = new System.Drawing.Size(193, 388);
            this.rtb_ESJXML.TabIndex = 11;
            this.rtb_ESJXML.Text = "";
            this.rtb_ESJXML.WordWrap = false;
            // 
            // panel_XMLVisible
            // 
            this.panel_XMLVisible.BackColor = System.Drawing.Color.Black;
            this.panel_XMLVisible.Controls.Add(this.label5);
            this.panel_XMLVisible.Controls.Add(this.label_HideXMLView);
            this.panel_XMLVisible.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_XMLVisible.Location = new System.Drawing.Point(0, 0);
            this.panel_XMLVisible.Name = "panel_XMLVisible";
            this.panel_XMLVisible.Size = new System.Drawing.Size(193, 16);
            this.panel_XMLVisible.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(16, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(177, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "XML View";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_HideXMLView
            // 
            this.label_HideXMLView.BackColor = System.Drawing.Color.Black;
            this.label_HideXMLView.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_HideXMLView.ForeColor = System.Drawing.Color.White;
            this.label_HideXMLView.Image = ((System.Drawing.Image)(resources.GetObject("label_HideXMLView.Image")));
            this.label_HideXMLView.Location = new System.Drawing.Point(0, 0);
            this.label_HideXMLView.Name = "label_HideXMLView";
            this.label_HideXMLView.Size = new System.Drawing.Size(16, 16);
            this.label_HideXMLView.TabIndex = 11;
            this.toolTip1.SetToolTip(this.label_HideXMLView, "hide the XML data view");
            this.label_HideXMLView.Click += new System.EventHandler(this.label_HideXMLView_Click);
            // 
            // panel_XMLHidden
            // 
            this.panel_XMLHidden.BackColor = System.Drawing.Color.Black;
            this.panel_XMLHidden.Controls.Add(this.label1);
            this.panel_XMLHidden.Controls.Add(this.label_ShowXMLView);
            this.panel_XMLHidden.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_XMLHidden.Location = new System.Drawing.Point(558, 6);
            this.panel_XMLHidden.Name = "panel_XMLHidden";
            this.panel_XMLHidden.Size = new System.Drawing.Size(16, 404);
            this.panel_XMLHidden.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 388);
            this.label1.TabIndex = 13;
            this.label1.Text = "XML  V i ew";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ShowXMLView
            // 
            this.label_ShowXMLView.BackColor = System.Drawing.Color.Black;
            this.label_ShowXMLView.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_ShowXMLView.ForeColor = System.Drawing.Color.White;
            this.label_ShowXMLView.Image = ((System.Drawing.Image)(resources.GetObject("label_ShowXMLView.Image")));
            this.label_ShowXMLView.Location = new System.Drawing.Point(0, 0);
            this.label_ShowXMLView.Name = "label_ShowXMLView";
            this.label_ShowXMLView.Size = new System.Drawing.Size(16, 16);
            this.label_ShowXMLView.TabIndex = 12;
            this.toolTip1.SetToolTip(this.label_ShowXMLView, "show the XML structure of the Edge Journal");
            this.label_ShowXMLView.Click += new System.EventHandler(this.label_ShowXMLView_Click);
            // 
            // EdgeJournalDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 445);
            this.Controls.Add(this.split_Main);
            this.Controls.Add(this.panel_XMLHidden);
            this.Controls.Add(this.panel1);
            this.Name = "EdgeJournalDisplay";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "EdgeJournalDisplay";
            this.panel1.ResumeLayout(false);
            this.split_Main.Panel1.ResumeLayout(false);
            this.split_Main.Panel2.ResumeLayout(false);
            this.split_Main.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.ctx_Journal.ResumeLayout(false);
            this.panel_XMLVisible.ResumeLayout(false);
            this.panel_XMLHidden.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bt_OK;
        private System.Windows.Forms.SplitContainer split_Main;
        private System.Windows.Forms.Panel panel_XMLVisible;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_HideXMLView;
        private System.Windows.Forms.Panel panel_XMLHidden;
        private System.Windows.Forms.Label label_ShowXMLView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.TreeView tree_ESJXML;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_Drawing;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RichTextBox rtb_ESJXML;
        private System.Windows.Forms.CheckBox cb_SelectAll;
        private System.Windows.Forms.ContextMenuStrip ctx_Journal;
        private System.Windows.Forms.ToolStripMenuItem convertToolStripMenuItem;
    }
}
