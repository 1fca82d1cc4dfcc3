/*
 * A fixed 800 by 450 form holding one picture box of the same size at its top-left corner;
 * setImage places a bitmap in it, and Dispose releases designer components before the base form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DotNetExamples.ExSelectionThumbnail
{
    public class ExSelectionThumbnailViewForm : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;

        public ExSelectionThumbnailViewForm()
        {
            InitializeComponent();
        }

        public void setImage(Bitmap img)
        {
            // The box keeps its default sizing mode, so a bitmap larger than 800 by 450 is
            // clipped.
            pictureBox1.Image = img;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(800, 450);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ExSelectionThumbnailViewForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ExSelectionThumbnailViewForm";
            this.Text = "ExSelectionThumbnail";
            this.UseWaitCursor = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ResumeLayout(false);
        }
    }
}
