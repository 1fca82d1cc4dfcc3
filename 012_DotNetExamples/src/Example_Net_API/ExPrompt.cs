/*
 * Modal commands that each build one prompt-options object, pass it to the active document's
 * Editor and echo the result to the command line. Each command fetches the editor from the
 * MDI-active document when it runs, so they share no state and can run in any order. Most print
 * only on PromptStatus.OK. The angle, double, integer and point commands print Status, Value and
 * StringResult every time, so cancel, None and keyword outcomes show up too. The corner command
 * chains a point prompt into a corner prompt.
 */
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using DocumentCore = LanlaZa.ApplicationServices.Core.Application;
using Application = LanlaZa.ApplicationServices.Application;
using System;

namespace Example_Net_API
{
    public static class ExPrompt
    {
        #region PromptSelectionResult

        /// <summary>
        /// Lists each selected object with its DXF class name and how it was picked, then its
        /// transform and container chain when the selection carries optional details.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "_ExDetailSelection", "ExDetailSelection", CommandFlags.Modal)]
        public static void ExDetailSelection()
        {
            Document mdiActiveDocument = DocumentCore.DocumentManager.MdiActiveDocument;
            Editor editor = mdiActiveDocument.Editor;
            PromptSelectionOptions options = new PromptSelectionOptions();
            // With duplicates allowed, the reported count can include the same ObjectId more than
            // once.
            options.AllowDuplicates = true;
            options.AllowSubSelections = true;
            options.ForceSubSelections = true;
            // Asks the editor to prepare OptionalDetails for each SelectedObject, which the
            // details block below reads.
            options.PrepareOptionalDetails = true;
            PromptSelectionResult ss = editor.GetSelection(options);
            if (ss.Status == PromptStatus.OK)
            {
                editor.WriteMessage("\nFollowing Entities selected ({0}):", ss.Value.Count);
                foreach (SelectedObject so in ss.Value)
                {
                    ObjectId objectId = so.ObjectId;
                    editor.WriteMessage("\n  {0}: {1} [Selection Method: {2}]", objectId, objectId.ObjectClass.DxfName, so.SelectionMethod);

                    SelectionMethod selMethod = so.SelectionMethod;

                    // OptionalDetails may be null for an object that has none, so it is checked
                    // before Transform and the containers are read.
                    if (so.OptionalDetails != null)
                    {
                        editor.WriteMessage("\n    Details:");
                        editor.WriteMessage("\n      Transform: {0}", so.OptionalDetails.Transform);
                        // GetContainers returns the ids of the objects that contain the picked
                        // one, and each is printed with its DXF name; an empty array prints only
                        // the Entities header.
                        ObjectId[] objIds = so.OptionalDetails.GetContainers();
                        editor.WriteMessage("\n      Entities:");
                        foreach (ObjectId objId in objIds)
                        {
                            editor.WriteMessage("\n        {0}: {1}", objId, objId.ObjectClass.DxfName);
                        }
                    }
                }
            }
        }

        #endregion PromptSelectionResult

        #region PromptNestedEntityResult

        /// <summary>
        /// Picks one entity even when it lies inside another object and reports its id, DXF name,
        /// picked point and the Transform that comes with the nested result.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "_ExNestedEntity", "ExNestedEntity", CommandFlags.Modal)]
        public static void ExNestedEntity()
        {
            Document mdiActiveDocument = DocumentCore.DocumentManager.MdiActiveDocument;
            Editor editor = mdiActiveDocument.Editor;
            PromptNestedEntityOptions opt = new PromptNestedEntityOptions("\nSelect Nested Entity");
            opt.Keywords.Add("Aaa");
            opt.Keywords.Add("Bbb");
            // The keywords Aaa and Bbb are appended to the prompt text, with Bbb as the default,
            // but only the OK branch prints, so a keyword answer produces no output.
            opt.AppendKeywordsToMessage = true;
            opt.Keywords.Default = "Bbb";
            // Empty input is accepted as an answer; it also falls outside the OK branch and prints
            // nothing.
            opt.AllowNone = true;
            PromptNestedEntityResult result = editor.GetNestedEntity(opt);
            if (result.Status == PromptStatus.OK)
            {
                editor.WriteMessage("\n  {0}: {1} \n  PickedPoint: {2}\n  Transform: {3}",
                                    result.ObjectId, result.ObjectId.ObjectClass.DxfName, result.PickedPoint, result.Transform);
            }
        }

        #endregion PromptNestedEntityResult

        #region PromptKeywordOptions/PromptResult

        /// <summary>
        /// Asks for a keyword twice: first through a configured options object, then through the
        /// overload that takes only a message and a keyword array, with the same three-way report
        /// after each.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "ExGetKeywords", "ExGetKeywords", CommandFlags.Modal)]
        public static void ExGetKeywords()
        {
            Document mdiActiveDocument = DocumentCore.DocumentManager.MdiActiveDocument;
            Editor editor = mdiActiveDocument.Editor;
            PromptKeywordOptions opt = new PromptKeywordOptions("\nType Keyword");
            // With arbitrary input off, only one of the five listed keywords is accepted as an
            // answer.
            opt.AllowArbitraryInput = false;
            opt.AllowNone = true;
            opt.Keywords.Add("Aaa");
            opt.Keywords.Add("Bbb");
            opt.Keywords.Add("Ccc");
            opt.Keywords.Add("Ddd");
            opt.Keywords.Add("Eee");
            opt.AppendKeywordsToMessage = true;
            opt.Keywords.Default = "Ddd";
            PromptResult result = editor.GetKeywords(opt);
            // OK and Keyword both print StringResult, so a chosen keyword is reported the same way
            // whichever of the two statuses comes back; any other status, such as a cancel, prints
            // the status itself.
            if (result.Status == PromptStatus.OK)
            {
                editor.WriteMessage("\nKeyword {0}", result.StringResult);
            }
            else if (result.Status == PromptStatus.Keyword)
            {
                editor.WriteMessage("\nKeyword {0}", result.StringResult);
            }
            else
            {
                editor.WriteMessage("\nKeyword Error {0}", result.Status);
            }

            // This overload gets no options object, so the AllowNone setting and the Ddd default
            // from the first prompt do not apply here.
            result = editor.GetKeywords("\nType Keyword", new string[] { "Aaa", "Bbb", "Ccc", "Ddd", "Eee" });
            if (result.Status == PromptStatus.OK)
            {
                editor.WriteMessage("\nKeyword {0}", result.StringResult);
            }
            else if (result.Status == PromptStatus.Keyword)
            {
                editor.WriteMessage("\nKeyword {0}", result.StringResult);
            }
            else
            {
                editor.WriteMessage("\nKeyword Error {0}", result.Status);
            }
        }

        #endregion PromptKeywordOptions / PromptResult

        #region PromptDoubleOptions - GetDistance

        [CommandMethod("DOTNET_EXAMPLES", "_ExGetDistance", "ExGetDistance", CommandFlags.Modal)]
        public static void ExGetDistance()
        {
            Document mdiActiveDocument = DocumentCore.DocumentManager.MdiActiveDocument;
            Editor editor = mdiActiveDocument.Editor;
            PromptDistanceOptions distOpt = new PromptDistanceOptions("\nDotNet:  Starting point for distance: ");
            distOpt.DefaultValue = 0;
            // With a default of 0 and UseDefaultValue set, 0 is offered as the answer when nothing
            // is typed.
            distOpt.UseDefaultValue = true;
            distOpt.AllowNone = true;

            // These are options which are now available:
            distOpt.AllowArbitraryInput = false;

            // Zero is accepted but negative values are refused by the prompt, so a printed
            // distance is never below 0.
            distOpt.AllowZero = true;
            distOpt.AllowNegative = false;

            PromptDoubleResult dres = editor.GetDistance(distOpt);

            if (dres.Status == PromptStatus.OK)
            {
                editor.WriteMessage("\nDistance = {0}", dres.Value);
            }
        }

        #endregion PromptDoubleOptions - GetDistance

        #region PromptAngleOptions - GetAngle

        [CommandMethod("DOTNET_EXAMPLES", "_ExGetAngle", "ExGetAngle", CommandFlags.Modal)]
        public static void ExGetAngle()
        {
            PromptAngleOptions opts = new PromptAngleOptions("\nEnter Angle");
            opts.AllowNone = true;
            opts.AllowZero = true;
            opts.AllowArbitraryInput = true;
            opts.UseBasePoint = false;
            // Angles are in radians: Math.PI / 2 is about 1.5708, a quarter turn, and that is the
            // default offered.
            opts.DefaultValue = Math.PI / 2;
            opts.UseDashedLine = false;
            opts.UseAngleBase = false;
            opts.UseDefaultValue = true;

            Editor editor = DocumentCore.DocumentManager.MdiActiveDocument.Editor;

            PromptDoubleResult pdr = editor.GetAngle(opts);

            // Printed whatever the status, so a cancel, None or typed text shows in Status and
            // StringResult instead of being filtered out.
            editor.WriteMessage(
                "\nStatus: {0}\nValue: {1}\nString Result: {2}",
                pdr.Status, pdr.Value, pdr.StringResult);
        }

        #endregion PromptAngleOptions - GetAngle

        #region PromptCornerOptions - GetCorner

        /// <summary>
        /// Needs two inputs in order: a base point, then the opposite corner of a rectangle
        /// measured from it.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "_ExGetCorner", "ExGetCorner", CommandFlags.Modal)]
        public static void ExGetCorner()
        {
            Editor editor = DocumentCore.DocumentManager.MdiActiveDocument.Editor;

            PromptPointResult point1 = editor.GetPoint("\nBase Point");

            // The corner options are built from point1.Value, so the corner prompt runs only after
            // the first prompt returns OK; a cancel there ends the command with no output.
            if (point1.Status == PromptStatus.OK)
            {
                PromptCornerOptions cornOpts = new PromptCornerOptions("\nEnter Corner", point1.Value);
                cornOpts.AllowNone = true;
                cornOpts.AllowArbitraryInput = true;
                cornOpts.LimitsChecked = false;
                cornOpts.UseDashedLine = false;

                PromptPointResult pdr = editor.GetCorner(cornOpts);

                editor.WriteMessage(
                    "\nStatus: {0}\nValue: {1}\nString Result: {2}",
                    pdr.Status, pdr.Value, pdr.StringResult);
            }
        }

        #endregion PromptCornerOptions - GetCorner

        #region PromptDoubleOptions - GetDouble

        [CommandMethod("DOTNET_EXAMPLES", "_ExGetDouble", "ExGetDouble", CommandFlags.Modal)]
        public static void ExGetDouble()
        {
            PromptDoubleOptions opts = new PromptDoubleOptions("\nEnter Double");
            opts.AllowNone = true;
            opts.AllowZero = true;
            // Arbitrary text is allowed and comes back in StringResult rather than Value, which is
            // why both are printed.
            opts.AllowArbitraryInput = true;
            // 500 is offered as the default answer when nothing is typed.
            opts.DefaultValue = 500;
            opts.UseDefaultValue = true;

            Editor editor = DocumentCore.DocumentManager.MdiActiveDocument.Editor;

            PromptDoubleResult pdr = editor.GetDouble(opts);

            editor.WriteMessage(
                "\nStatus: {0}\nValue: {1}\nString Result: {2}",
                pdr.Status, pdr.Value, pdr.StringResult);
        }

        #endregion PromptDoubleOptions - GetDouble

        #region PromptIntegerOptions - GetInteger

        [CommandMethod("DOTNET_EXAMPLES", "_ExGetInteger", "ExGetInteger", CommandFlags.Modal)]
        public static void ExGetInteger()
        {
            // Works like ExGetDouble, except that PromptIntegerResult.Value is an int.
            PromptIntegerOptions opts = new PromptIntegerOptions("\nEnter Integer");
            opts.AllowNone = true;
            opts.AllowZero = true;
            opts.AllowArbitraryInput = true;
            opts.DefaultValue = 500;
            opts.UseDefaultValue = true;

            Editor editor = DocumentCore.DocumentManager.MdiActiveDocument.Editor;

            PromptIntegerResult pir = editor.GetInteger(opts);

            editor.WriteMessage(
                "\nStatus: {0}\nValue: {1}\nString Result: {2}",
                pir.Status, pir.Value, pir.StringResult);
        }

        #endregion PromptIntegerOptions - GetInteger

        #region PromptPointOptions - GetPoint

        [CommandMethod("DOTNET_EXAMPLES", "_ExGetPoint", "ExGetPoint", CommandFlags.Modal)]
        public static void ExGetPoint()
        {
            PromptPointOptions opts = new PromptPointOptions("\nEnter Point");
            opts.AllowNone = true;
            opts.AllowArbitraryInput = true;
            // With limits checking off, points outside the drawing limits are accepted.
            opts.LimitsChecked = false;

            Editor editor = DocumentCore.DocumentManager.MdiActiveDocument.Editor;

            PromptPointResult ppr = editor.GetPoint(opts);

            editor.WriteMessage(
                "\nStatus: {0}\nValue: {1}\nString Result: {2}",
                ppr.Status, ppr.Value, ppr.StringResult);
        }

        #endregion PromptPointOptions - GetPoint

        #region PromptStringOptions - GetString

        [CommandMethod("DOTNET_EXAMPLES", "_ExGetString", "ExGetString", CommandFlags.Modal)]
        public static void ExGetString()
        {
            PromptStringOptions opts = new PromptStringOptions("\nEnter String");
            // With AllowSpaces set, a space becomes part of the string and only Enter ends the
            // input.
            opts.AllowSpaces = true;
            opts.DefaultValue = "Test";
            opts.UseDefaultValue = true;

            Editor editor = DocumentCore.DocumentManager.MdiActiveDocument.Editor;

            PromptResult ppr = editor.GetString(opts);

            editor.WriteMessage("\nStatus: {0}\nValue: {1}", ppr.Status, ppr.StringResult);
        }

        #endregion PromptStringOptions - GetString

        #region promptEntityOptions - GetText

        /// <summary>
        /// Registered in the TEST group with UsePickSet rather than Modal. Prompts for one
        /// single-line or multiline text entity and reports its DXF name and class name.
        /// </summary>
        [CommandMethod("TEST", "_ExGetText", "ExGetText", CommandFlags.UsePickSet)]
        public static void ExGetText()
        {
            Document ed = DocumentCore.DocumentManager.MdiActiveDocument;
            Editor editor = ed.Editor;
            Database db = ed.Database;
            ObjectId hOwner = ObjectId.Null;

            // Select a text or an mtext.
            PromptEntityOptions optsStore = new PromptEntityOptions("\nSelect a Text or a MText ");
            optsStore.SetRejectMessage("\nError");
            // exactMatch is false, so classes derived from DBText and MText are accepted too;
            // picking any other object shows the reject message and the prompt asks again.
            optsStore.AddAllowedClass(typeof(DBText), false);
            optsStore.AddAllowedClass(typeof(MText), false);

            PromptEntityResult resultFrame = editor.GetEntity(optsStore);
            // Any non-OK status, including a cancel, ends the command before the picked id is
            // used.
            if (resultFrame.Status != PromptStatus.OK) return;
            else hOwner = resultFrame.ObjectId;
            editor.WriteMessage("\nStatus: {0}\nDfxName: {1} \nName: {2}", resultFrame.Status, resultFrame.ObjectId.ObjectClass.DxfName, resultFrame.ObjectId.ObjectClass.Name);
        }
        #endregion promptEntityOptions - GetText
    }
}
