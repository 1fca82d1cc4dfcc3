/*
 * Dialog with two ways to pick an entity from the drawing. One button closes the form with
 * DialogResult.Retry, so the command that showed it does the pick and reopens it. The other hides
 * the form, prompts at once, writes the outcome to the description label and shows the form again.
 * TEXT exposes that same label so the caller can report its own pick.
 */
using System;
using System.Runtime;
using System.Windows.Forms;
using System.ComponentModel;
using Teigha.DatabaseServices;
using DocumentCore = LanlaZa.ApplicationServices.Core.Application;
using LanlaZa.EditorInput;
using LanlaZa.ApplicationServices;
using Teigha.Runtime;
using System.Runtime.Versioning;

namespace Example_Net_API
{
    [SupportedOSPlatform("windows")]
    public partial class ExWindowForm : Form
    {
        public ExWindowForm()
        {
            this.InitializeComponent();
        }

        private void btnSelectEntity_Click(object sender, EventArgs e)
        {
            // Retry is the result the ExForm command loops on; any other close result ends that
            // loop.
            this.DialogResult = DialogResult.Retry;
            this.Close();
        }

        internal string TEXT
        {
            get
            {
                return lblDescription.Text;
            }
            set
            {
                lblDescription.Text = value;
            }
        }

        private void btnSelectEntityNOClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            Document mdiActiveDocument = DocumentCore.DocumentManager.MdiActiveDocument;
            Editor editor = mdiActiveDocument.Editor;
            PromptEntityOptions peo = new PromptEntityOptions("\nSelect Entity hiding dialog");
            peo.AllowNone = true;
            peo.AllowObjectOnLockedLayer = true;

            PromptEntityResult result = editor.GetEntity(peo);

            if (result.Status == PromptStatus.OK)
            {
                lblDescription.Text = "Entity selected: " + result.ObjectId.ObjectClass.DxfName;
            }
            else
            {
                lblDescription.Text = "No entity selected.";
            }

            this.Visible = true;
        }
    }
}
