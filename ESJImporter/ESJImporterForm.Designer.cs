namespace ESJImporter {
    
    
    public partial class ESJImporterForm {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ESJImporterForm));
            this.split_main = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tree_typicalsources = new System.Windows.Forms.TreeView();
            this.ctx_files = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxfiles_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_addfolder = new System.Windows.Forms.Button();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.tree_ESJXML = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_selectAll = new System.Windows.Forms.CheckBox();
            this.panel_Drawing = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bt_serializemin = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tree_OneNoteHierarchy = new System.Windows.Forms.TreeView();
            this.ctx_onenote = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxonenote_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_AddNewPages = new System.Windows.Forms.CheckBox();
            this.tab_debug = new System.Windows.Forms.TabControl();
            this.tab_OneNoteView = new System.Windows.Forms.TabPage();
            this.tb_View = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tab_ESJView = new System.Windows.Forms.TabPage();
            this.tb_ESJxmlView = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tab_SerialisedView = new System.Windows.Forms.TabPage();
            this.tb_Serialized = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tstrip_main = new System.Windows.Forms.ToolStrip();
            this.bt_preferences = new System.Windows.Forms.ToolStripButton();
            this.bt_open = new System.Windows.Forms.ToolStripButton();
            this.bt_about = new System.Windows.Forms.ToolStripButton();
            this.ctxfiles_removefolder = new System.Windows.Forms.ToolStripMenuItem();
            this.split_main.Panel1.SuspendLayout();
            this.split_main.Panel2.SuspendLayout();
            this.split_main.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.ctx_files.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ctx_onenote.SuspendLayout();
            this.tab_debug.SuspendLayout();
            this.tab_OneNoteView.SuspendLayout();
            this.tab_ESJView.SuspendLayout();
            this.tab_SerialisedView.SuspendLayout();
            this.tstrip_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // split_main
            // 
            this.split_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split_main.Location = new System.Drawing.Point(0, 25);
            this.split_main.Name = "split_main";
            this.split_main.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // split_main.Panel1
            // 
            this.split_main.Panel1.Controls.Add(this.splitContainer2);
            // 
            // split_main.Panel2
            // 
            this.split_main.Panel2.Controls.Add(this.tab_debug);
            this.split_main.Size = new System.Drawing.Size(958, 459);
            this.split_main.SplitterDistance = 346;
            this.split_main.TabIndex = 6;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Size = new System.Drawing.Size(958, 346);
            this.splitContainer2.SplitterDistance = 743;
            this.splitContainer2.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tree_typicalsources);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.bt_addfolder);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer1.Size = new System.Drawing.Size(743, 346);
            this.splitContainer1.SplitterDistance = 168;
            this.splitContainer1.TabIndex = 0;
            // 
            // tree_typicalsources
            // 
            this.tree_typicalsources.ContextMenuStrip = this.ctx_files;
            this.tree_typicalsources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_typicalsources.Location = new System.Drawing.Point(0, 13);
            this.tree_typicalsources.Name = "tree_typicalsources";
            this.tree_typicalsources.Size = new System.Drawing.Size(168, 310);
            this.tree_typicalsources.TabIndex = 7;
            this.tree_typicalsources.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_typicalsources_AfterSelect);
            this.tree_typicalsources.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_typicalsources_NodeMouseDoubleClick);
            // 
            // ctx_files
            // 
            this.ctx_files.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxfiles_refresh,
            this.ctxfiles_removefolder});
            this.ctx_files.Name = "contextMenuStrip1";
            this.ctx_files.Size = new System.Drawing.Size(153, 70);
            // 
            // ctxfiles_refresh
            // 
            this.ctxfiles_refresh.Name = "ctxfiles_refresh";
            this.ctxfiles_refresh.Size = new System.Drawing.Size(152, 22);
            this.ctxfiles_refresh.Text = "refresh";
            this.ctxfiles_refresh.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(168, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Files (from selected folders)";
            // 
            // bt_addfolder
            // 
            this.bt_addfolder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bt_addfolder.Location = new System.Drawing.Point(0, 323);
            this.bt_addfolder.Name = "bt_addfolder";
            this.bt_addfolder.Size = new System.Drawing.Size(168, 23);
            this.bt_addfolder.TabIndex = 8;
            this.bt_addfolder.Text = "Add Folder";
            this.bt_addfolder.UseVisualStyleBackColor = true;
            this.bt_addfolder.Click += new System.EventHandler(this.bt_addfolder_Click);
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
            this.splitContainer5.Panel1.Controls.Add(this.label1);
            this.splitContainer5.Panel1.Controls.Add(this.cb_selectAll);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.panel_Drawing);
            this.splitContainer5.Panel2.Controls.Add(this.panel3);
            this.splitContainer5.Size = new System.Drawing.Size(571, 346);
            this.splitContainer5.SplitterDistance = 189;
            this.splitContainer5.TabIndex = 4;
            // 
            // tree_ESJXML
            // 
            this.tree_ESJXML.CheckBoxes = true;
            this.tree_ESJXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_ESJXML.HideSelection = false;
            this.tree_ESJXML.Location = new System.Drawing.Point(0, 13);
            this.tree_ESJXML.Name = "tree_ESJXML";
            this.tree_ESJXML.Size = new System.Drawing.Size(189, 316);
            this.tree_ESJXML.TabIndex = 1;
            this.tree_ESJXML.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_ESJXML_AfterCheck);
            this.tree_ESJXML.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_ESJXML_AfterSelect);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ESJ XML content";
            // 
            // cb_selectAll
            // 
            this.cb_selectAll.AutoSize = true;
            this.cb_selectAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cb_selectAll.Location = new System.Drawing.Point(0, 329);
            this.cb_selectAll.Name = "cb_selectAll";
            this.cb_selectAll.Size = new System.Drawing.Size(189, 17);
            this.cb_selectAll.TabIndex = 3;
            this.cb_selectAll.Text = "select all pages";
            this.cb_selectAll.UseVisualStyleBackColor = true;
            this.cb_selectAll.CheckedChanged += new System.EventHandler(this.cb_selectAll_CheckedChanged);
            // 
            // panel_Drawing
            // 
            this.panel_Drawing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Drawing.Location = new System.Drawing.Point(0, 0);
            this.panel_Drawing.Name = "panel_Drawing";
            this.panel_Drawing.Size = new System.Drawing.Size(343, 346);
            this.panel_Drawing.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.bt_serializemin);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(343, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(35, 346);
            this.panel3.TabIndex = 5;
            // 
            // bt_serializemin
            // 
            this.bt_serializemin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_serializemin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_serializemin.Location = new System.Drawing.Point(0, 0);
            this.bt_serializemin.Name = "bt_serializemin";
            this.bt_serializemin.Size = new System.Drawing.Size(35, 346);
            this.bt_serializemin.TabIndex = 0;
            this.bt_serializemin.Text = ">>";
            this.bt_serializemin.UseVisualStyleBackColor = true;
            this.bt_serializemin.Click += new System.EventHandler(this.bt_SerializePage_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tree_OneNoteHierarchy);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cb_AddNewPages);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(211, 346);
            this.panel1.TabIndex = 3;
            // 
            // tree_OneNoteHierarchy
            // 
            this.tree_OneNoteHierarchy.ContextMenuStrip = this.ctx_onenote;
            this.tree_OneNoteHierarchy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_OneNoteHierarchy.HideSelection = false;
            this.tree_OneNoteHierarchy.Location = new System.Drawing.Point(0, 13);
            this.tree_OneNoteHierarchy.Name = "tree_OneNoteHierarchy";
            this.tree_OneNoteHierarchy.Size = new System.Drawing.Size(211, 316);
            this.tree_OneNoteHierarchy.TabIndex = 2;
            this.tree_OneNoteHierarchy.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_OneNoteHierarchy_AfterSelect);
            this.tree_OneNoteHierarchy.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_OneNoteHierarchy_NodeMouseDoubleClick);
            // 
            // ctx_onenote
            // 
            this.ctx_onenote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxonenote_refresh});
            this.ctx_onenote.Name = "ctx_onenote";
            this.ctx_onenote.Size = new System.Drawing.Size(111, 26);
            // 
            // ctxonenote_refresh
            // 
            this.ctxonenote_refresh.Name = "ctxonenote_refresh";
            this.ctxonenote_refresh.Size = new System.Drawing.Size(110, 22);
            this.ctxonenote_refresh.Text = "refresh";
            this.ctxonenote_refresh.Click += new System.EventHandler(this.bt_UpdateONHierarchy_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(211, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "OneNote Hierarchy";
            // 
            // cb_AddNewPages
            // 
            this.cb_AddNewPages.AutoSize = true;
            this.cb_AddNewPages.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cb_AddNewPages.Location = new System.Drawing.Point(0, 329);
            this.cb_AddNewPages.Name = "cb_AddNewPages";
            this.cb_AddNewPages.Size = new System.Drawing.Size(211, 17);
            this.cb_AddNewPages.TabIndex = 2;
            this.cb_AddNewPages.Text = "create new pages automatically";
            this.cb_AddNewPages.UseVisualStyleBackColor = true;
            this.cb_AddNewPages.CheckedChanged += new System.EventHandler(this.cb_AddNewPages_CheckedChanged);
            // 
            // tab_debug
            // 
            this.tab_debug.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tab_debug.Controls.Add(this.tab_OneNoteView);
            this.tab_debug.Controls.Add(this.tab_ESJView);
            this.tab_debug.Controls.Add(this.tab_SerialisedView);
            this.tab_debug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_debug.Location = new System.Drawing.Point(0, 0);
            this.tab_debug.Multiline = true;
            this.tab_debug.Name = "tab_debug";
            this.tab_debug.SelectedIndex = 0;
            this.tab_debug.Size = new System.Drawing.Size(958, 109);
            this.tab_debug.TabIndex = 3;
            // 
            // tab_OneNoteView
            // 
            this.tab_OneNoteView.Controls.Add(this.tb_View);
            this.tab_OneNoteView.Controls.Add(this.label4);
            this.tab_OneNoteView.Location = new System.Drawing.Point(42, 4);
            this.tab_OneNoteView.Name = "tab_OneNoteView";
            this.tab_OneNoteView.Padding = new System.Windows.Forms.Padding(3);
            this.tab_OneNoteView.Size = new System.Drawing.Size(912, 101);
            this.tab_OneNoteView.TabIndex = 0;
            this.tab_OneNoteView.Text = "Page";
            this.tab_OneNoteView.UseVisualStyleBackColor = true;
            // 
            // tb_View
            // 
            this.tb_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_View.Location = new System.Drawing.Point(3, 16);
            this.tb_View.Multiline = true;
            this.tb_View.Name = "tb_View";
            this.tb_View.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_View.Size = new System.Drawing.Size(906, 82);
            this.tb_View.TabIndex = 5;
            this.tb_View.WordWrap = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(906, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Content of the selected OneNote node";
            // 
            // tab_ESJView
            // 
            this.tab_ESJView.Controls.Add(this.tb_ESJxmlView);
            this.tab_ESJView.Controls.Add(this.label5);
            this.tab_ESJView.Location = new System.Drawing.Point(42, 4);
            this.tab_ESJView.Name = "tab_ESJView";
            this.tab_ESJView.Padding = new System.Windows.Forms.Padding(3);
            this.tab_ESJView.Size = new System.Drawing.Size(912, 101);
            this.tab_ESJView.TabIndex = 2;
            this.tab_ESJView.Text = "ESJ";
            this.tab_ESJView.UseVisualStyleBackColor = true;
            // 
            // tb_ESJxmlView
            // 
            this.tb_ESJxmlView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_ESJxmlView.Location = new System.Drawing.Point(3, 16);
            this.tb_ESJxmlView.Multiline = true;
            this.tb_ESJxmlView.Name = "tb_ESJxmlView";
            this.tb_ESJxmlView.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_ESJxmlView.Size = new System.Drawing.Size(906, 82);
            this.tb_ESJxmlView.TabIndex = 7;
            this.tb_ESJxmlView.WordWrap = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(906, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Content of the selected ESJ page";
            // 
            // tab_SerialisedView
            // 
            this.tab_SerialisedView.Controls.Add(this.tb_Serialized);
            this.tab_SerialisedView.Controls.Add(this.label2);
            this.tab_SerialisedView.Location = new System.Drawing.Point(42, 4);
            this.tab_SerialisedView.Name = "tab_SerialisedView";
            this.tab_SerialisedView.Padding = new System.Windows.Forms.Padding(3);
            this.tab_SerialisedView.Size = new System.Drawing.Size(912, 101);
            this.tab_SerialisedView.TabIndex = 1;
            this.tab_SerialisedView.Text = "Serialised";
            this.tab_SerialisedView.UseVisualStyleBackColor = true;
            // 
            // tb_Serialized
            // 
            this.tb_Serialized.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Serialized.Location = new System.Drawing.Point(3, 16);
            this.tb_Serialized.Multiline = true;
            this.tb_Serialized.Name = "tb_Serialized";
            this.tb_Serialized.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_Serialized.Size = new System.Drawing.Size(906, 82);
            this.tb_Serialized.TabIndex = 4;
            this.tb_Serialized.WordWrap = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(906, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Serialised drawing according to OneNote specification";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(135, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Read PageContent";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(117, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "OneNote Hierarchy";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // tstrip_main
            // 
            this.tstrip_main.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tstrip_main.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tstrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bt_open,
            this.bt_preferences,
            this.bt_about});
            this.tstrip_main.Location = new System.Drawing.Point(0, 0);
            this.tstrip_main.Name = "tstrip_main";
            this.tstrip_main.Size = new System.Drawing.Size(958, 25);
            this.tstrip_main.TabIndex = 8;
            this.tstrip_main.Text = "toolStrip1";
            // 
            // bt_preferences
            // 
            this.bt_preferences.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bt_preferences.Image = ((System.Drawing.Image)(resources.GetObject("bt_preferences.Image")));
            this.bt_preferences.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_preferences.Name = "bt_preferences";
            this.bt_preferences.Size = new System.Drawing.Size(72, 22);
            this.bt_preferences.Text = "Preferences";
            this.bt_preferences.Click += new System.EventHandler(this.bt_preferences_Click);
            // 
            // bt_open
            // 
            this.bt_open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bt_open.Name = "bt_open";
            this.bt_open.Size = new System.Drawing.Size(40, 22);
            this.bt_open.Text = "Open";
            this.bt_open.Click += new System.EventHandler(this.bt_ReadJournalXML_Click_1);
            // 
            // bt_about
            // 
            this.bt_about.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bt_about.Name = "bt_about";
            this.bt_about.Size = new System.Drawing.Size(44, 22);
            this.bt_about.Text = "About";
            this.bt_about.Click += new System.EventHandler(this.bt_about_Click);
            // 
            // ctxfiles_removefolder
            // 
            this.ctxfiles_removefolder.Name = "ctxfiles_removefolder";
            this.ctxfiles_removefolder.Size = new System.Drawing.Size(152, 22);
            this.ctxfiles_removefolder.Text = "remove folder";
            this.ctxfiles_removefolder.Click += new System.EventHandler(this.ctxfiles_removefolder_Click);
            // 
            // ESJImporterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 484);
            this.Controls.Add(this.split_main);
            this.Controls.Add(this.tstrip_main);
            this.Name = "ESJImporterForm";
            this.Text = "Edge Journal Importer";
            this.Load += new System.EventHandler(this.ESJImporterForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ESJImporterForm_FormClosing);
            this.split_main.Panel1.ResumeLayout(false);
            this.split_main.Panel2.ResumeLayout(false);
            this.split_main.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ctx_files.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ctx_onenote.ResumeLayout(false);
            this.tab_debug.ResumeLayout(false);
            this.tab_OneNoteView.ResumeLayout(false);
            this.tab_OneNoteView.PerformLayout();
            this.tab_ESJView.ResumeLayout(false);
            this.tab_ESJView.PerformLayout();
            this.tab_SerialisedView.ResumeLayout(false);
            this.tab_SerialisedView.PerformLayout();
            this.tstrip_main.ResumeLayout(false);
            this.tstrip_main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel panel_Drawing;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.SplitContainer split_main;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView tree_ESJXML;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TreeView tree_OneNoteHierarchy;
        private System.Windows.Forms.TabControl tab_debug;
        private System.Windows.Forms.TabPage tab_OneNoteView;
        private System.Windows.Forms.TabPage tab_SerialisedView;
        private System.Windows.Forms.TextBox tb_View;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_Serialized;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cb_AddNewPages;
        private System.Windows.Forms.CheckBox cb_selectAll;
        private System.Windows.Forms.TabPage tab_ESJView;
        private System.Windows.Forms.TextBox tb_ESJxmlView;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStrip tstrip_main;
        private System.Windows.Forms.ToolStripButton bt_preferences;
        private System.Windows.Forms.ToolStripButton bt_open;
        private System.Windows.Forms.ToolStripButton bt_about;
        private System.Windows.Forms.TreeView tree_typicalsources;
        private System.Windows.Forms.Button bt_addfolder;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ContextMenuStrip ctx_files;
        private System.Windows.Forms.ToolStripMenuItem ctxfiles_refresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button bt_serializemin;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip ctx_onenote;
        private System.Windows.Forms.ToolStripMenuItem ctxonenote_refresh;
        private System.Windows.Forms.ToolStripMenuItem ctxfiles_removefolder;
    }
}
