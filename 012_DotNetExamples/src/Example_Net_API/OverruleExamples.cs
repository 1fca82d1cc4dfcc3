/*
 * Draws lines that carry a width in XData under the "LINE_OVERRULE" application as double lines,
 * explodes them into two offset curves, and adds the width to their property listing. The TLO
 * command registers draw, explode and properties overrules on Line the first time it runs; later
 * runs only flip the global Overruling switch. The SetWidth command writes a width into the XData
 * of the selected lines, and GetWidth reads it back for all three overrules. The overrule
 * instances and the last width entered are kept in static fields between command calls.
 */
using System;
using System.Collections.Generic;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Colors;
using LanlaZa.DatabaseServices;

using Teigha.Geometry;

using Teigha.Runtime;

using LanlaZa.ApplicationServices.Core;
using Teigha.GraphicsInterface;
using Application = LanlaZa.ApplicationServices.Core.Application;

namespace Example_Net_API
{
    public static class OverruleExamples
    {
        #region Line Overrule

        /// <summary>
        /// The XData application name used as the filter for all three overrules; it is registered
        /// in the RegApp table before any XData is written under it.
        /// </summary>
        private const string APP_NAME_OVERRULE = "LINE_OVERRULE";
        /// <summary>
        /// Negative means no default has been computed yet; the first SetWidth call replaces it
        /// with 100 mm in drawing units.
        /// </summary>
        private static double mdblDefaultWidth = -1.0;
        private static ExDrawOverrule mobjDrawOverrule;
        private static ExExplodeOverrule mobjExplodeOverrule;
        private static ExPropertiesOverrule mobjPropertiesOverrule;

        // Enables or disables the Overrule.
        [CommandMethod("TLO")]
        public static void ToggleLineOverrule()
        {
            // A null draw overrule means this is the first call, so all three overrules are
            // created and registered; on later calls they already exist and only the switch is
            // toggled.
            if (mobjDrawOverrule == null)
            {
                // Set Overruling to false to make instantiating and 
                // registering overrules safer
                Overrule.Overruling = false;
                // Create and register the new overrule objects
                mobjDrawOverrule = new ExDrawOverrule();
                // With this filter, only lines carrying XData of this application are overruled,
                // and other lines draw normally.
                mobjDrawOverrule.SetXDataFilter(APP_NAME_OVERRULE);
                Overrule.AddOverrule(RXObject.GetClass(typeof(Line)), mobjDrawOverrule, false);

                mobjExplodeOverrule = new ExExplodeOverrule();
                mobjExplodeOverrule.SetXDataFilter(APP_NAME_OVERRULE);
                mobjExplodeOverrule.SetCustomFilter();
                Overrule.AddOverrule(RXObject.GetClass(typeof(Line)), mobjExplodeOverrule, false);

                mobjPropertiesOverrule = new ExPropertiesOverrule();
                mobjPropertiesOverrule.SetXDataFilter(APP_NAME_OVERRULE);
                Overrule.AddOverrule(RXObject.GetClass(typeof(Line)), mobjPropertiesOverrule, false);

                // Enable Overruling.
                Overrule.Overruling = true;
            }
            else
            {
                // Toggle the Overruling property.
                Overrule.Overruling = !Overrule.Overruling;
            }
            // Refresh the editor.
            Application.DocumentManager.MdiActiveDocument.Editor.Regen();
        }

        [CommandMethod("SetWidth")]
        public static void SetWidth()
        {
            Document oDoc = Application.DocumentManager.MdiActiveDocument;
            Editor oEditor = oDoc.Editor;
            PromptSelectionOptions oPro = new PromptSelectionOptions();
            oPro.MessageForAdding = "\nSelect lines: ";
            // The filter limits the selection to entities whose DXF type is LINE.
            SelectionFilter oSelFilter = new SelectionFilter(new TypedValue[] { new TypedValue((int)DxfCode.Start, "LINE") });
            PromptSelectionResult oSelResult = oEditor.GetSelection(oPro, oSelFilter);
            if (oSelResult.Status != PromptStatus.OK)
                return;
            PromptDistanceOptions oPDOptions = new PromptDistanceOptions("\nEnter Line width");
            if (mdblDefaultWidth < 0)
                mdblDefaultWidth = 100.0 * UnitsConverter.GetConversionFactor(UnitsValue.Millimeters, oDoc.Database.Insunits); // Convert 100mm to the drawings unit type

            oPDOptions.DefaultValue = mdblDefaultWidth;
            oPDOptions.UseDefaultValue = true;
            // Zero and negative distances are refused, so any width stored by this command is
            // positive, which is what the explode and list overrules test for.
            oPDOptions.AllowNone = true;
            oPDOptions.AllowNegative = false;
            oPDOptions.AllowZero = false;
            // Get the line width
            PromptDoubleResult oPrDouleRes = oEditor.GetDistance(oPDOptions);
            if (oPrDouleRes.Status != PromptStatus.OK)
                return;
            // The accepted value becomes the default offered the next time the command runs.
            mdblDefaultWidth = oPrDouleRes.Value;
            using (Transaction objTrans = oDoc.TransactionManager.StartTransaction())
            {
                foreach (SelectedObject oLineName in oSelResult.Value)
                {
                    // The cast uses as, so any selected object that is not a Line is skipped.
                    Line oLineInArray = objTrans.GetObject(oLineName.ObjectId, OpenMode.ForWrite) as Line;
                    if (oLineInArray != null)
                        SaveWidth(oLineInArray, mdblDefaultWidth);
                }
                objTrans.Commit();
            }
        }

        private static void SaveWidth(Line objLine, double dblWidth)
        {
            // The application name has to exist in the RegApp table before XData can be attached
            // under it; this opens its own transaction inside the caller's.
            AddRegAppTableRecord(APP_NAME_OVERRULE);

            if (objLine.Id.IsValid)
            {
                //Check to make sure the object is open for write. If it is not then
                //upgrade the open.
                if (!objLine.IsWriteEnabled)
                    objLine.UpgradeOpen();
            }

            //Create the result buffer to attach to the entity.
            ResultBuffer regAppBuffer = new ResultBuffer(new TypedValue(1001, APP_NAME_OVERRULE),
                                                         new TypedValue(1040, dblWidth));
            //Attach the result buffer to the line entity.
            objLine.XData = regAppBuffer;
            // The buffer is disposed once it has been assigned to the line.
            regAppBuffer.Dispose();
        }

        /// <summary>
        /// Returns -10 when the line has no XData, or when its second typed value (index 1, after
        /// the 1001 application-name entry) is not a double.
        /// </summary>
        private static double GetWidth(Line objLine)
        {
            // Width returned when no width is attached to the line.
            double dblWidth = -10;

            ResultBuffer oResBuffer = objLine.XData;
            if (oResBuffer != null)
            {
                TypedValue[] resArray = oResBuffer.AsArray();
                dblWidth = (resArray[1].Value as double?) ?? dblWidth;
            }

            return dblWidth;
        }

        /// <summary>
        /// Opens the table for read and upgrades only when the name is missing, so repeated calls
        /// add no duplicate records.
        /// </summary>
        internal static void AddRegAppTableRecord(string regAppName)
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;

            // Start transaction
            using (Transaction tr = doc.TransactionManager.StartTransaction())
            {
                // Open the Registered Application table for read
                RegAppTable acRegAppTbl;
                acRegAppTbl = (RegAppTable)tr.GetObject(db.RegAppTableId, OpenMode.ForRead, false);

                //Check if the registered application name is 
                //already added to the Registered Application table
                if (!acRegAppTbl.Has(regAppName))
                {
                    acRegAppTbl.UpgradeOpen();

                    //Define the new RegApp record
                    RegAppTableRecord acRegAppTblRec;
                    acRegAppTblRec = new RegAppTableRecord();
                    acRegAppTblRec.Name = regAppName;

                    acRegAppTbl.Add(acRegAppTblRec);
                    // Registers the new record with the transaction so it is committed with it.
                    tr.AddNewlyCreatedDBObject(acRegAppTblRec, true);
                }

                tr.Commit();
            }

        }
        public class ExDrawOverrule : DrawableOverrule
        {
            public ExDrawOverrule()
            {
            }

            /// <summary>
            /// Builds the perpendicular (-Y, X, 0) in the XY plane; e.g. a line from (0,0) to
            /// (10,0) with width 4 gives normal (0,10), scaled by 4/(2*10) to (0,2), so lines are
            /// drawn at y=2 and y=-2 and a circle of radius 2 is drawn at the start point.
            /// </summary>
            public override bool WorldDraw(Drawable drawable, WorldDraw wd)
            {
                // If the drawable can be overruled and the gettype == line
                Line objLine = drawable as Line;
                if (objLine != null)
                {
                    var lineVect = objLine.EndPoint.GetAsVector() - objLine.StartPoint.GetAsVector();
                    var normal = new Vector3d(-lineVect.Y, lineVect.X, 0.0);
                    // A zero-length perpendicular happens when the line has no extent in X or Y,
                    // and the plain line is drawn instead.
                    if (normal.IsZeroLength())
                        wd.Geometry.WorldLine(objLine.StartPoint, objLine.EndPoint);
                    else
                    {
                        normal *= GetWidth(objLine) / (2.0 * normal.Length);
                        wd.Geometry.WorldLine(objLine.StartPoint + normal, objLine.EndPoint + normal);
                        wd.Geometry.WorldLine(objLine.StartPoint - normal, objLine.EndPoint - normal);
                        using (Circle drwLine = new Circle(objLine.StartPoint, Vector3d.ZAxis, GetWidth(objLine) / 2.0))
                            drwLine.WorldDraw(wd);
                    }
                }
                return true;
            }

            /// <summary>
            /// An empty override, so the overrule adds no viewport-dependent graphics.
            /// </summary>
            public override void ViewportDraw(Drawable drawable, ViewportDraw vd)
            {
            }
        }

        public class ExExplodeOverrule : TransformOverrule
        {
            /// <summary>
            /// Lines with a positive width explode into their two offset sides; every other case
            /// falls through to the default explode.
            /// </summary>
            public override void Explode(Entity entity, DBObjectCollection entitySet)
            {
                // Type to Cast too
                Line objLine = entity as Line;
                if (objLine != null)
                {
                    double dblWidth = GetWidth(objLine);
                    if (dblWidth > 0.0)
                        AddExplodeEntities(objLine, dblWidth, entitySet);
                    else
                        base.Explode(entity, entitySet);
                }
                else
                    base.Explode(entity, entitySet);
            }

            private void AddExplodeEntities(Line objLine, double dblWidth, DBObjectCollection entitySet)
            {
                // Create offsets for each side of the line
                var leftSide = objLine.GetOffsetCurves(dblWidth / 2.0);
                var rightSide = objLine.GetOffsetCurves(-dblWidth / 2.0);

                // Remove the overrule XData from the exploded entities
                ResultBuffer xBuffer = new ResultBuffer();

                xBuffer.Add(new TypedValue(1001, OverruleExamples.APP_NAME_OVERRULE));
                // This buffer holds only the application-name entry, and it is reused for the
                // source line and for any offset curve that already has XData.
                ResultBuffer ResBuffer = xBuffer;
                objLine.UpgradeOpen();
                objLine.XData = ResBuffer;

                // Add offset geometry on left to exploded collection
                if (leftSide != null)
                {
                    foreach (DBObject obj in leftSide)
                    {
                        if (obj.XData != null)
                            obj.XData = ResBuffer;
                        // Set properties from exploded entity
                        Entity e = obj as Entity;
                        if (e != null)
                            e.SetPropertiesFrom(objLine);
                        entitySet.Add(obj);
                    }
                }

                // Add offset geometry on right to exploded collection
                if (rightSide != null)
                {
                    foreach (DBObject obj in rightSide)
                    {
                        if (obj.XData != null)
                            obj.XData = ResBuffer;
                        // Set properties from exploded entity
                        Entity e = obj as Entity;
                        if (e != null)
                            e.SetPropertiesFrom(objLine);
                        entitySet.Add(obj);
                    }
                }
            }
        }

        //Properties overrule that is called when the properties of the line are listed.
        internal class ExPropertiesOverrule : PropertiesOverrule
        {
            /// <summary>
            /// Writes the default listing first, then a blank line, then the width when it is
            /// positive or an error text when it is not; any exception is caught and discarded, so
            /// the listing itself never throws.
            /// </summary>
            public override void List(Entity objEntity)
            {
                try
                {
                    base.List(objEntity);

                    // Skip a line to create space for the new information.
                    Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\n");

                    // If the entity is a line object then list the width it is using.
                    Line objLine = objEntity as Line;
                    if (objLine != null)
                    {
                        double dblWidth = GetWidth(objLine);
                        if (dblWidth > 0)
                            Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\n     Double Line:\n       Width: {0}\n", dblWidth);
                        else
                            Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\nERROR: XData not attached!!!\n", dblWidth);
                    }
                }
                catch (System.Exception)
                { }
            }
        }
        #endregion
    }
}
