partial class PopupForm {

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.WebBrowser webBrowser;

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.webBrowser = new System.Windows.Forms.WebBrowser();
        this.SuspendLayout();
        this.webBrowser.AllowWebBrowserDrop = false;
        this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
        this.webBrowser.Location = new System.Drawing.Point(0, 0);
        this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
        this.webBrowser.Name = "webBrowser";
        this.webBrowser.ScrollBarsEnabled = false;
        this.webBrowser.Size = new System.Drawing.Size(484, 462);
        this.webBrowser.TabIndex = 0;
        this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserAfterLoad);
        this.webBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.eventTrapping);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(484, 462);
        this.Controls.Add(this.webBrowser);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.Name = "PopupForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "PopupForm";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PopupFormOnClosed);
        this.Load += new System.EventHandler(this.FormOnLoad);
        this.ResumeLayout(false);
    }
}
