/*
 * Draws chosen lines as double-line bands. Three overrules are registered on Line, and each is
 * limited by an xdata filter to lines that carry xdata under LINE_OVERRULE. SetWidth registers
 * that application name if needed and stores a width as the real value in the xdata. GetWidth
 * reads the width back when a line is drawn, exploded or listed. TLO registers the overrules on
 * its first run and after that only toggles global overruling, regenerating each time so the
 * display follows.
 */
using System;
using System.Collections.Generic;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using LanlaZa.EditorInput;
using LanlaZa.ApplicationServices;
using Application = LanlaZa.ApplicationServices.Core.Application;

namespace Example_Net_API
{

   public static class OverruleExamples
   {
      private const string APP_NAME_OVERRULE = "LINE_OVERRULE";

      /// <summary>
      /// A negative value means no default has been set yet; SetWidth computes one on first use and
      /// then remembers the last width entered.
      /// </summary>
      private static double mdblDefaultWidth = -1.0;

	   /// <summary>
	   /// These stay null until the first TLO; a null draw overrule is the test for whether
	   /// registration has happened yet.
	   /// </summary>
	   private static ExDrawOverrule    mobjDrawOverrule = null;
	   private static ExExplodeOverrule mobjExplodeOverrule = null;
	   private static ExPropertiesOverrule mobjPropertiesOverrule = null;


      [CommandMethod("TLO")]
      public static void ToggleLineOverrule()
      {
         if (mobjDrawOverrule == null)
         {
            // Overruling is switched off while the three overrules are added and switched back on
            // only after all of them are registered.
            Overrule.Overruling = false;

            mobjDrawOverrule = new ExDrawOverrule();
            mobjDrawOverrule.SetXDataFilter(APP_NAME_OVERRULE);
            Overrule.AddOverrule(RXObject.GetClass(typeof(Line)), mobjDrawOverrule, false);

            mobjExplodeOverrule = new ExExplodeOverrule();
            mobjExplodeOverrule.SetXDataFilter(APP_NAME_OVERRULE);
            mobjExplodeOverrule.SetCustomFilter();
            Overrule.AddOverrule(RXObject.GetClass(typeof(Line)), mobjExplodeOverrule, false);

            mobjPropertiesOverrule = new ExPropertiesOverrule();
            mobjPropertiesOverrule.SetXDataFilter(APP_NAME_OVERRULE);
            Overrule.AddOverrule(RXObject.GetClass(typeof(Line)), mobjPropertiesOverrule, false);

            Overrule.Overruling = true;
         }
         else
         {
            // Later calls only flip the global switch, which affects every registered overrule and
            // not just these three.
            Overrule.Overruling = !Overrule.Overruling;
         }

         Application.DocumentManager.MdiActiveDocument.Editor.Regen();
      }

      [CommandMethod("SetWidth")]
      public static void SetWidth()
      {
         Document activedoc = Application.DocumentManager.MdiActiveDocument;
         Editor ed = activedoc.Editor;

         PromptSelectionOptions   objPSO = new PromptSelectionOptions();
         objPSO.MessageForAdding = "\nSelect lines: ";
         // Filters on DXF start code 0, so only LINE entities can be picked.
         SelectionFilter objSelFilter = new SelectionFilter(new TypedValue[] { new TypedValue((int)(DxfCode.Start), "LINE") }); 

         PromptSelectionResult selectionRes = ed.GetSelection(objPSO, objSelFilter);
         if (selectionRes.Status != PromptStatus.OK)
            return;

         PromptDistanceOptions objPDO = new PromptDistanceOptions("\nEnter Line width");
         if (mdblDefaultWidth < 0)
         {
             // The default is 100 millimetres in the drawing's insertion units, for example 0.1
             // when Insunits is meters or 10 when it is centimetres.
             mdblDefaultWidth = 100 * UnitsConverter.GetConversionFactor(UnitsValue.Millimeters, activedoc.Database.Insunits);
         }
         objPDO.DefaultValue = mdblDefaultWidth;
         objPDO.UseDefaultValue=true;
         // Pressing Enter accepts the default, and zero or negative entries are refused by the
         // prompt, so widths stored by this command are positive.
         objPDO.AllowNone=true;
         objPDO.AllowNegative = false;
         objPDO.AllowZero = false;

         PromptDoubleResult res = ed.GetDistance(objPDO);
         if (res.Status != PromptStatus.OK)
            return;

         // The accepted value becomes the default for the next run.
         mdblDefaultWidth = res.Value;

         // Start a transaction
         using(Transaction tr = activedoc.TransactionManager.StartTransaction())
         {
            foreach(SelectedObject selObj in selectionRes.Value)
            {
               Line objLine = tr.GetObject(selObj.ObjectId, OpenMode.ForWrite) as Line;
               if (objLine != null)
               {
                  SaveWidth(objLine, mdblDefaultWidth);
               }
            }//foreach

            // Save the changes to the database
            tr.Commit();
         }//Transaction 
      }

      private static void SaveWidth(Line objLine, double dblWidth)
      {
         // The application name must exist in the RegApp table before xdata can refer to it;
         // AddRegAppTableRecord adds it only when it is missing.
         AddRegAppTableRecord(APP_NAME_OVERRULE);
         if(objLine.Id.IsValid && !objLine.IsWriteEnabled)
         {
            // Need to open the object in write mode to modify the xdata
            objLine.UpgradeOpen();
         }
         // The xdata layout is the application name followed by one real, which GetWidth reads as
         // the second entry.
         ResultBuffer rb = new ResultBuffer(new TypedValue((int)(DxfCode.ExtendedDataRegAppName),  APP_NAME_OVERRULE),
                                            new TypedValue((int)(DxfCode.ExtendedDataReal), dblWidth));
         objLine.XData = rb;
         rb.Dispose();
      }

      /// <summary>
      /// Returns the second xdata value when it is a double and -10 otherwise, so callers treat any
      /// non-positive result as meaning no width.
      /// </summary>
      private static double GetWidth(Line objLine)
      {
         double dblWidth = -10.0;

         ResultBuffer rb = objLine.XData;
         if(rb != null)
         {
            TypedValue[] tvs = rb.AsArray();
            if (tvs.Length > 1)
            {
               dblWidth = (tvs[1].Value as double?).GetValueOrDefault(dblWidth);
            }
         }

         return dblWidth;
      }

      /// <summary>
      /// Runs its own transaction, which is committed even when the name already exists; when
      /// called from SetWidth it is nested inside the outer transaction.
      /// </summary>
      internal static void AddRegAppTableRecord(string regAppName)
      {
         Document doccurr = Application.DocumentManager.MdiActiveDocument;
         Database dbcurr = doccurr.Database;
         // Start a transaction
         using(Transaction tr = doccurr.TransactionManager.StartTransaction())
         {
            // Open the Registered Applications table for read
            RegAppTable rat = (RegAppTable)tr.GetObject(dbcurr.RegAppTableId, OpenMode.ForRead, false);
            if (!rat.Has(regAppName))
            {
               rat.UpgradeOpen();
               RegAppTableRecord ratr = new RegAppTableRecord();
               ratr.Name = regAppName;
               rat.Add(ratr);
               tr.AddNewlyCreatedDBObject(ratr, true);
            }

            // Save the new object to the database
            tr.Commit();
         }
      }

      //Overrules
      public class ExDrawOverrule : DrawableOverrule
      {
         #region Constructor
            public
            ExDrawOverrule()
            {}
         #endregion

         /// <summary>
         /// Draws two lines at half the width on either side of the line plus a circle of radius
         /// width/2 at the start point, then returns true so the line itself is drawn as well. For
         /// example, a line from (0,0,0) to (10,0,0) with width 2 gives vecDir (10,0,0) and vecRot
         /// (0,10,0). Scaling by 2/(2*10) turns vecRot into (0,1,0), so the bands lie at y=1 and
         /// y=-1 and the circle has radius 1 at the origin.
         /// </summary>
         public override bool WorldDraw(Drawable drawable, WorldDraw wd)
         {
            Line objLine = drawable as Line;
            if (objLine != null)
            {
               Vector3d vecDir = objLine.EndPoint.GetAsVector() - objLine.StartPoint.GetAsVector();
               // This vector is perpendicular to the line in the XY plane; it is zero both for
               // zero-length lines and for lines that run straight along Z.
               Vector3d vecRot = new Vector3d(-vecDir.Y, vecDir.X, 0);

               // Not accepting zero length lines
               if (vecRot.IsZeroLength())
               {
                  // This will draw the line normally
                  wd.Geometry.WorldLine(objLine.StartPoint, objLine.EndPoint);
               }
               else
               {
                  // Computing the width of the line bands
                  vecRot = vecRot * GetWidth(objLine) / (2 * vecRot.Length);

                  // Drawing the line bands from the line points
                  wd.Geometry.WorldLine(objLine.StartPoint + vecRot, objLine.EndPoint + vecRot);
                  wd.Geometry.WorldLine(objLine.StartPoint - vecRot, objLine.EndPoint - vecRot);

                  // Drawing the cap of the line 
                  Circle objCircle = new Circle();
                  // The temporary circle is only drawn into this WorldDraw and then disposed; it
                  // is never added to the database.
                  objCircle.Center = objLine.StartPoint;
                  objCircle.Radius = GetWidth(objLine) / 2;
                  objCircle.Normal = Vector3d.ZAxis;
                  objCircle.WorldDraw(wd);
                  objCircle.Dispose();
               }
            }
            // Return true to have the host draw the object geometry 
            return true;
         }

         public override void ViewportDraw(Drawable drawable, ViewportDraw vd)
         {
            Line objLine = drawable as Line;
            if (objLine != null)
            {
            }
         }
      }

      /// <summary>
      /// A line with a positive stored width explodes into its two offset curves; other entities,
      /// and lines with no width, explode the normal way.
      /// </summary>
      public class ExExplodeOverrule : TransformOverrule
      {
         public override void Explode(Entity entity, DBObjectCollection entitySet)
         {
            Line objLine = entity as Line;
            if (objLine != null)
            {
               // Get the width of the line
               double dblWidth = GetWidth(objLine);
               if(0 < dblWidth)
               {
                  AddExplodeEntities(objLine, dblWidth, entitySet);
               }
               else
               {
                  base.Explode(entity, entitySet);
               }
            }
            else
            {
               base.Explode(entity, entitySet);
            }
         }

         /// <summary>
         /// Each offset curve takes the original line's entity properties. The original's xdata is
         /// cut down to the application name alone, so GetWidth on that line afterwards returns
         /// -10.
         /// </summary>
         private void AddExplodeEntities(Line objLine, double dblWidth, DBObjectCollection entitySet)
         {
            // Need to create new line band polylines for the converted objects 
            DBObjectCollection objDbOT_1 = objLine.GetOffsetCurves(dblWidth/2);
            DBObjectCollection objDbOT_2 = objLine.GetOffsetCurves(-dblWidth/2);

            // It's more elegant to keep track of the boundaries and intentionally close it 
            // in order to make the band be recognized as a polyline when you use the TextScr command.    
            // But here is only for explore how can we do with .NET/MDC/ObjectARX. Usually we don't recommend  
            // that you discover new programmatic solution creating new boundary in AutoCAD which    
            // already have solutions before. Please read the document.
            List<DBObject> objLSBounList = new List<DBObject>();

            // remove the width from the original line's xdata 
            ResultBuffer rb = new ResultBuffer();
            rb.Add(new TypedValue((int)(DxfCode.ExtendedDataRegAppName),  APP_NAME_OVERRULE));
            // The line is opened for write because its xdata is replaced here.
            objLine.UpgradeOpen();
            objLine.XData = rb;

            #region "Top offset line polyline of line band"
            if(objDbOT_1!=null)
            {
               foreach(DBObject objDB in objDbOT_1)
               {
                  // Offset curves that carry xdata get the same name-only buffer, so they don't
                  // keep the width.
                  if(objDB.XData!=null)
                  {
                     objDB.XData = rb;
                  }
                  Entity objEntity = objDB as Entity;
                  if(objEntity != null)
                  {
                     objEntity.SetPropertiesFrom(objLine);
                  }
                  entitySet.Add(objDB);
               }
            }
            #endregion

            #region "Bottom offset line of line band"
            if(objDbOT_2!=null)
            {
               foreach(DBObject objDB in objDbOT_2)
               {
                  if(objDB.XData!=null)
                  {
                     objDB.XData = rb;
                  }
                  Entity objEntity = objDB as Entity;
                  if(objEntity != null)
                  {
                     objEntity.SetPropertiesFrom(objLine);
                  }
                  entitySet.Add(objDB);
               }
            }

            #endregion            
         }
      }

      #region "Internal Classes"

      /// <summary>
      /// Adds the stored width to the LIST output after the standard entity properties; any
      /// exception raised while listing is swallowed, so LIST carries on.
      /// </summary>
      internal class ExPropertiesOverrule : PropertiesOverrule
      {
         public override void List(Entity objEntity)
         {
            try
            {
               // Have the LIST command print all the base Entity properties. 
               base.List(objEntity);
               Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\n");
               Line objLine = objEntity as Line;
               if (objLine != null)
               {
                  double dblWidth = GetWidth(objLine);
                  if (0 < dblWidth)
                  {
                     Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\n     Double Line:\n       Width: {0}\n", dblWidth);
                  }
                  else
                  {
                     Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\nERROR: XData not attached!!!\n", dblWidth);
                  }
               }
            }
            catch(System.Exception)
            {
            }
         }
      }

      #endregion
   }//end OverruleExamples
}//end namespace
