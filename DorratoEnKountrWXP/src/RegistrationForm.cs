/*
 * Keeps the registration URL given to the constructor and shows a fixed message. The Register
 * button, which Enter triggers, hands the URL to the shell. Close or Escape dismisses the form
 * with Cancel.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Dorrato.EnKountr.WXP
{
	/// <summary>
	/// Asks the user to register and opens the registration page. It registers nobody itself.
	/// </summary>
	public class RegistrationForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label messageLabel;
		private Button registerButton;
		private Button closeButton;

		private string registration_url;

		public RegistrationForm(string registration_url)
		{
			InitializeComponent();

			this.registration_url = registration_url;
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
			this.messageLabel = new System.Windows.Forms.Label();
			this.registerButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// messageLabel
			//
			this.messageLabel.Location = new System.Drawing.Point(12, 12);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(360, 56);
			this.messageLabel.TabIndex = 0;
			this.messageLabel.Text = "You need to register before you can change the discoverable settings. "
				+ "Open the registration page, register, then start the program again.";
			//
			// registerButton
			//
			this.registerButton.Location = new System.Drawing.Point(186, 76);
			this.registerButton.Name = "registerButton";
			this.registerButton.Size = new System.Drawing.Size(105, 23);
			this.registerButton.TabIndex = 1;
			this.registerButton.Text = "Register...";
			this.registerButton.Click += new System.EventHandler(this.registerButton_Click);
			//
			// closeButton
			//
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(297, 76);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 2;
			this.closeButton.Text = "Close";
			//
			// RegistrationForm
			//
			this.AcceptButton = this.registerButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(384, 111);
			this.Controls.Add(this.messageLabel);
			this.Controls.Add(this.registerButton);
			this.Controls.Add(this.closeButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RegistrationForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Registration";
			this.ResumeLayout(false);
		}

		private void registerButton_Click(object sender, EventArgs e)
		{
			try {
				// The shell chooses what opens the URL. Any failure is shown in a modal ErrorBox
				// with the exception text, and this form stays open.
				Process.Start(registration_url);
			} catch (Exception ex) {
				ErrorBox eb = new ErrorBox("Unable to open the registration page.",
				                           ex.Message,
				                           "OK");
				eb.ShowDialog();
			}
		}
	}
}
