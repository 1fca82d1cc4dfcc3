/*
 * Adds three solids to model space in one transaction: a box moved by (5,5,0), a frustum with
 * equal radii, and a copy of the frustum that is cut down to the volume the two share when they
 * overlap.
 */
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

using Core = LanlaZa.ApplicationServices.Core;

namespace DotNetExamples
{
    class ExSolid3d
    {
        [CommandMethod("DOTNET_EXAMPLES", "ExFindInterferenceBetweenSolids", "ExFindInterferenceBetweenSolids", CommandFlags.Modal)]
        public static void ExFindInterferenceBetweenSolids()
        {
            Database db = Core.Application.DocumentManager.MdiActiveDocument.Database;
            
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                BlockTable bt = tr.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;
                BlockTableRecord btr = tr.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                using (Solid3d sd = new Solid3d())
                {
                    sd.CreateBox(5, 7, 10);
                    sd.ColorIndex = 7;
                    // The displacement vector is (5,5,0) minus the origin, which is simply
                    // (5,5,0).
                    sd.TransformBy(Matrix3d.Displacement(new Point3d(5, 5, 0) - Point3d.Origin));
                    
                    btr.AppendEntity(sd);
                    tr.AddNewlyCreatedDBObject(sd, true);

                    using (Solid3d sd2 = new Solid3d())
                    {
                        // Height 20 with all radii 5 gives a straight cylinder, since the top and
                        // base radii match.
                        sd2.CreateFrustum(20, 5, 5, 5);
                        sd2.ColorIndex = 4;
                        
                        btr.AppendEntity(sd2);
                        tr.AddNewlyCreatedDBObject(sd2, true);

                        // The clone is not in the database until appended below, so the boolean
                        // changes only the clone and leaves sd2 as drawn.
                        Solid3d newSd = sd2.Clone() as Solid3d;

                        // Without interference newSd stays an unchanged copy of the frustum, in
                        // cyan, lying exactly on sd2.
                        if (newSd.CheckInterference(sd))
                        {
                            newSd.BooleanOperation(BooleanOperationType.BoolIntersect, sd.Clone() as Solid3d);
                            newSd.ColorIndex = 1;
                        }

                        btr.AppendEntity(newSd);
                        tr.AddNewlyCreatedDBObject(newSd, true);

                    }
                }

                // Nothing is kept in the drawing unless the commit is reached.
                tr.Commit();
            }
        }
    }
}
