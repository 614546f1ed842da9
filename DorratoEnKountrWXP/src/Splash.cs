using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorrato.EnKountr.WXP
{
	/// <summary>
	/// Shown while the main window loads on the same thread, whose messages wait until loading
	/// ends. So the window and each status are painted at once, with DoEvents; under Mono,
	/// Refresh alone leaves the window blank.
	/// </summary>
	public class Splash : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label statusLabel;

		public Splash()
		{
			InitializeComponent();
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
			this.statusLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// statusLabel
			//
			this.statusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.statusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statusLabel.Location = new System.Drawing.Point(0, 0);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(400, 100);
			this.statusLabel.TabIndex = 0;
			this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// Splash
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(400, 100);
			this.Controls.Add(this.statusLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Splash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Splash";
			this.ResumeLayout(false);
		}

		public void Run()
		{
			this.Show();
			Application.DoEvents();
		}

		public void UpdateStatus(string text)
		{
			statusLabel.Text = text;
			statusLabel.Refresh();
			Application.DoEvents();
		}

		public void Stop()
		{
			this.Close();
		}
	}
}
