/*
 * Four independent entry points: one selects the first and last entities and moves focus to the
 * drawing view, one saves a picture of the block behind each chosen block reference, one writes a
 * prompt through the late-bound COM application object, and one is a LISP function converting a
 * point through Utils.UcsToDisplay.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using LanlaZa.ApplicationServices;
using Teigha.Colors;
using Teigha.DatabaseServices;
using LanlaZa.EditorInput;
using Teigha.Geometry;
using LanlaZa.Internal;
using Teigha.Runtime;

using Core = LanlaZa.ApplicationServices.Core;

namespace DotNetExamples
{
    public static class ExUtils
    {
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
        [CommandMethod("ExSelectEntities")]
        public static void ExSelectEntities()
        {
            // Both ids come from Utils, and focus is sent to the drawing view afterwards.
            Utils.SelectObjects(new ObjectId[] { Utils.EntFirst(), Utils.EntLast() });
            Utils.SetFocusToDwgView();
        }

        [CommandMethod("ExCreateBlockImage")]
        public static void ExCreateBlockImage()
        {
            Editor ed = Core.Application.DocumentManager.MdiActiveDocument.Editor;
            Transaction t = HostApplicationServices.WorkingDatabase.TransactionManager.StartTransaction();
            try
            {
                // The start-code filter admits only INSERT entities, so every id below can be cast
                // to BlockReference.
                SelectionFilter selectionFilter = new SelectionFilter(new[] { new TypedValue((int)DxfCode.Start, "INSERT") });
                PromptSelectionOptions blockSelectionOpts = new PromptSelectionOptions();
                blockSelectionOpts.MessageForAdding = "Select block references";
                PromptSelectionResult blockSelectionRes = ed.GetSelection(blockSelectionOpts, selectionFilter);
                if (blockSelectionRes.Status != PromptStatus.OK) return;

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Bitmap (*.bmp)|*.bmp";
                sfd.DefaultExt = "bmp";
                sfd.Title = "Save Block Image";
                sfd.RestoreDirectory = true;
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                ObjectId[] blockRefIds = blockSelectionRes.Value.GetObjectIds();
                foreach (ObjectId blockRefId in blockRefIds)
                {
                    BlockReference blockRef = (BlockReference)t.GetObject(blockRefId, OpenMode.ForRead);
                    BlockTableRecord block = (BlockTableRecord)t.GetObject(blockRef.BlockTableRecord, OpenMode.ForRead);
                    // The name joins the block name and its handle, e.g. block Door with handle
                    // 1A3 gives Door_1A3.bmp, so two references to the same block propose the same
                    // file.
                    sfd.FileName = block.Name + "_" + block.Id.Handle.ToString() + ".bmp";

                    // One dialog per reference; cancelling any of them returns at once, keeping
                    // images already saved, and the finally block then disposes the transaction
                    // without a commit.
                    if (sfd.ShowDialog() != DialogResult.OK) return;

                    // Each picture is 100 by 100 pixels with a white background.
                    IntPtr hBitmap = Utils.GetBlockImage(block.Id, 100, 100, Color.FromColor(System.Drawing.Color.White));
                    try
                    {
                        using (System.Drawing.Image img = System.Drawing.Image.FromHbitmap(hBitmap))
                        {
                            img.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                    }
                    finally
                    {
                        DeleteObject(hBitmap);
                    }
                    block.Dispose();
                }
                t.Commit();
            }
            catch (System.Exception e)
            {
                // Any failure ends the loop and is only written to the command line.
                ed.WriteMessage("Exception: " + e.Message);
            }
            finally 
            { 
                t.Dispose(); 
            }
            return;   
        }

        [CommandMethod("ExComInterface")]
        public static void ExComInterface()
        {
            try
            {
                // dynamic defers member lookup to run time, so a missing member or COM error
                // surfaces as an exception caught below and shown in an alert.
                dynamic acadApp = Core.Application.AcadApplication;
                acadApp.ActiveDocument.Utility.Prompt("\nThis message is printed from .NET command via COM interface\n");
            }
            catch (System.Exception e)
            {
                Core.Application.ShowAlertDialog(e.Message);
            }
        }

        [LispFunction("ExModelUcsToDcs")]
        public static object ExModelUcsToDcs(ResultBuffer objLispArguments)
        {
            object retVal = null;
            // Returns null, which LISP sees as nil, unless the first argument is a 3D point;
            // further arguments are ignored.
            if (objLispArguments != null)
            {
                TypedValue[] tva = objLispArguments.AsArray();
                if ((tva.Length > 0) && (tva[0].TypeCode == (int)LispDataType.Point3d))
                {
                    retVal = Utils.UcsToDisplay((Point3d)tva[0].Value, false);
                }
            }
            return retVal;
        }
    }
}
