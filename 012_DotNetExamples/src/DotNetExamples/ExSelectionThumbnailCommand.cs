/*
 * Asks for a selection in the current space and renders the selected entities into an 800 by 450
 * bitmap, black on white. The bitmap is then shown in a modal form whose picture box has the same
 * size.
 */
using System.Runtime.Versioning;
using LanlaZa.EditorInput;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using DotNetExamples.ExSelectionThumbnail;
using BraratiaApp = LanlaZa.ApplicationServices.Application;
using ThumbnailExtension = LanlaZa.Internal.Enviroments;

namespace DotNetExamples {

  [SupportedOSPlatform("windows")]
  public static class ExSelectionThumbnailCommand {
    [CommandMethod("ExSelectionThumbnail")]
    public static void ExampleSelectionThumbnail() {
      //get editor
      var oEditor = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
      var oDoc = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
      var oDb = oDoc.Database;

      //get selection
      var oPromptSelectionOptions = new PromptSelectionOptions() {
        AllowSubSelections = false,
        RejectObjectsFromNonCurrentSpace = true
      };
      var oPromptSelectionResult = oEditor.GetSelection(oPromptSelectionOptions);
      // A cancelled or empty selection ends the command without showing anything.
      if (oPromptSelectionResult.Status == PromptStatus.OK && oPromptSelectionResult.Value.Count > 0) {
        var oObjectIdColl = new ObjectIdCollection(oPromptSelectionResult.Value.GetObjectIds());
        var oBackgroundColor = Color.FromRgb(255, 255, 255);
        var oColorEntity = Color.FromRgb(0, 0, 0);
        // The width and height match the viewing form's picture box and client size, so the image
        // fills it exactly.
        using System.Drawing.Bitmap oBitmap = ThumbnailExtension.GetEntitiesThumbnailImage(oObjectIdColl, oDb, 800, 450, null, oBackgroundColor, oColorEntity);
        using var oForm = new ExSelectionThumbnailViewForm();
        oForm.setImage(oBitmap);
        BraratiaApp.ShowModalDialog(oForm);
      }
    }
  }
}
