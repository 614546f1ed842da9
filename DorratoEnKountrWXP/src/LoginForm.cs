/*
 * A sign-in dialog with no logic beyond its layout. OK and Cancel close it by setting
 * DialogResult, and Enter and Escape are mapped to them. The typed text is left in the public text
 * box for the caller, and the form stays off the taskbar.
 */
using System;
using System.Windows.Forms;

namespace Dorrato.EnKountr.WXP {
  /// <summary>
  /// Asks for the e-mail address of the account to sign in with. The connectors read emailTextBox
  /// after ShowDialog returns OK.
  /// </summary>
  public class LoginForm : System.Windows.Forms.Form {
    private System.Windows.Forms.Label emailLabel;
    public System.Windows.Forms.TextBox emailTextBox;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;

    /// Required designer variable.
    private System.ComponentModel.IContainer components = null;

    public LoginForm() {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.emailLabel = new System.Windows.Forms.Label();
      this.emailTextBox = new System.Windows.Forms.TextBox();
      this.okButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // emailLabel
      // 
      this.emailLabel.AutoSize = true;
      this.emailLabel.Location = new System.Drawing.Point(12, 15);
      this.emailLabel.Name = "emailLabel";
      this.emailLabel.Size = new System.Drawing.Size(76, 13);
      this.emailLabel.TabIndex = 0;
      this.emailLabel.Text = "E-mail address:";
      // 
      // emailTextBox
      // 
      this.emailTextBox.Location = new System.Drawing.Point(12, 34);
      this.emailTextBox.Name = "emailTextBox";
      this.emailTextBox.Size = new System.Drawing.Size(268, 20);
      this.emailTextBox.TabIndex = 1;
      // 
      // okButton
      // 
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Location = new System.Drawing.Point(124, 66);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 2;
      this.okButton.Text = "OK";
      this.okButton.UseVisualStyleBackColor = true;
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(205, 66);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 3;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // LoginForm
      // 
      this.AcceptButton = this.okButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new System.Drawing.Size(292, 101);
      this.Controls.Add(this.emailLabel);
      this.Controls.Add(this.emailTextBox);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.cancelButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LoginForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Sign In";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
