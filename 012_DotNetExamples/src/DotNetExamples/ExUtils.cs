/*
 * Collects small utility commands. One selects the first and last entities, and another saves a
 * bitmap of each selected block reference's block definition. A third prints through the
 * late-bound automation object, and a Lisp function converts a point from UCS to display
 * coordinates.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using LanlaZa.EditorInput;
using LanlaZa.Internal;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Image = System.Drawing.Image;

namespace DotNetExamples {

  [SupportedOSPlatform("windows")]
  public static class ExUtils {

    [DllImport("gdi32.dll")]
    private static extern bool DeleteObject(IntPtr hObject);

    //This command selects 1st then last entities in current drawing.
    //There can be no selected entities in results.
    [CommandMethod("ExSelectEntities")]
    public static void ExSelectEntities() {
      var res
        = new Teigha.DatabaseServices.ObjectId[] { LanlaZa.Internal.Utils.EntFirst(), LanlaZa.Internal.Utils.EntLast() };
      LanlaZa.Internal.Utils.SelectObjects(res);
      LanlaZa.Internal.Utils.SetFocusToDwgView();
    }

    [CommandMethod("ExCreateBlockImage")]
    public static void ExCreateBlockImage() {
      Editor oEditor = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
      Teigha.DatabaseServices.Database oDatabase = HostApplicationServices.WorkingDatabase;
      // The transaction is created outside the try, so the finally block always disposes it; any
      // early return skips Commit.
      Teigha.DatabaseServices.Transaction oTransaction = oDatabase.TransactionManager.StartTransaction();
      try {
        // DXF code 0 matches the entity type name, so only INSERT entities, that is block
        // references, can be selected; the BlockReference cast below relies on this.
        var oTypeValues = 
          new Teigha.DatabaseServices.TypedValue[1] {
            new Teigha.DatabaseServices.TypedValue(
              (int)Teigha.DatabaseServices.DxfCode.Start, "INSERT"
          )
        };

        SelectionFilter oFilter = new SelectionFilter(oTypeValues);
        PromptSelectionOptions oSelOpts = new PromptSelectionOptions();
        oSelOpts.MessageForAdding = "Select block references";
        PromptSelectionResult res = oEditor.GetSelection(oSelOpts, oFilter);
        // Cancelling the selection returns here, and the finally block still disposes the
        // transaction.
        if (res.Status != PromptStatus.OK) {
          return;
        }

        // get file path
        var saveBlockImageFileDialog = new SaveFileDialog() {
          Filter = "Bitmap (*.bmp)|*.bmp",
          DefaultExt = "bmp",
          Title = "Save Block Image",
          RestoreDirectory = true,
          InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
        };
        SelectionSet oSelSet = res.Value;
        var oIdArray = oSelSet.GetObjectIds();
        foreach (Teigha.DatabaseServices.ObjectId oItemId in oIdArray) {
          var oBlkRef = (Teigha.DatabaseServices.BlockReference)oTransaction.GetObject(oItemId, OpenMode.ForRead);
          var oBlkTblRec = (Teigha.DatabaseServices.BlockTableRecord)oTransaction.GetObject(oBlkRef.BlockTableRecord, OpenMode.ForRead);
          // The proposed name joins the block name and the definition's handle: a block "Door"
          // with handle 2A gives Door_2A.bmp. Two references to one definition get the same
          // proposed name.
          saveBlockImageFileDialog.FileName = oBlkTblRec.Name + "_" + oBlkTblRec.Id.Handle.ToString() + ".bmp";

          // Cancelling any one save dialog ends the whole command; images already written stay on
          // disk and the remaining blocks are skipped.
          if (saveBlockImageFileDialog.ShowDialog() != DialogResult.OK)
            return;

          // Renders the block definition rather than the reference, at 100 by 100 on white, so the
          // reference's scale and rotation do not affect the image.
          IntPtr hBmp =
            LanlaZa.Internal.Utils.GetBlockImage(oBlkTblRec.Id, 100, 100, Teigha.Colors.Color.FromColor(System.Drawing.Color.White));
          try {
            using (Image bmp = Image.FromHbitmap(hBmp)) {
              bmp.Save(saveBlockImageFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
            }
          }
          finally {
            DeleteObject(hBmp);
          }

          oBlkTblRec.Dispose();
        }
        oTransaction.Commit();
      }
      catch (System.Exception oException) {
        // Errors are reported on the command line instead of being rethrown.
        oEditor.WriteMessage("Exception: " + oException.Message);
      }
      finally {
        oTransaction.Dispose();
      }
    }

    [CommandMethod("ExComInterface")]
    public static void ExComInterface() {
      try {
        // A dynamic binds its members at run time, so a missing member surfaces as an exception
        // caught below rather than as a build error.
        dynamic app = LanlaZa.ApplicationServices.Core.Application.AcadApplication;
        app.ActiveDocument.Utility.Prompt("\nThis message is printed from .NET command via COM interface\n");
      }
      catch (System.Exception e) {
        LanlaZa.ApplicationServices.Core.Application.ShowAlertDialog(e.Message);
      }
    }

    //Lisp command: (ExModelUcsToDcs (List 1 1 1))
    [LispFunction("ExModelUcsToDcs")]
    public static object ExModelUcsToDcs(ResultBuffer objLispArguments) {
      object objResult = null;

      // Returns null when there are no arguments, and also when the first argument is not a point.
      if (objLispArguments == null)
        return objResult;

      TypedValue[] args = objLispArguments.AsArray();
      // Only the first argument is converted; (ExModelUcsToDcs (list 1 1 1) 5) ignores the 5.
      if ((args.Length > 0) && ((short)LispDataType.Point3d == args[0].TypeCode)) {
        Point3d point = (Point3d)args[0].Value;
        Point3d transPoint = LanlaZa.Internal.Utils.UcsToDisplay(point, false);
        return transPoint;
      }
      return objResult;
    }
  }

}
