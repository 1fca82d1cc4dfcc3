namespace Example_Net_API
{
    partial class ExWindowForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnSelectEntity = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSelectEntity
            // 
            this.btnSelectEntity.Location = new System.Drawing.Point(13, 13);
            this.btnSelectEntity.Name = "btnSelectEntity";
            this.btnSelectEntity.Size = new System.Drawing.Size(225, 23);
            this.btnSelectEntity.TabIndex = 0;
            this.btnSelectEntity.Text = "Select Entity (closing dialog)";
            this.btnSelectEntity.UseVisualStyleBackColor = true;
            this.btnSelectEntity.Click += new System.EventHandler(this.btnSelectEntity_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(13, 43);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(0, 13);
            this.lblDescription.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(16, 75);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(383, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Select Entity (hiding dialog) Bug 100305";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnSelectEntityNOClose_Click);
            // 
            // ExWindowForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 230);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnSelectEntity);
            this.Name = "ExWindowForm";
            this.Text = "ExWindowForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnSelectEntity;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button button1;
    }
}
