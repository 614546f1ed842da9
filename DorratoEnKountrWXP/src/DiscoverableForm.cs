/*
 * Edits a Discoverable object. The constructor turns see and seen into the radio pair and the
 * checkbox, and lists a reminder for each service that is not connected. okButton_Click copies the
 * controls back as 0 or 1 before the OK DialogResult closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dorrato.EnKountr.Common;

namespace Dorrato.EnKountr.WXP
{
	/// <summary>
	/// Sets whom the user sees and whether others see the user. OK writes the choice into the
	/// object handed in; Cancel leaves it as it was.
	/// </summary>
	public class DiscoverableForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		private GroupBox seeGroupBox;
		private RadioButton everyoneRadioButton;
		private RadioButton friendsRadioButton;
		private CheckBox seenCheckBox;
		private Label messageLabel;
		private Button okButton;
		private Button cancelButton;

		private Discoverable discoverable;

		public DiscoverableForm(ref Discoverable discoverable, Status status, Config config)
		{
			InitializeComponent();

			this.discoverable = discoverable;

			// Only see == 1 selects Friends. Any other value, such as 0 or 2, falls back to
			// Everyone, so exactly one radio button always starts checked.
			friendsRadioButton.Checked = (discoverable.see == 1);
			everyoneRadioButton.Checked = !friendsRadioButton.Checked;
			seenCheckBox.Checked = (discoverable.seen != 0);

			// Each service that is not connected adds its reminder.
			string message = "";
			if(!status.facebook_connected)
				message += status.facebook_message + "\n";
			if(!status.flickr_connected)
				message += status.flickr_message + "\n";
			// Trim drops the final newline. With both services connected the label stays empty.
			messageLabel.Text = message.Trim();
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
			this.seeGroupBox = new System.Windows.Forms.GroupBox();
			this.everyoneRadioButton = new System.Windows.Forms.RadioButton();
			this.friendsRadioButton = new System.Windows.Forms.RadioButton();
			this.seenCheckBox = new System.Windows.Forms.CheckBox();
			this.messageLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.seeGroupBox.SuspendLayout();
			this.SuspendLayout();
			//
			// seeGroupBox
			//
			this.seeGroupBox.Controls.Add(this.everyoneRadioButton);
			this.seeGroupBox.Controls.Add(this.friendsRadioButton);
			this.seeGroupBox.Location = new System.Drawing.Point(12, 12);
			this.seeGroupBox.Name = "seeGroupBox";
			this.seeGroupBox.Size = new System.Drawing.Size(360, 72);
			this.seeGroupBox.TabIndex = 0;
			this.seeGroupBox.TabStop = false;
			this.seeGroupBox.Text = "Show me";
			//
			// everyoneRadioButton
			//
			this.everyoneRadioButton.Location = new System.Drawing.Point(12, 20);
			this.everyoneRadioButton.Name = "everyoneRadioButton";
			this.everyoneRadioButton.Size = new System.Drawing.Size(330, 20);
			this.everyoneRadioButton.TabIndex = 0;
			this.everyoneRadioButton.Text = "Everyone nearby";
			//
			// friendsRadioButton
			//
			this.friendsRadioButton.Location = new System.Drawing.Point(12, 44);
			this.friendsRadioButton.Name = "friendsRadioButton";
			this.friendsRadioButton.Size = new System.Drawing.Size(330, 20);
			this.friendsRadioButton.TabIndex = 1;
			this.friendsRadioButton.Text = "Only my friends";
			//
			// seenCheckBox
			//
			this.seenCheckBox.Location = new System.Drawing.Point(24, 92);
			this.seenCheckBox.Name = "seenCheckBox";
			this.seenCheckBox.Size = new System.Drawing.Size(348, 20);
			this.seenCheckBox.TabIndex = 1;
			this.seenCheckBox.Text = "Others may see me";
			//
			// messageLabel
			//
			this.messageLabel.Location = new System.Drawing.Point(12, 120);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(360, 72);
			this.messageLabel.TabIndex = 2;
			//
			// okButton
			//
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(216, 200);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			//
			// cancelButton
			//
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(297, 200);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = "Cancel";
			//
			// DiscoverableForm
			//
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(384, 235);
			this.Controls.Add(this.seeGroupBox);
			this.Controls.Add(this.seenCheckBox);
			this.Controls.Add(this.messageLabel);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DiscoverableForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Discoverable";
			this.seeGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// These writes run in the Click handler, before the OK DialogResult closes the form.
			// Cancel has no handler, so nothing is written back on that path.
			discoverable.see = friendsRadioButton.Checked ? 1 : 0;
			discoverable.seen = seenCheckBox.Checked ? 1 : 0;
		}
	}
}
