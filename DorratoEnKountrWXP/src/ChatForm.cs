/*
 * Shows one conversation with a located user. Typed lines go out through the ChatConnector to that
 * user's chat id and are echoed locally, while incoming text reaches HandleIncomingMessage from
 * ChatConnector on the window's thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dorrato.EnKountr.Common;

namespace Dorrato.EnKountr.WXP
{
	/// <summary>
	/// The chat window for one located user. Form1 keeps one per chat id; closing it lets Form1
	/// put a fresh one in its place.
	/// </summary>
	public class ChatForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		public RichTextBox displayTextBox;
		public TextBox typeTextBox;

		private ChatConnector chat_conn;
		private DisplayedUser d_user;
		private UserInfo me;
		private Form1 app_form;

		public ChatForm(ChatConnector chat_conn, DisplayedUser d_user, UserInfo me, Form1 app_form)
		{
			InitializeComponent();

			this.chat_conn = chat_conn;
			this.d_user = d_user;
			this.me = me;
			this.app_form = app_form;

			this.Text = "Chat with " + d_user.name;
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
			this.displayTextBox = new System.Windows.Forms.RichTextBox();
			this.typeTextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			//
			// displayTextBox
			//
			this.displayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			    | System.Windows.Forms.AnchorStyles.Left)
			    | System.Windows.Forms.AnchorStyles.Right)));
			this.displayTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.displayTextBox.Location = new System.Drawing.Point(12, 12);
			this.displayTextBox.Multiline = true;
			this.displayTextBox.Name = "displayTextBox";
			this.displayTextBox.ReadOnly = true;
			this.displayTextBox.Size = new System.Drawing.Size(360, 200);
			this.displayTextBox.TabIndex = 1;
			this.displayTextBox.TabStop = false;
			//
			// typeTextBox
			//
			this.typeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			    | System.Windows.Forms.AnchorStyles.Right)));
			this.typeTextBox.Location = new System.Drawing.Point(12, 220);
			this.typeTextBox.Name = "typeTextBox";
			this.typeTextBox.Size = new System.Drawing.Size(360, 20);
			this.typeTextBox.TabIndex = 0;
			this.typeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.typeTextBox_KeyDown);
			//
			// ChatForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 252);
			this.Controls.Add(this.displayTextBox);
			this.Controls.Add(this.typeTextBox);
			this.Name = "ChatForm";
			this.ShowIcon = false;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChatForm_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Appends one line "name: message" in the given colour.
		/// </summary>
		public void AppendDisplayMessage(string name, string message, Color color)
		{
			// The caret is moved to the end with an empty selection so that SelectionColor colours
			// only the appended line, and earlier lines keep their colours.
			displayTextBox.SelectionStart = displayTextBox.TextLength;
			displayTextBox.SelectionLength = 0;
			displayTextBox.SelectionColor = color;
			displayTextBox.AppendText(name + ": " + message + "\n");
			displayTextBox.ScrollToCaret();
		}

		/// <summary>
		/// A message from the other user shows the window.
		/// </summary>
		public void HandleIncomingMessage(string message)
		{
			Show();
			AppendDisplayMessage(d_user.name, message, TextColor.other_color);
		}

		private void typeTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
				return;

			// Enter is swallowed even when the box is empty, so it never reaches the box as a
			// typed key, and an empty box sends nothing.
			e.SuppressKeyPress = true;
			if (typeTextBox.Text == String.Empty)
				return;

			// The same text is sent, echoed under this user's first name and then cleared, so this
			// order must be kept.
			chat_conn.SendMessage(d_user.chat_id, typeTextBox.Text);
			AppendDisplayMessage(me.first_name, typeTextBox.Text, TextColor.my_color);
			typeTextBox.Clear();
		}

		// The closed window is disposed; ChatClosed removes it from Form1 and, while the user is
		// still located, puts a fresh one in its place.
		private void ChatForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			app_form.ChatClosed(d_user.chat_id);
		}
	}
}
