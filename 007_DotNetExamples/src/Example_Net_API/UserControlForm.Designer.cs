using System.Windows.Forms;
namespace Example_Net_API
{
	public partial class UserControlForm : UserControl
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Button btApply;
		public System.Windows.Forms.CheckBox chbAutoRollup;
		public System.Windows.Forms.TrackBar tbOpacity;
		public System.Windows.Forms.TrackBar tbOpacityRollover;
		public System.Windows.Forms.Label lbOpacity;
		public System.Windows.Forms.Label lbOpacityRollover;
		public System.Windows.Forms.GroupBox gbxDock;
		public System.Windows.Forms.RadioButton rbtDockBottom;
		public System.Windows.Forms.RadioButton rbtDockRight;
		public System.Windows.Forms.RadioButton rbtDockTop;
		public System.Windows.Forms.RadioButton rbtDockLeft;
		public System.Windows.Forms.RadioButton rbtDockNone;

		public UserControlForm()
		{
			InitializeComponent();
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
			this.btApply = new System.Windows.Forms.Button();
			this.chbAutoRollup = new System.Windows.Forms.CheckBox();
			this.tbOpacity = new System.Windows.Forms.TrackBar();
			this.tbOpacityRollover = new System.Windows.Forms.TrackBar();
			this.lbOpacity = new System.Windows.Forms.Label();
			this.lbOpacityRollover = new System.Windows.Forms.Label();
			this.gbxDock = new System.Windows.Forms.GroupBox();
			this.rbtDockBottom = new System.Windows.Forms.RadioButton();
			this.rbtDockRight = new System.Windows.Forms.RadioButton();
			this.rbtDockTop = new System.Windows.Forms.RadioButton();
			this.rbtDockLeft = new System.Windows.Forms.RadioButton();
			this.rbtDockNone = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbOpacityRollover)).BeginInit();
			this.gbxDock.SuspendLayout();
			this.SuspendLayout();
			// 
			// btApply
			// 
			this.btApply.Location = new System.Drawing.Point(60, 297);
			this.btApply.Name = "btApply";
			this.btApply.Size = new System.Drawing.Size(75, 23);
			this.btApply.TabIndex = 0;
			this.btApply.Text = "Apply";
			this.btApply.UseVisualStyleBackColor = true;
			// 
			// chbAutoRollup
			// 
			this.chbAutoRollup.AutoSize = true;
			this.chbAutoRollup.Location = new System.Drawing.Point(15, 15);
			this.chbAutoRollup.Name = "chbAutoRollup";
			this.chbAutoRollup.Size = new System.Drawing.Size(81, 17);
			this.chbAutoRollup.TabIndex = 1;
			this.chbAutoRollup.Text = "Auto Rollup";
			this.chbAutoRollup.UseVisualStyleBackColor = true;
			// 
			// tbOpacity
			// 
			this.tbOpacity.Location = new System.Drawing.Point(15, 52);
			this.tbOpacity.Maximum = 100;
			this.tbOpacity.Minimum = 10;
			this.tbOpacity.Name = "tbOpacity";
			this.tbOpacity.Size = new System.Drawing.Size(120, 45);
			this.tbOpacity.TabIndex = 2;
			this.tbOpacity.TickFrequency = 10;
			this.tbOpacity.Value = 100;
			// 
			// tbOpacityRollover
			// 
			this.tbOpacityRollover.Location = new System.Drawing.Point(15, 116);
			this.tbOpacityRollover.Maximum = 100;
			this.tbOpacityRollover.Minimum = 10;
			this.tbOpacityRollover.Name = "tbOpacityRollover";
			this.tbOpacityRollover.Size = new System.Drawing.Size(120, 45);
			this.tbOpacityRollover.TabIndex = 3;
			this.tbOpacityRollover.TickFrequency = 10;
			this.tbOpacityRollover.Value = 100;
			// 
			// lbOpacity
			// 
			this.lbOpacity.AutoSize = true;
			this.lbOpacity.Location = new System.Drawing.Point(15, 42);
			this.lbOpacity.Name = "lbOpacity";
			this.lbOpacity.Size = new System.Drawing.Size(43, 13);
			this.lbOpacity.TabIndex = 4;
			this.lbOpacity.Text = "Opacity";
			// 
			// lbOpacityRollover
			// 
			this.lbOpacityRollover.AutoSize = true;
			this.lbOpacityRollover.Location = new System.Drawing.Point(15, 100);
			this.lbOpacityRollover.Name = "lbOpacityRollover";
			this.lbOpacityRollover.Size = new System.Drawing.Size(85, 13);
			this.lbOpacityRollover.TabIndex = 5;
			this.lbOpacityRollover.Text = "Rollover Opacity";
			// 
			// gbxDock
			// 
			this.gbxDock.Controls.Add(this.rbtDockBottom);
			this.gbxDock.Controls.Add(this.rbtDockRight);
			this.gbxDock.Controls.Add(this.rbtDockTop);
			this.gbxDock.Controls.Add(this.rbtDockLeft);
			this.gbxDock.Controls.Add(this.rbtDockNone);
			this.gbxDock.Location = new System.Drawing.Point(15, 155);
			this.gbxDock.Name = "gbxDock";
			this.gbxDock.Size = new System.Drawing.Size(120, 136);
			this.gbxDock.TabIndex = 10;
			this.gbxDock.TabStop = false;
			this.gbxDock.Text = "Dock";
			// 
			// rbtDockBottom
			// 
			this.rbtDockBottom.AutoSize = true;
			this.rbtDockBottom.Location = new System.Drawing.Point(6, 111);
			this.rbtDockBottom.Name = "rbtDockBottom";
			this.rbtDockBottom.Size = new System.Drawing.Size(58, 17);
			this.rbtDockBottom.TabIndex = 14;
			this.rbtDockBottom.TabStop = true;
			this.rbtDockBottom.Text = "Bottom";
			this.rbtDockBottom.UseVisualStyleBackColor = true;
			// 
			// rbtDockRight
			// 
			this.rbtDockRight.AutoSize = true;
			this.rbtDockRight.Location = new System.Drawing.Point(6, 88);
			this.rbtDockRight.Name = "rbtDockRight";
			this.rbtDockRight.Size = new System.Drawing.Size(50, 17);
			this.rbtDockRight.TabIndex = 13;
			this.rbtDockRight.TabStop = true;
			this.rbtDockRight.Text = "Right";
			this.rbtDockRight.UseVisualStyleBackColor = true;
			// 
			// rbtDockTop
			// 
			this.rbtDockTop.AutoSize = true;
			this.rbtDockTop.Location = new System.Drawing.Point(6, 65);
			this.rbtDockTop.Name = "rbtDockTop";
			this.rbtDockTop.Size = new System.Drawing.Size(44, 17);
			this.rbtDockTop.TabIndex = 12;
			this.rbtDockTop.TabStop = true;
			this.rbtDockTop.Text = "Top";
			this.rbtDockTop.UseVisualStyleBackColor = true;
			// 
			// rbtDockLeft
			// 
			this.rbtDockLeft.AutoSize = true;
			this.rbtDockLeft.Location = new System.Drawing.Point(6, 42);
			this.rbtDockLeft.Name = "rbtDockLeft";
			this.rbtDockLeft.Size = new System.Drawing.Size(43, 17);
			this.rbtDockLeft.TabIndex = 11;
			this.rbtDockLeft.TabStop = true;
			this.rbtDockLeft.Text = "Left";
			this.rbtDockLeft.UseVisualStyleBackColor = true;
			// 
			// rbtDockNone
			// 
			this.rbtDockNone.AutoSize = true;
			this.rbtDockNone.Location = new System.Drawing.Point(6, 19);
			this.rbtDockNone.Name = "rbtDockNone";
			this.rbtDockNone.Size = new System.Drawing.Size(51, 17);
			this.rbtDockNone.TabIndex = 10;
			this.rbtDockNone.TabStop = true;
			this.rbtDockNone.Text = "None";
			this.rbtDockNone.UseVisualStyleBackColor = true;
			// 
			// UserControlForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbxDock);
			this.Controls.Add(this.lbOpacityRollover);
			this.Controls.Add(this.lbOpacity);
			this.Controls.Add(this.tbOpacityRollover);
			this.Controls.Add(this.tbOpacity);
			this.Controls.Add(this.chbAutoRollup);
			this.Controls.Add(this.btApply);
			this.Name = "UserControlForm";
			this.Size = new System.Drawing.Size(150, 330);
			((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbOpacityRollover)).EndInit();
			this.gbxDock.ResumeLayout(false);
			this.gbxDock.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
