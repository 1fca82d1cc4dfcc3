/*
 * Registers editor commands for the active document: snapping a picked point, moving a selection
 * by dragging with a live preview, a set of prompts each wrapped in temporary subscriptions to the
 * editor's prompt events, file-name dialogs, filtered select-all whose result becomes the implied
 * selection, and message hooks that watch for Escape or shift a range of typed character codes.
 * Each command reads the editor from whichever document is active when it runs, so nothing is
 * cached between calls. The only state kept across calls is the PreTranslateMessage subscription,
 * which a start command adds and its paired stop command removes. A second class registers two
 * grouped commands that print fixed greetings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using LanlaZa.ApplicationServices;
using Application = LanlaZa.ApplicationServices.Core.Application;
using LanlaZa.EditorInput;

using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace DotNetExamples
{
    /// <summary>
    /// Every public static method here carries a CommandMethod attribute naming the command that
    /// runs it; the static handlers and private constants exist only to be attached to editor or
    /// application events by those commands.
    /// </summary>
    public static class ExEditor
    {
        [CommandMethod("ExSnap")]
        public static void ExampleSnap()
        {
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;

            try
            {
                // A cancelled or empty point prompt ends the command before any snap is attempted.
                PromptPointResult promptPointResult = ed.GetPoint("\nPoint");
                if (promptPointResult.Status != PromptStatus.OK) return;
                // Snap applies the "near" object-snap mode to the picked point; any exception from
                // this call or the message below is reported as no snap point found rather than
                // escaping the command.
                Point3d point = ed.Snap("near", promptPointResult.Value);

                ed.WriteMessage("\nPoint: {0}", point);
            }
            catch (System.Exception)
            {
                ed.WriteMessage("\nNo Snap point found.");
            }
        }

        [CommandMethod("ExDragging")]
        public static void ExampleDragging()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;
            // Entities are picked first; only an OK selection continues, so a cancel leaves the
            // drawing untouched.
            PromptSelectionResult res = ed.GetSelection();

            if (res.Status != PromptStatus.OK) return;

            // All selected entities stay open for write in this one transaction so the final move
            // can be applied directly; Commit is reached only at the end of the using block, so
            // the early return below or an exception disposes the transaction without committing
            // and nothing moves.
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                // Declared outside the try so the finally block can unhighlight exactly the
                // entities that were opened, even if opening a later one throws.
                List<Entity> dragEntities = new List<Entity>();

                try
                {
                    foreach (ObjectId id in res.Value.GetObjectIds())
                    {
                        // The cast assumes each selected id is an Entity; highlighting shows the
                        // user what will move while the base point is asked for.
                        Entity ent = (Entity)trans.GetObject(id, OpenMode.ForWrite);

                        ent.Highlight();
                        dragEntities.Add(ent);
                    }

                    PromptPointOptions promptPointOptions = new PromptPointOptions("\nBase point");
                    
                    // With AllowNone the user may press Enter, but that yields a non-OK status and
                    // the check below ends the command, still unhighlighting through finally.
                    promptPointOptions.AllowNone = true;

                    PromptPointResult promptPointResult = ed.GetPoint(promptPointOptions);
                
                    if (promptPointResult.Status != PromptStatus.OK) return;
                
                    Matrix3d ucs = ed.CurrentUserCoordinateSystem;
                    // The picked point is transformed by the current UCS matrix, and the sampler
                    // and final move transform their points by the same matrix, so all
                    // displacements are measured in one frame.
                    Point3d basePoint = promptPointResult.Value.TransformBy(ucs);

                    // The sampler is called with each cursor point during the drag: it reports
                    // NoChange when the cursor maps onto the base point, and otherwise sets xform
                    // to the displacement from base to cursor for the preview. Example: base
                    // (0,0,0) and a cursor mapping to (5,2,0) give a displacement of (5,2,0).
                    PromptDragOptions promptDragOptions = new PromptDragOptions(
                        res.Value,
                        "\nSecond point",
                        delegate(Point3d pt, ref Matrix3d xform)
                        {
                            // ucs and basePoint are captured by the anonymous delegate, so every
                            // sample is converted with the same matrix as the base point.
                            if (pt.TransformBy(ucs).IsEqualTo(basePoint))
                                return SamplerStatus.NoChange;

                            xform = Matrix3d.Displacement(basePoint.GetVectorTo(pt.TransformBy(ucs)));

                            return SamplerStatus.OK;
                        }
                    );
                    
                    // AllowNone lets Enter end the drag; only an OK status below applies the move,
                    // so Enter or cancel leaves the entities where they were.
                    promptDragOptions.AllowNone = true;

                    PromptPointResult secondPointResult = ed.Drag(promptDragOptions);

                    if (secondPointResult.Status == PromptStatus.OK)
                    {
                        // The final matrix is built from the accepted point the same way the
                        // sampler builds its preview, so the committed move uses the same
                        // base-to-point displacement.
                        Matrix3d xform = Matrix3d.Displacement(basePoint.GetVectorTo(secondPointResult.Value.TransformBy(ucs)));

                        foreach (Entity ent in dragEntities)
                        {
                            ent.TransformBy(xform);
                        }
                    }
                }
                finally
                {
                    // Runs on every exit path, including the early return and exceptions, so no
                    // opened entity stays highlighted.
                    foreach (Entity ent in dragEntities)
                    {
                        ent.Unhighlight();
                    }
                }

                // Reached only when the try block finishes without returning or throwing;
                // committing keeps the transformed entities.
                trans.Commit();
            }
        }

        [CommandMethod("ExAngleEvent")]
        public static void ExampleAngleEvents()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // Handlers are attached just before the prompt and detached right after, so they see
            // only this GetAngle call; removing with a new delegate instance works because
            // delegates wrapping the same static method compare equal.
            ed.PromptingForAngle += new PromptAngleOptionsEventHandler(editor_PromptingForAngle);
            ed.PromptedForAngle += new PromptDoubleResultEventHandler(editor_PromptedForAngle);
            PromptDoubleResult res = ed.GetAngle("\nAngle");
            ed.PromptingForAngle -= new PromptAngleOptionsEventHandler(editor_PromptingForAngle);
            ed.PromptedForAngle -= new PromptDoubleResultEventHandler(editor_PromptedForAngle);
        }

        /// <summary>
        /// Receives the angle prompt's options as event data; with an empty body the prompt
        /// proceeds unchanged.
        /// </summary>
        static void editor_PromptingForAngle(object sender, PromptAngleOptionsEventArgs e)
        {
        }

        /// <summary>
        /// Receives the angle result as event data; the empty body leaves it as returned.
        /// </summary>
        static void editor_PromptedForAngle(object sender, PromptDoubleResultEventArgs e)
        {
        }

        [CommandMethod("ExCornerEvent")]
        public static void ExampleCornerEvents()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            PromptPointResult firstResult = ed.GetPoint("\nFirst Corner");
            
            // The corner events are attached only after a valid first corner, since GetCorner
            // needs that point; a cancelled first pick subscribes nothing.
            if (firstResult.Status == PromptStatus.OK)
            {
                ed.PromptingForCorner += new PromptPointOptionsEventHandler(editor_PromptingForCorner);
                ed.PromptedForCorner  += new PromptPointResultEventHandler(editor_PromptedForCorner);
                // firstResult.Value is passed as the fixed corner that the second corner is
                // measured against.
                PromptPointResult secondResult = ed.GetCorner("\nSecond Corner", firstResult.Value);
                ed.PromptingForCorner -= new PromptPointOptionsEventHandler(editor_PromptingForCorner);
                ed.PromptedForCorner  -= new PromptPointResultEventHandler(editor_PromptedForCorner);
            }
        }

        static void editor_PromptedForCorner(object sender, PromptPointResultEventArgs e)
        {
        }

        static void editor_PromptingForCorner(object sender, PromptPointOptionsEventArgs e)
        {
        }

        [CommandMethod("ExDistanceEvent")]
        public static void ExampleDistanceEvents()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // Same attach, prompt, detach pattern as the angle command, here around GetDistance;
            // its result event uses the same double-result event data as the angle and double
            // prompts.
            ed.PromptingForDistance += new PromptDistanceOptionsEventHandler(editor_PromptingForDistance);
            ed.PromptedForDistance += new PromptDoubleResultEventHandler(editor_PromptedForDistance);
            PromptDoubleResult res = ed.GetDistance("\nDistance");
            ed.PromptingForDistance -= new PromptDistanceOptionsEventHandler(editor_PromptingForDistance);
            ed.PromptedForDistance -= new PromptDoubleResultEventHandler(editor_PromptedForDistance);
        }

        static void editor_PromptedForDistance(object sender, PromptDoubleResultEventArgs e)
        {
        }

        static void editor_PromptingForDistance(object sender, PromptDistanceOptionsEventArgs e)
        {
        }

        [CommandMethod("ExDoubleEvent")]
        public static void ExampleDoubleEvents()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // Same pattern around GetDouble, sharing the double-result event data type with the
            // angle and distance prompts.
            ed.PromptingForDouble += new PromptDoubleOptionsEventHandler(editor_PromptingForDouble);
            ed.PromptedForDouble += new PromptDoubleResultEventHandler(editor_PromptedForDouble);
            PromptDoubleResult res = ed.GetDouble("\nDouble");
            ed.PromptingForDouble -= new PromptDoubleOptionsEventHandler(editor_PromptingForDouble);
            ed.PromptedForDouble -= new PromptDoubleResultEventHandler(editor_PromptedForDouble);
        }

        static void editor_PromptedForDouble(object sender, PromptDoubleResultEventArgs e)
        {
        }

        static void editor_PromptingForDouble(object sender, PromptDoubleOptionsEventArgs e)
        {
        }

        [CommandMethod("ExEntityEvent")]
        public static void ExampleEntityEvents()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // Same pattern around GetEntity; the result event carries the picked entity result.
            ed.PromptingForEntity += new PromptEntityOptionsEventHandler(editor_PromptingForEntity);
            ed.PromptedForEntity += new PromptEntityResultEventHandler(editor_PromptedForEntity);
            PromptEntityResult res = ed.GetEntity("\nEntity");
            ed.PromptingForEntity -= new PromptEntityOptionsEventHandler(editor_PromptingForEntity);
            ed.PromptedForEntity -= new PromptEntityResultEventHandler(editor_PromptedForEntity);
        }

        static void editor_PromptedForEntity(object sender, PromptEntityResultEventArgs e)
        {
        }

        static void editor_PromptingForEntity(object sender, PromptEntityOptionsEventArgs e)
        {
        }

        [CommandMethod("ExIntegerEvent")]
        public static void ExampleIntegerEvents()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // Same pattern around GetInteger, with integer-specific options and result event data.
            ed.PromptingForInteger += new PromptIntegerOptionsEventHandler(editor_PromptingForInteger);
            ed.PromptedForInteger += new PromptIntegerResultEventHandler(editor_PromptedForInteger);
            PromptIntegerResult res = ed.GetInteger("\nInteger");
            ed.PromptingForInteger -= new PromptIntegerOptionsEventHandler(editor_PromptingForInteger);
            ed.PromptedForInteger -= new PromptIntegerResultEventHandler(editor_PromptedForInteger);
        }

        static void editor_PromptedForInteger(object sender, PromptIntegerResultEventArgs e)
        {
        }

        static void editor_PromptingForInteger(object sender, PromptIntegerOptionsEventArgs e)
        {
        }

        [CommandMethod("ExKeywordEvent")]
        public static void ExampleKeywordEvents()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // Same pattern around GetKeywords; the result event uses string-result event data, the
            // same type the string prompt's result event uses.
            ed.PromptingForKeyword += new PromptKeywordOptionsEventHandler(editor_PromptingForKeyword);
            ed.PromptedForKeyword += new PromptStringResultEventHandler(editor_PromptedForKeyword);
            // The prompt is given exactly three keywords, AAA, BBB and CCC, as its allowed
            // answers.
            PromptResult res = ed.GetKeywords("\nKeyword", "AAA", "BBB", "CCC");
            ed.PromptingForKeyword -= new PromptKeywordOptionsEventHandler(editor_PromptingForKeyword);
            ed.PromptedForKeyword -= new PromptStringResultEventHandler(editor_PromptedForKeyword);
        }

        static void editor_PromptedForKeyword(object sender, PromptStringResultEventArgs e)
        {
        }

        static void editor_PromptingForKeyword(object sender, PromptKeywordOptionsEventArgs e)
        {
        }

        [CommandMethod("ExNestedEntityEvent")]
        public static void ExampleNestedEntityEvents()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // Same pattern around GetNestedEntity, with nested-entity options and result event
            // data.
            ed.PromptingForNestedEntity += new PromptNestedEntityOptionsEventHandler(editor_PromptingForNestedEntity);
            ed.PromptedForNestedEntity += new PromptNestedEntityResultEventHandler(editor_PromptedForNestedEntity);
            PromptNestedEntityResult res = ed.GetNestedEntity("\nNestedEntity");
            ed.PromptingForNestedEntity -= new PromptNestedEntityOptionsEventHandler(editor_PromptingForNestedEntity);
            ed.PromptedForNestedEntity -= new PromptNestedEntityResultEventHandler(editor_PromptedForNestedEntity);
        }

        static void editor_PromptedForNestedEntity(object sender, PromptNestedEntityResultEventArgs e)
        {
        }

        static void editor_PromptingForNestedEntity(object sender, PromptNestedEntityOptionsEventArgs e)
        {
        }

        [CommandMethod("ExPointEvent")]
        public static void ExamplePointEvents()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // Only this command attaches the point handlers, so the point prompts in the snap and
            // drag commands run without them.
            ed.PromptingForPoint += new PromptPointOptionsEventHandler(editor_PromptingForPoint);
            ed.PromptedForPoint += new PromptPointResultEventHandler(editor_PromptedForPoint);
            PromptPointResult res = ed.GetPoint("\nPoint");
            ed.PromptingForPoint -= new PromptPointOptionsEventHandler(editor_PromptingForPoint);
            ed.PromptedForPoint -= new PromptPointResultEventHandler(editor_PromptedForPoint);
        }

        static void editor_PromptedForPoint(object sender, PromptPointResultEventArgs e)
        {
        }

        static void editor_PromptingForPoint(object sender, PromptPointOptionsEventArgs e)
        {
        }

        [CommandMethod("ExSelectionEvent")]
        public static void ExampleSelectionEvents()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // Both selection prompts below run while these handlers are attached, so each raises
            // the selection events; the second starts only after the first returns.
            ed.PromptingForSelection += new PromptSelectionOptionsEventHandler(editor_PromptingForSelection);
            ed.PromptedForSelection += new PromptSelectionResultEventHandler(editor_PromptedForSelection);
            
            PromptSelectionResult res = ed.GetSelection();
            // Passing default options exercises the overload that takes options, while the call
            // above uses the parameterless one.
            PromptSelectionResult res2 = ed.GetSelection(new PromptSelectionOptions());

            ed.PromptingForSelection -= new PromptSelectionOptionsEventHandler(editor_PromptingForSelection);
            ed.PromptedForSelection -= new PromptSelectionResultEventHandler(editor_PromptedForSelection);
        }

        static void editor_PromptedForSelection(object sender, PromptSelectionResultEventArgs e)
        {
        }

        static void editor_PromptingForSelection(object sender, PromptSelectionOptionsEventArgs e)
        {
        }

        [CommandMethod("ExStringEvent")]
        public static void ExampleStringEvents()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            ed.PromptingForString += new PromptStringOptionsEventHandler(editor_PromptingForString);
            ed.PromptedForString += new PromptStringResultEventHandler(editor_PromptedForString);
            PromptResult res = ed.GetString("\nString");
            ed.PromptingForString -= new PromptStringOptionsEventHandler(editor_PromptingForString);
            ed.PromptedForString -= new PromptStringResultEventHandler(editor_PromptedForString);
        }

        static void editor_PromptedForString(object sender, PromptStringResultEventArgs e)
        {
        }

        static void editor_PromptingForString(object sender, PromptStringOptionsEventArgs e)
        {
        }

        [CommandMethod("ExGetFileNameForOpen")]
        public static void ExampleGetFileNameForOpen()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            PromptOpenFileOptions promptFileOptions = new PromptOpenFileOptions("Select File");
            promptFileOptions.DialogCaption = "Dialog Caption";
            promptFileOptions.DialogName = "Dialog Name";
            // The filter alternates description and pattern separated by "|", giving three
            // entries; FilterIndex picks which entry is preselected.
            promptFileOptions.Filter = "Drawing (*.dwg)|*.dwg|Design Web Format (*.dwf)|*.dwf|All files (*.*)|*.*";
            promptFileOptions.FilterIndex = 2;
            promptFileOptions.InitialDirectory = @"C:\Test";
            promptFileOptions.TransferRemoteFiles = false;
            PromptFileNameResult res = ed.GetFileNameForOpen(promptFileOptions);
        }

        [CommandMethod("ExGetFileNameForSave")]
        public static void ExampleGetFileNameForSave()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // The save dialog takes the same caption, name, filter, filter index and folder
            // settings; only the open options set TransferRemoteFiles.
            PromptSaveFileOptions promptFileOptions = new PromptSaveFileOptions("Select File");
            promptFileOptions.DialogCaption = "Dialog Caption";
            promptFileOptions.DialogName = "Dialog Name";
            promptFileOptions.Filter = "Drawing (*.dwg)|*.dwg|Design Web Format (*.dwf)|*.dwf|All files (*.*)|*.*";
            promptFileOptions.FilterIndex = 2;
            promptFileOptions.InitialDirectory = @"C:\Test";
            PromptFileNameResult res = ed.GetFileNameForSave(promptFileOptions);
        }

        /// <summary>
        /// UsePickSet ties the command to the pick-first selection; SetImpliedSelection below hands
        /// the filtered result back as that current selection.
        /// </summary>
        [CommandMethod("ExSelWithSubentities", CommandFlags.UsePickSet)]
        public static void ExampleSelWithSubentities()
        {
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;

            // TypedValue list for a select filter for all INSERT (block reference) entities
            // whose entities-follow flag is set (flag is on, value is 1).
            TypedValue[] values = new TypedValue[] 
                { 
                    new TypedValue((int)DxfCode.Start, "INSERT"), 
                    new TypedValue((int)66, 1)
                };

            // The filter combines its pairs so an entity must match both the type name and the
            // flag value.
            SelectionFilter filter = new SelectionFilter(values);

            try
            {
                // SelectAll scans the drawing without user picks; any status other than OK skips
                // both the message and the selection change.
                PromptSelectionResult psr = ed.SelectAll(filter);

                if (psr.Status == PromptStatus.OK)
                {
                    ed.WriteMessage("\nSelected {0} obj(s) with subentities.", psr.Value.Count);
                    ed.SetImpliedSelection(psr.Value);
                }
            }
            catch (Teigha.Runtime.Exception exc)
            {
                ed.WriteMessage(exc.Message);
            }
        }

        [CommandMethod("ExSelClosed", CommandFlags.UsePickSet)]
        public static void ExampleSelClosed()
        {
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;

            // TypedValue list for a select filter for all LWPOLYLINE
            // entities whose "Closed" property is set.
            TypedValue[] values = new TypedValue[] 
                { 
                    new TypedValue((int)DxfCode.Start, "lwpolyline"), 
                    new TypedValue((int)70, 1)
                };

            // Same select-all-then-imply flow as the previous command; only the filter pairs and
            // the message differ.
            SelectionFilter filter = new SelectionFilter(values);

            try
            {
                PromptSelectionResult psr = ed.SelectAll(filter);

                if (psr.Status == PromptStatus.OK)
                {
                    ed.WriteMessage("\nSelected {0} closed polyline(s).", psr.Value.Count);
                    ed.SetImpliedSelection(psr.Value);
                }
            }
            catch (Teigha.Runtime.Exception exc)
            {
                ed.WriteMessage(exc.Message);
            }
        }

        [CommandMethod("ExSelByColor", CommandFlags.UsePickSet)]
        public static void ExampleSelByColor()
        {
            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
            
            int color = 3; // Integer for Color = Green

            // TypedValue list for a select filter for all entities whose
            // Name ends with "line" and whose Color Index equals the
            // variable color integer value.
            TypedValue[] values = new TypedValue[] 
                { 
                    new TypedValue((int)DxfCode.Start, "*line"), 
                    new TypedValue((int)DxfCode.Color, color)
                };

            // The type name uses a wildcard, so any entity type whose name ends in "line", such as
            // LINE or LWPOLYLINE, matches when its color index also equals color.
            SelectionFilter filter = new SelectionFilter(values);

            try
            {
                PromptSelectionResult psr = ed.SelectAll(filter);

                if (psr.Status == PromptStatus.OK)
                {
                    // The count is the number of matches and the color is printed as its index
                    // number, here 3.
                    ed.WriteMessage("\nSelected {0} line(s) of color \"{1}\".", psr.Value.Count, color);
                    ed.SetImpliedSelection(psr.Value);
                }
            }
            catch (Teigha.Runtime.Exception exc)
            {
                ed.WriteMessage(exc.Message);
            }
        }

        [CommandMethod("ExStartCatchingEscKey")]
        public static void ExStartCatchingEscKey()
        {
            // Each run adds another subscription; running the start command twice makes the
            // handler fire twice per message until the stop command has also run twice.
            Application.PreTranslateMessage += new PreTranslateMessageEventHandler(PreTranslateEscKey);
        }

        [CommandMethod("ExStopCatchingEscKey")]
        public static void ExStopCatchingEscKey()
        {
            // Removes one subscription of the same static handler; with none attached the removal
            // does nothing.
            Application.PreTranslateMessage -= new PreTranslateMessageEventHandler(PreTranslateEscKey);
        }

        /// <summary>
        /// Windows message and key codes compared against intercepted messages: key-down,
        /// character, and the Escape virtual key.
        /// </summary>
        private const int WM_KEYDOWN = 256;
        private const int WM_CHAR = 258;
        private const int VK_ESCAPE = 27;

        /// <summary>
        /// Runs for each message passed through PreTranslateMessage while subscribed; it only
        /// reports Escape key-down messages and never alters the message.
        /// </summary>
        static void PreTranslateEscKey(object sender, PreTranslateMessageEventArgs e)
        {
            if (e.Message.message == WM_KEYDOWN)
            {
                if (e.Message.wParam.ToInt32() == VK_ESCAPE)
                {
                    // The hook stays attached after its command ends, so the null-conditional
                    // skips the message when no document is active.
                    Application.DocumentManager.MdiActiveDocument?.Editor.WriteMessage("\nEsc key pressed.");
                }
            }
        }

        [CommandMethod("ExStartCaps")]
        public static void ExStartCaps()
        {
            Application.PreTranslateMessage += new PreTranslateMessageEventHandler(PreTranslateCaps);
        }

        [CommandMethod("ExStopCaps")]
        public static void ExStopCaps()
        {
            Application.PreTranslateMessage -= new PreTranslateMessageEventHandler(PreTranslateCaps);
        }

        /// <summary>
        /// Rewrites character messages in place: a wParam from 97 through 122 is lowered by 32, so
        /// 100 is delivered as 68; other characters and message kinds pass through untouched.
        /// </summary>
        static void PreTranslateCaps(object sender, PreTranslateMessageEventArgs e)
        {
            if (e.Message.message == WM_CHAR)
            {
                if (e.Message.wParam.ToInt32() >= 97 && e.Message.wParam.ToInt32() <= 122)
                {
                    // MSG is a value type, so the code edits a copy and stores it back through
                    // e.Message for the new wParam to take effect.
                    System.Windows.Interop.MSG msg = e.Message;

                    msg.wParam = (IntPtr)(e.Message.wParam.ToInt32() - 32);

                    e.Message = msg;
                }
            }
        }
    }

    /// <summary>
    /// Registers two commands under a named group, each with an underscore-prefixed name and an
    /// unprefixed one; both only print a fixed line to the active document's editor.
    /// </summary>
    class ExLocalizedCommands
    {
        [CommandMethod("DOTNET_EXAMPLES", "_ExHello", "ExHello", CommandFlags.Modal)]
        public static void HelloCommand()
        {
            Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\nHello from DotNetExamples!");
        }

        [CommandMethod("DOTNET_EXAMPLES", "_ExGoodbye", "ExGoodbye", CommandFlags.Modal)]
        public static void GoodbyeCommand()
        {
            Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\nGoodbye from DotNetExamples!");
        }
    }
}
