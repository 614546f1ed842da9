/*
 * A fixed-size About dialog centred on the screen. The constructor fills its two labels from the
 * project resources, which only works after InitializeComponent has created them. The OK button,
 * which Enter also triggers, closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorrato.EnKountr.WXP
{
	public class About : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label aboutLabel;
		private Label versionLabel;
		private Button okButton;

		public About()
		{
			InitializeComponent();

			aboutLabel.Text = Properties.Resources.About;
			versionLabel.Text = Properties.Resources.Version;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			this.aboutLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// aboutLabel
			//
			this.aboutLabel.Location = new System.Drawing.Point(12, 12);
			this.aboutLabel.Name = "aboutLabel";
			this.aboutLabel.Size = new System.Drawing.Size(360, 60);
			this.aboutLabel.TabIndex = 0;
			//
			// versionLabel
			//
			this.versionLabel.Location = new System.Drawing.Point(12, 80);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(360, 20);
			this.versionLabel.TabIndex = 1;
			//
			// okButton
			//
			this.okButton.Location = new System.Drawing.Point(297, 112);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			//
			// About
			//
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 147);
			this.Controls.Add(this.aboutLabel);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About";
			this.ResumeLayout(false);
		}

		// Shown without ShowDialog, so the button closes the window itself.
		private void okButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
