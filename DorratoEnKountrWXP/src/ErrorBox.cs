/*
 * Builds a fixed error dialog. The constructor sets a bold headline, a detail line and the button
 * caption after InitializeComponent has created the controls. The single button is both the accept
 * and the cancel button, so Enter, Escape and a click all return OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorrato.EnKountr.WXP
{
	/// <summary>
	/// A modal box with a message, a detail line and one button that closes it.
	/// </summary>
	public class ErrorBox : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label messageLabel;
		private Label detailLabel;
		private Button closeButton;

		public ErrorBox(string message, string detail, string button_text)
		{
			InitializeComponent();

			messageLabel.Text = message;
			detailLabel.Text = detail;
			closeButton.Text = button_text;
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
			this.detailLabel = new System.Windows.Forms.Label();
			this.closeButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// messageLabel
			//
			this.messageLabel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			this.messageLabel.Location = new System.Drawing.Point(12, 12);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(360, 36);
			this.messageLabel.TabIndex = 0;
			//
			// detailLabel
			//
			this.detailLabel.Location = new System.Drawing.Point(12, 52);
			this.detailLabel.Name = "detailLabel";
			this.detailLabel.Size = new System.Drawing.Size(360, 52);
			this.detailLabel.TabIndex = 1;
			//
			// closeButton
			//
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.closeButton.Location = new System.Drawing.Point(297, 112);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 2;
			//
			// ErrorBox
			//
			this.AcceptButton = this.closeButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(384, 147);
			this.Controls.Add(this.messageLabel);
			this.Controls.Add(this.detailLabel);
			this.Controls.Add(this.closeButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ErrorBox";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Error";
			this.ResumeLayout(false);
		}
	}
}
