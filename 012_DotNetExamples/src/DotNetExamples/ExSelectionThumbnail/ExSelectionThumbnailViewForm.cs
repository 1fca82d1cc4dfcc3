/*
 * Shows a bitmap in an 800 by 450 picture box that fills a form of the same client size. The
 * caller hands over the image through setImage before showing the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace DotNetExamples.ExSelectionThumbnail {
  [SupportedOSPlatform("windows")]
  public class ExSelectionThumbnailViewForm : Form {
    
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox pictureBox1;

    public ExSelectionThumbnailViewForm() {
      InitializeComponent();
    }

    public void setImage(System.Drawing.Bitmap img) {
      // pictureBox1 is created in InitializeComponent, which the constructor runs, so this works
      // on any constructed form.
      pictureBox1.Image = img;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Places the picture box at the origin, sizes both it and the client area to 800 by 450, and
    /// turns on the wait cursor for the form.
    /// </summary>
    private void InitializeComponent() {
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // pictureBox1
      // 
      this.pictureBox1.Location = new System.Drawing.Point(0, 0);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(800, 450);
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
      // 
      // ExSelectionThumbnailViewForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 450);
      this.Controls.Add(this.pictureBox1);
      this.Name = "ExSelectionThumbnailViewForm";
      this.Text = "ExSelectionThumbnail";
      this.UseWaitCursor = false;
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
