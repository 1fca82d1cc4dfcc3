/*
 * Windows Forms dialog offering two ways to pick an entity while shown modally. The first button
 * closes the dialog with Retry so the caller can prompt and reopen it. The second hides the form,
 * prompts directly, writes the outcome to the label and shows the form again. TEXT lets the caller
 * set that label between openings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using LanlaZa.EditorInput;
using LanlaZa.ApplicationServices;
using LanlaZa.ApplicationServices.Core;
using LanlaZa.Windows;

using Application = LanlaZa.ApplicationServices.Core.Application;


namespace Example_Net_API
{
	public class ExWindowForm : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnSelectEntity;
		private Label lblDescription;
		private Button button1;

		public ExWindowForm()
		{
			InitializeComponent();
		}

		private void btnSelectEntity_Click(object sender, EventArgs e)
		{
			// Retry is the value the ExForm loop watches to run its prompt and reopen this dialog.
			DialogResult = DialogResult.Retry;
			Close();
		}

		internal string TEXT
		{
			get { return lblDescription.Text; }
			set { lblDescription.Text = value; }
		}

		private void btnSelectEntityNOClose_Click(object sender, EventArgs e)
		{
			// The form is hidden so the drawing is reachable during the prompt.
			this.Visible = false;

			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			PromptEntityOptions options = new PromptEntityOptions("\nSelect Entity hiding dialog");
			options.AllowNone = true;
			options.AllowObjectOnLockedLayer = true;
			PromptEntityResult pr = ed.GetEntity(options);

			if (pr.Status == PromptStatus.OK)
			{
				lblDescription.Text = "Entity selected: " + pr.ObjectId.ObjectClass.DxfName;
			}
			else
			{
				lblDescription.Text = "No entity selected.";
			}

			// The form is shown again whatever the prompt returned.
			this.Visible = true;
		}

	
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so it stays null and only the
			// base dispose runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		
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
	}
}
