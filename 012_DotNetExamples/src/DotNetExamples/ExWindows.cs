/*
 * Opens the host's own dialogs for linetype, lineweight, colour, file open and file save, then
 * writes the chosen value or a cancel message to the command line. The first three are preset from
 * the drawing's current linetype, lineweight and colour, and they offer the ByBlock and ByLayer
 * entries. The file dialogs start with an empty default name and a dwg extension.
 */
using LanlaZa.ApplicationServices;
using LanlaZa.Windows;
using System;
using LanlaZa.EditorInput;
using Teigha.Runtime;

namespace DotNetExamples {
  public static class ExWindows {

    [CommandMethod("ExLinetypeDialog")]
    public static void ExampleLinetypeDialog() {
      Editor ed = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
      LinetypeDialog dlg = new LinetypeDialog();
      dlg.IncludeByBlockByLayer = true;
      // Presets the selection to the database's current linetype id.
      dlg.Linetype = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument
            .Database.Celtype;

      // Any result other than true, including a cancelled dialog, takes the cancel branch.
      if (dlg.ShowModal() == true) {
        // Writes the linetype object id, not its name.
        ed.WriteMessage("\nSelected linetype Id: {0}", dlg.Linetype);
      } else {
        ed.WriteMessage("\nDialog canceled.");
      }
    }

    [CommandMethod("ExLineWeightDialog")]
    public static void ExampleLineWeightDialog() {
      Editor ed = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
      LineWeightDialog dlg = new LineWeightDialog();

      dlg.IncludeByBlockByLayer = true;
      // Starts from the drawing's current lineweight.
      dlg.LineWeight = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument
            .Database.Celweight;

      if (dlg.ShowModal() == true) {
        ed.WriteMessage("\nSelected LineWeight: {0}", dlg.LineWeight);
      } else {
        ed.WriteMessage("\nDialog canceled.");
      }
    }

    [CommandMethod("ExColorDialog")]
    public static void ExampleColorDialog() {
      Editor ed = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
      LanlaZa.Windows.ColorDialog dlg = new LanlaZa.Windows.ColorDialog();

      dlg.IncludeByBlockByLayer = true;
      // Starts from the drawing's current colour.
      dlg.Color = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument
            .Database.Cecolor;

      if (dlg.ShowModal() == true) {
        ed.WriteMessage("\nSelected color: {0}", dlg.Color);
      } else {
        ed.WriteMessage("\nDialog canceled.");
      }
    }

    [CommandMethod("ExOpenFileDialog")]
    public static void ExampleOpenFileDialog() {
      Editor ed = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
        // The arguments are title, default file name, default extension, dialog name and flags,
        // with DoNotTransferRemoteFiles as the only flag.
        OpenFileDialog dlg =
          new OpenFileDialog(
            "Title",
            "",
            "dwg",
            "Dialog Name",
            OpenFileDialog.OpenFileDialogFlags.DoNotTransferRemoteFiles
        );
        if (dlg.ShowModal() == true) {
        ed.WriteMessage("\nSelected Files:");
        string[] files = dlg.GetFilenames();
        // The null check stops a confirmed dialog with no file list from throwing; in that case
        // only the header is printed.
        if (files != null) {
          foreach (String file in files) {
            ed.WriteMessage("\n  {0}", file);
          }
        }
      } else {
        ed.WriteMessage("\nDialog canceled.");
      }
    }

    [CommandMethod("ExSaveFileDialog")]
    public static void ExampleSaveFileDialog() {
      Editor ed = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
      // Takes its arguments in the same order as the open dialog, with the AllowAnyExtension flag.
      SaveFileDialog dlg = new SaveFileDialog(
        "Title",
        "",
        "dwg",
        "Dialog Name",
        SaveFileDialog.SaveFileDialogFlags.AllowAnyExtension);
      if (dlg.ShowModal() == true) {
        ed.WriteMessage("\nSelected File: {0}", dlg.Filename);
      } else {
        ed.WriteMessage("\nDialog canceled.");
      }
    }
  }

}
