/*
 * Holds standalone editor commands and one LISP function, each of which fetches the active
 * document on its own. The commands list loaded assemblies, zoom to the drawing extents, and draw
 * a three-point circle through Editor.Command from either strings or Point3d values. Others show
 * how a bad Command argument ends up in the catch block, hatch the region around a picked point,
 * and show the main window's text. The LISP function traces boundaries at fixed seed points and
 * checks each one with TestPolyline, turning the first failure into a numeric code. The methods
 * share no state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;

using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

using LanlaZa.ApplicationServices;
using LanlaZa.Runtime;
using LanlaZa.DatabaseServices;
using LanlaZa.EditorInput;
using Core = LanlaZa.ApplicationServices.Core;

namespace DotNetExamples
{
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    public class ExEditorCommand
    {
        #region Public methods

        //	Application specific functions

        [CommandMethod("ExLoadedAssemblies")]
        public static void ExLoadedAssemblies()
        {
            StringBuilder sb = new StringBuilder();
            System.Reflection.Assembly[] aAssemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (System.Reflection.Assembly oAssembly in aAssemblies)
            {
                String fileName = oAssembly.Location;
                // Locations containing "Microsoft" are replaced by the manifest module name. Other
                // paths longer than 70 characters keep only their first and last 32 characters
                // around " ... ", so a 100-character path shrinks to 32 + 5 + 32 = 69 characters.
                if (fileName.Contains("Microsoft"))
                {
                    fileName = oAssembly.ManifestModule.Name;
                }
                else if (fileName.Length > 70)
                {
                    fileName = fileName.Substring(0, 32) + " ... " + fileName.Substring(fileName.Length - 32);
                }
                sb.Append(fileName);
                sb.Append("\n");
            }
            MessageBox.Show(sb.ToString(), "Loaded assemblies");
        }

        [CommandMethod("ExNetZoom")]
        public static void ExNetZoom()
        {
            Document doc = Core.Application.DocumentManager.MdiActiveDocument;

            // The extents give the drawing's bounding box. Z is dropped because the view center
            // and size are two-dimensional.
            Point3d MinPoint3d = doc.Database.Extmin;
            Point3d MaxPoint3d = doc.Database.Extmax;

            Point2d P1 = new Point2d(MinPoint3d.X, MinPoint3d.Y);
            Point2d P2 = new Point2d(MaxPoint3d.X, MaxPoint3d.Y);

            // The view record is never added to a view table. It only carries the values for
            // SetCurrentView and is disposed right after.
            using (ViewTableRecord view = new ViewTableRecord())
            {
                double width = System.Math.Abs(P2.X - P1.X);
                double height = System.Math.Abs(P2.Y - P1.Y);

                // The center is P1 offset by half the width and height. For example, extents (0,0)
                // to (100,50) give width 100, height 50 and center (50,25).
                view.CenterPoint = P1 + new Vector2d(width / 2, height / 2);
                view.Width = width;
                view.Height = height;
                doc.Editor.SetCurrentView(view);
            }
        }


        [CommandMethod("ExDrawCircleFromStrings")]
        public static void ExampleCircleFromStrings()
        {
            try
            {
                Document doc = Core.Application.DocumentManager.MdiActiveDocument;
                Editor ed = doc.Editor;

                // The points are passed as comma-separated coordinate text. They are the same
                // three points that ExDrawCircleFromPoints passes as Point3d values.
                string P1 = " 10.0, 10.0, 0.0 ";
                string P2 = "  4.5,  4.5, 0.0 ";
                string P3 = " 10.0,  0.0, 0.0 ";

                // "3P" picks the three-point option of CIRCLE, and each later argument answers one
                // point prompt. An exception from the command is shown in a message box instead of
                // propagating.
                ed.Command("CIRCLE", "3P", P1, P2, P3);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [CommandMethod("ExDrawCircleFromPoints")]
        public static void ExDrawCircleFromPoints()
        {
            try
            {
                Document doc = Core.Application.DocumentManager.MdiActiveDocument;
                Editor ed = doc.Editor;

                Point3d P1 = new Point3d(10.0, 10.0, 0.0);
                Point3d P2 = new Point3d(4.5, 4.5, 0.0);
                Point3d P3 = new Point3d(10.0, 0.0, 0.0);

                // This is the same call as above, with Point3d arguments in place of coordinate
                // strings.
                ed.Command("CIRCLE", "3P", P1, P2, P3);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        [CommandMethod("ExDrawCircleException")]
        public static void ExDrawCircleException()
        {
            try
            {
                Document doc = Core.Application.DocumentManager.MdiActiveDocument;
                Editor ed = doc.Editor;

                // Use wrong argument (DateTime) just to throw exception
                ed.Command("CIRCLE", System.DateTime.MinValue);
            }
            catch (System.Exception ex)
            {
                // The message box is how this command reports the failure it provokes on purpose.
                MessageBox.Show(ex.Message);
            }
        }

        //! <summary> This example shows how to create Hatch from point
        [CommandMethod("HatchFromPoint")]
        public static void CreateHatchFromPointCommand()
        {
            Document doc = Core.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            PromptPointResult ppr = ed.GetPoint("\nSelect internal point: ");
            // A cancelled point prompt ends the command before anything is traced or written.
            if (ppr.Status != PromptStatus.OK)
            {
                return;
            }

            // The true argument asks TraceBoundary to detect islands. An empty result means no
            // closed boundary surrounds the point, so nothing is created.
            DBObjectCollection boundaryCollection = ed.TraceBoundary(ppr.Value, true);
            if (boundaryCollection.Count == 0)
            {
                return;
            }

            using (Transaction tr = doc.TransactionManager.StartTransaction())
            {
                BlockTableRecord btr = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);

                Hatch hatch = new Hatch();
                hatch.SetDatabaseDefaults();
                hatch.SetHatchPattern(HatchPatternType.PreDefined, "SOLID");
                // The hatch is appended to the current space and registered with the transaction
                // before any loops are added. This is needed because AppendLoop below takes
                // ObjectIds of curves that are already in the database.
                btr.AppendEntity(hatch);
                tr.AddNewlyCreatedDBObject(hatch, true);
                hatch.Associative = true;

                foreach (DBObject obj in boundaryCollection)
                {
                    Curve curve = obj as Curve;
                    if (curve != null)
                    {
                        // Each traced curve is added to the current space so it gets an ObjectId,
                        // and each one becomes its own loop. Traced objects that are not curves
                        // are skipped.
                        ObjectId curveId = btr.AppendEntity(curve);
                        tr.AddNewlyCreatedDBObject(curve, true);
                        hatch.AppendLoop(HatchLoopTypes.Default, new ObjectIdCollection(new ObjectId[] { curveId }));
                    }
                }

                // The fill is computed from the loops just appended, before the transaction is
                // committed.
                hatch.EvaluateHatch(true);

                tr.Commit();
            }
        }

        //! <summary> This is an example for using Full API, which is accessible in .Net API domain only.
        //!           In the following function database traysecting function is used in .Net manner.
        [LispFunction("DotNet_UnitTest_TraceBoundary")]
        public static int DotNet_UnitTest_TraceBoundary(ResultBuffer objLispArguments)
        {
            // Return codes: 0 means both cases pass, 100 plus a TestPolyline code means the first
            // case failed, and 200 plus a code means the second failed. Any exception returns 901.
            // For example, an unmatched vertex at index 2 in the second case gives 200 + 12 = 212.
            try
            {
                Point3d seedPoint = new Point3d(0.2896392012468616, 9.816703225490927, 0);
                Point3d[] aPolylinePoint = {
                                              new Point3d(-0.359474011457228, 10.00646316687204, 0),
                                              new Point3d( 0.288143666428286,  9.509454251285613, 0),
                                              new Point3d( 0.967067638292912, 10.04687083460845, 0)
                                           };
                int iRes = TestPolyline(seedPoint, aPolylinePoint);
                if (0 != iRes)
                {
                    return (iRes+100);
                }

                Point3d seedPoint2 = new Point3d(79.7024398991263, 18.6920850374791, 0);
                Point3d[] aPolylinePoint2 = {
                                              new Point3d(88.9390959904988, 4.438405487986833, 0),
                                              new Point3d(93.59026579613242, 25.76358025721279, 0),
                                              new Point3d(88.04589560733472, 29.53775996404499, 0),
                                              new Point3d(76.13135438337962, 32.91354664416558, 0),
                                              new Point3d(68.83691794202827, 29.90510675592461, 0),
                                              new Point3d(65.86024649800276, 12.04507809177224, 0),
                                              new Point3d(78.24900128442182, 4.153891049597706, 0),
                                              new Point3d(85.35902384678999, 3.458016500940403, 0)
                                           };
                iRes = TestPolyline(seedPoint2, aPolylinePoint2);
                if (0 != iRes)
                {
                    return (iRes+200);
                }
            }
            catch
            {
                return 901;
            }

            return 0;
        }

        //! <summary> Try to traysect polyline by given seed-point
        //! <Returns> 0 if traysected polyline is the same as was expected </Returns>
        private static int TestPolyline(Point3d seedPoint, Point3d[] aPolylinePoint)
        {
            Document doc = Core.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            Editor ed = doc.Editor;

            // Only the first traced object is examined. Any further objects in the collection are
            // ignored.
            DBObjectCollection area = ed.TraceBoundary(seedPoint, true);
            if (area.Count < 1)
            {
                return 1;
            }

            Polyline poly = area[0] as Polyline;
            if (null == poly)
            {
                return 2;
            }

            int iCntPt = poly.NumberOfVertices;
            // Count() is the LINQ extension on the array and equals its Length. A differing vertex
            // count returns 3 before any coordinates are compared.
            if (iCntPt != aPolylinePoint.Count())
            {
                return 3;
            }

            // Both tolerance values are 0.0001, so a traced vertex must lie within that distance
            // of an expected point to match.
            Tolerance oTolerance = new Tolerance(0.0001, 0.0001);
            // Vertex order is not compared. With equal counts, each traced vertex only has to
            // match some point in the expected array.
            for (int iIdx = 0; iIdx < iCntPt; iIdx++)
            {
                Point3d pt3 = poly.GetPoint3dAt(iIdx);
                bool bFound = false;
                foreach (Point3d ptCmp in aPolylinePoint)
                {
                    if (pt3.IsEqualTo(ptCmp, oTolerance))
                    {
                        bFound = true;
                        break;
                    }
                }
                if (!bFound)
                {
                    // The code identifies the first unmatched vertex: index 0 gives 10 and index 3
                    // gives 13.
                    return 10 + iIdx;
                }
            }

            return 0;
        }

        //! <summary> Dump all vertex of traysected polyline
        private static void DumpPolyline(Polyline pPolyline)
        {
            if (null != pPolyline)
            {
                int iCntPt = pPolyline.NumberOfVertices;
                for (int iIdx = 0; iIdx < iCntPt; iIdx++)
                {
                    Point3d pt3 = pPolyline.GetPoint3dAt(iIdx);
                }
            }
        }

        [CommandMethod("ExNetTestMainWindow")]
        public static void ExNetTestMainWindow()
        {
            LanlaZa.Windows.Window oWindow = Core.Application.MainWindow;
            // When MainWindow is null the command shows nothing.
            if (null != oWindow)
            {
                MessageBox.Show(oWindow.Text);
            }
        }
        #endregion
    }
}
