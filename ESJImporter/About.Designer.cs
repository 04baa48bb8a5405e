namespace ESJImporter
{
	using System;
	using System.CodeDom.Compiler;
	using System.Drawing;
	using System.Resources;
	using System.Windows.Forms;
	
	partial class About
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
			if (disposing && (components != null)) {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			this.label1 = new System.Windows.Forms.Label();
			this.label_update = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(77, 111);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(156, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "(c) 2011 by Jane Doe";
			this.label1.Click += new System.EventHandler(this.label_Update_Click);
			// 
			// label_update
			// 
			this.label_update.AutoSize = true;
			this.label_update.BackColor = System.Drawing.Color.White;
			this.label_update.Font = new System.Drawing.Font("Century Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_update.Location = new System.Drawing.Point(77, 128);
			this.label_update.Name = "label_update";
			this.label_update.Size = new System.Drawing.Size(79, 15);
			this.label_update.TabIndex = 1;
			this.label_update.Text = "Version 0.5.1 - ";
			this.label_update.Click += new System.EventHandler(this.label_Update_Click);
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(366, 184);
			this.Controls.Add(this.label_update);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "About";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.TopMost = true;
			this.TransparencyKey = System.Drawing.Color.Lime;
			this.Deactivate += new System.EventHandler(this.About_Click);
			this.Load += new System.EventHandler(this.About_Load);
			this.Leave += new System.EventHandler(this.About_Click);
			this.Click += new System.EventHandler(this.About_Click);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.About_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_update;
	}
}
