/*
 * Five commands each open one of the host's standard pickers modally and report the choice on the
 * command line. The linetype, lineweight and color pickers start from the drawing's current
 * defaults and offer ByBlock and ByLayer. The file pickers start without a preset selection. A
 * picked value is only reported, never written back to the drawing.
 */
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;

using LanlaZa.Windows;
using Teigha.Runtime;

using Core = LanlaZa.ApplicationServices.Core;

namespace DotNetExamples
{
    public static class ExWindows
    {
        [CommandMethod("ExLinetypeDialog")]
        public static void ExampleLinetypeDialog()
        {
            Editor ed = Core.Application.DocumentManager.MdiActiveDocument.Editor;
            LinetypeDialog ltDlg = new LinetypeDialog();
            ltDlg.IncludeByBlockByLayer = true;
            // Starts from the current linetype, Celtype, so accepting without a change reports the
            // present default.
            ltDlg.Linetype = Core.Application.DocumentManager.MdiActiveDocument.Database.Celtype;
            // Only a result of exactly true counts as accepted; anything else takes the cancel
            // branch, and the same holds for every picker below.
            if (ltDlg.ShowModal() == true)
                ed.WriteMessage("\nSelected linetype Id: {0}", ltDlg.Linetype);
            else
                ed.WriteMessage("\nDialog canceled.");
        }

        [CommandMethod("ExLineWeightDialog")]
        public static void ExampleLineWeightDialog()
        {
            Editor ed = Core.Application.DocumentManager.MdiActiveDocument.Editor;
            LineWeightDialog lwDlg = new LineWeightDialog();
            lwDlg.IncludeByBlockByLayer = true;
            // Seeded from Celweight the same way, so the report shows the current lineweight if
            // nothing is changed.
            lwDlg.LineWeight = Core.Application.DocumentManager.MdiActiveDocument.Database.Celweight;
            if (lwDlg.ShowModal() == true)
                ed.WriteMessage("\nSelected LineWeight: {0}", lwDlg.LineWeight);
            else
                ed.WriteMessage("\nDialog canceled.");
        }

        [CommandMethod("ExColorDialog")]
        public static void ExampleColorDialog()
        {
            Editor ed = Core.Application.DocumentManager.MdiActiveDocument.Editor;
            ColorDialog cDlg = new ColorDialog();
            cDlg.IncludeByBlockByLayer = true;
            // Seeded from Cecolor, the drawing's current color.
            cDlg.Color = Core.Application.DocumentManager.MdiActiveDocument.Database.Cecolor;
            if (cDlg.ShowModal() == true)
                ed.WriteMessage("\nSelected color: {0}", cDlg.Color);
            else
                ed.WriteMessage("\nDialog canceled.");
        }
        
        [CommandMethod("ExOpenFileDialog")]
        public static void ExampleOpenFileDialog()
        {
            Editor ed = Core.Application.DocumentManager.MdiActiveDocument.Editor;
            OpenFileDialog ofd = new OpenFileDialog("Title", "", "dwg","Dialog Name", OpenFileDialog.OpenFileDialogFlags.NoReadOnlyDialog);
            if (ofd.ShowModal() == true)
            {
                ed.WriteMessage("\nSelected Files:");
                string[] fileNames = ofd.GetFilenames();
                // A null list is tolerated; only the heading line is then printed.
                if (fileNames != null)
                    foreach (string fileName in fileNames)
                        ed.WriteMessage("\n  {0}", fileName);
            }
            else
                ed.WriteMessage("\nDialog canceled.");
        }
        
        [CommandMethod("ExSaveFileDialog")]
        public static void ExampleSaveFileDialog()
        {
            Editor ed = Core.Application.DocumentManager.MdiActiveDocument.Editor;

            // This file has no System.Windows.Forms using, so the unqualified SaveFileDialog names
            // resolve to the host's type, matching the qualified declaration.
            LanlaZa.Windows.SaveFileDialog sfd = new SaveFileDialog("Title", "", "dwg","Dialog Name", SaveFileDialog.SaveFileDialogFlags.OverwritePromptDialog);
            if (sfd.ShowModal() == true)
                ed.WriteMessage("\nSelected File: {0}", sfd.Filename);
            else
                ed.WriteMessage("\nDialog canceled.");
        }
    }
}
