/*
 * A read-only profile window whose controls are public, so the caller can fill them between
 * construction and showing the form. The photo box zooms any image into 100 by 100 while keeping
 * its aspect ratio, and the name is shown in bold.
 */
using System;
using System.Windows.Forms;

namespace Dorrato.EnKountr.WXP {
  /// <summary>
  /// Shows a located user's profile: name, photo, gender, birthday and greeting. FacebookConnector
  /// fills the public controls before showing it.
  /// </summary>
  public class ProfileForm : System.Windows.Forms.Form {
    public System.Windows.Forms.PictureBox photoPictureBox;
    public System.Windows.Forms.Label nameLabel;
    public System.Windows.Forms.Label genderLabel;
    public System.Windows.Forms.Label birthdayLabel;
    public System.Windows.Forms.Label greetingLabel;
    private System.Windows.Forms.Button closeButton;

    /// Required designer variable.
    private System.ComponentModel.IContainer components = null;

    public ProfileForm() {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.photoPictureBox = new System.Windows.Forms.PictureBox();
      this.nameLabel = new System.Windows.Forms.Label();
      this.genderLabel = new System.Windows.Forms.Label();
      this.birthdayLabel = new System.Windows.Forms.Label();
      this.greetingLabel = new System.Windows.Forms.Label();
      this.closeButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // photoPictureBox
      // 
      this.photoPictureBox.Location = new System.Drawing.Point(12, 12);
      this.photoPictureBox.Name = "photoPictureBox";
      this.photoPictureBox.Size = new System.Drawing.Size(100, 100);
      this.photoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.photoPictureBox.TabIndex = 0;
      this.photoPictureBox.TabStop = false;
      // 
      // nameLabel
      // 
      this.nameLabel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
      this.nameLabel.Location = new System.Drawing.Point(124, 12);
      this.nameLabel.Name = "nameLabel";
      this.nameLabel.Size = new System.Drawing.Size(200, 20);
      this.nameLabel.TabIndex = 1;
      // 
      // genderLabel
      // 
      this.genderLabel.Location = new System.Drawing.Point(124, 38);
      this.genderLabel.Name = "genderLabel";
      this.genderLabel.Size = new System.Drawing.Size(200, 20);
      this.genderLabel.TabIndex = 2;
      // 
      // birthdayLabel
      // 
      this.birthdayLabel.Location = new System.Drawing.Point(124, 64);
      this.birthdayLabel.Name = "birthdayLabel";
      this.birthdayLabel.Size = new System.Drawing.Size(200, 20);
      this.birthdayLabel.TabIndex = 3;
      // 
      // greetingLabel
      // 
      this.greetingLabel.Location = new System.Drawing.Point(12, 124);
      this.greetingLabel.Name = "greetingLabel";
      this.greetingLabel.Size = new System.Drawing.Size(312, 40);
      this.greetingLabel.TabIndex = 4;
      // 
      // closeButton
      // 
      this.closeButton.Location = new System.Drawing.Point(249, 172);
      this.closeButton.Name = "closeButton";
      this.closeButton.Size = new System.Drawing.Size(75, 23);
      this.closeButton.TabIndex = 5;
      this.closeButton.Text = "Close";
      this.closeButton.UseVisualStyleBackColor = true;
      this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
      // 
      // ProfileForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.closeButton;
      this.ClientSize = new System.Drawing.Size(336, 207);
      this.Controls.Add(this.photoPictureBox);
      this.Controls.Add(this.nameLabel);
      this.Controls.Add(this.genderLabel);
      this.Controls.Add(this.birthdayLabel);
      this.Controls.Add(this.greetingLabel);
      this.Controls.Add(this.closeButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ProfileForm";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Profile";
      ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Close is called directly because this button sets no DialogResult. Escape also reaches this
    /// handler through CancelButton.
    /// </summary>
    private void closeButton_Click(object sender, EventArgs e) {
      this.Close();
    }
  }
}
