/*
 * Lets the user pick objects in the current space, renders them into an 800 by 450 image with
 * black drawing on a white background, and shows that image in a modal form whose picture box has
 * the same size.
 */
using System;
using System.Drawing;

using LanlaZa.ApplicationServices;
using Teigha.DatabaseServices;
using LanlaZa.EditorInput;
using LanlaZa.Internal;
using Teigha.Runtime;

using Application = LanlaZa.ApplicationServices.Application;
using Color = Teigha.Colors.Color;
using Core = LanlaZa.ApplicationServices.Core;

using DotNetExamples.ExSelectionThumbnail;


namespace DotNetExamples
{

    public static class ExSelectionThumbnailCommand
    {
        [CommandMethod("ExSelectionThumbnail")]
        public static void ExampleSelectionThumbnail()
        {
            Editor ed = Core.Application.DocumentManager.MdiActiveDocument.Editor;
            Database db = Core.Application.DocumentManager.MdiActiveDocument.Database; 


            // You can change the 'PromptSelectionOptions' to whatever you require.
            PromptSelectionOptions pso = new PromptSelectionOptions();
            // Sub-entity picks are turned off and objects outside the current space are rejected,
            // so all ids come from one space.
            pso.AllowSubSelections = false;
            pso.RejectObjectsFromNonCurrentSpace = true;
            
            PromptSelectionResult psr = ed.GetSelection(pso);
            // A cancelled or empty selection shows nothing.
            if (psr.Status == PromptStatus.OK && psr.Value != null && psr.Value.Count > 0)
            {
                // Convert to ObjectIdCollection
                ObjectIdCollection objIds = new ObjectIdCollection(psr.Value.GetObjectIds());

                Color background = Color.FromRgb(255, 255, 255);
                Color foreground = Color.FromRgb(0, 0, 0);

                // Thumbnail style parameters
                using (Bitmap bmp = Enviroments.GetEntitiesThumbnailImage(objIds, db, 800, 450, null, background, foreground))
                using (ExSelectionThumbnailViewForm form = new ExSelectionThumbnailViewForm())
                {
                    form.setImage(bmp);
                
                    // Blocks until the form is closed.
                    Application.ShowModalDialog(form);
                }
            }
        }
    }
}
