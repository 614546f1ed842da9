/*
 * Dialog that hosts a web browser for the Flickr login page. It closes with OK once two
 * navigations in a row land on a URL whose path or query contains "blank", and with Cancel on
 * Escape or any other close.
 */
using System;
using System.Windows.Forms;

namespace Dorrato.EnKountr.WXP {
  public class LoginWeb : System.Windows.Forms.Form {
    public System.Windows.Forms.WebBrowser flickrWebLogin;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.flickrWebLogin = new System.Windows.Forms.WebBrowser();
      this.SuspendLayout();
      // 
      // flickrWebLogin
      // 
      this.flickrWebLogin.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flickrWebLogin.Location = new System.Drawing.Point(0, 0);
      this.flickrWebLogin.MinimumSize = new System.Drawing.Size(20, 20);
      this.flickrWebLogin.Name = "flickrWebLogin";
      this.flickrWebLogin.Size = new System.Drawing.Size(803, 467);
      this.flickrWebLogin.TabIndex = 0;
      this.flickrWebLogin.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.flickrWebLogin_Navigated);
      // 
      // LoginWeb
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(803, 467);
      this.Controls.Add(this.flickrWebLogin);
      this.IsMdiContainer = true;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LoginWeb";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Flickr Login";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LoginWeb_FormClosed);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LoginWeb_KeyUp);
      this.ResumeLayout(false);

    }

    /// Required designer variable.
    private System.ComponentModel.IContainer components = null;
    
    /// <summary>
    /// Set when the previous navigation was a "blank" URL; any other URL resets it.
    /// </summary>
    private Boolean last_blank = false;

    #region LoginWeb Handlers

    public LoginWeb() {
      InitializeComponent();
    }
    private void flickrWebLogin_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e) {
      if (e.Url.PathAndQuery.Contains("blank")) {
        if (last_blank) {
          this.DialogResult = DialogResult.OK;
        } else {
          last_blank = true;
        }
      } else last_blank = false;
    }
    
    /// <summary>
    /// Turns any close that was not OK, such as the window's close button, into Cancel, so a caller
    /// looping on OK stops.
    /// </summary>
    private void LoginWeb_FormClosed(object sender, FormClosedEventArgs e) {
      if (this.DialogResult != DialogResult.OK) {
        this.DialogResult = DialogResult.Cancel;
      }
    }
    
    private void LoginWeb_KeyUp(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Escape) {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
      }
    }
    #endregion
  }
}
