/*
 * Two commands that open sample dialogs: ExWindowWPF shows the WPF window modally, and ExForm runs
 * a show, pick, show loop around the Windows Forms dialog. The loop reuses one ExWindowForm
 * instance, so the label text set after each pick is still there when the dialog reopens.
 */
using System.Windows.Forms;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.Runtime;

namespace Example_Net_API
{
    using System.Runtime.Versioning;

    /// <summary> Collection of different _Windows_Forms samples </summary>
    [SupportedOSPlatform("windows")]
    public static class ExWindowsForms
    {
        [CommandMethod("DOTNET_EXAMPLES", "_ExWindowWPF", "ExWindowWPF", CommandFlags.Modal)]
        public static void ExWindowWPF()
        {
            Example_Net_API.ExWindowWPF exWindow = new ExWindowWPF();
            LanlaZa.ApplicationServices.Core.Application.ShowModalWindow(exWindow);
        }

        [CommandMethod("DOTNET_EXAMPLES", "_ExForm", "ExForm", CommandFlags.Modal)]
        public static void ExForm()
        {
            using ExWindowForm exForm = new ExWindowForm();

            DialogResult dr = LanlaZa.ApplicationServices.Application.ShowModalDialog(exForm);
            // Each Retry means pick one entity, write the result into the form's TEXT and show the
            // form again; the loop ends on the first other result, such as closing the window.
            while (dr == DialogResult.Retry)
            {
                Editor editor = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                PromptEntityOptions peo = new PromptEntityOptions("\nSelect Entity");
                peo.AllowNone = true;
                peo.AllowObjectOnLockedLayer = true;
                PromptEntityResult result = editor.GetEntity(peo);

                if (result.Status == PromptStatus.OK)
                {
                    exForm.TEXT = "Entity selected: " + result.ObjectId.ObjectClass.DxfName;
                }
                else
                {
                    exForm.TEXT = "No entity selected.";
                }
                dr = LanlaZa.ApplicationServices.Application.ShowModalDialog(exForm);
            }
        }
    }
}
