/*
 * Adds three solids to model space in one transaction: a box moved by (5,5,0), a frustum with
 * equal radii at the origin, and a copy of the frustum. When the copy interferes with the box, it
 * is cut down to their common volume and coloured red (index 1). Otherwise it stays an unchanged
 * cyan copy lying on top of the frustum.
 */
using LanlaZa.ApplicationServices;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace DotNetExamples { 
  class ExSolid3d {
    [CommandMethod("DOTNET_EXAMPLES", "ExFindInterferenceBetweenSolids", "ExFindInterferenceBetweenSolids", CommandFlags.Modal)]
    public static void ExFindInterferenceBetweenSolids() {
      Document oDoc = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
      Database oDb = oDoc.Database;

      using (var oTransaction = oDb.TransactionManager.StartTransaction()) {
        var oBlockTable = oTransaction.GetObject(oDb.BlockTableId, OpenMode.ForRead) as BlockTable;
        var oBlockTableRecord = oTransaction.GetObject(oBlockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;
        using (Solid3d oSolid1 = new Solid3d()) {
          oSolid1.CreateBox(5, 7, 10);
          oSolid1.ColorIndex = 7;
          // The displacement is the vector from the origin to (5,5,0), so the box only partly
          // overlaps the frustum left at the origin.
          oSolid1.TransformBy(Matrix3d.Displacement(new Point3d(5.0, 5.0, 0.0) - Point3d.Origin));
          oBlockTableRecord.AppendEntity(oSolid1);
          oTransaction.AddNewlyCreatedDBObject(oSolid1, true);
          using (Solid3d oSolid2 = new Solid3d()) {
            oSolid2.CreateFrustum(20, 5, 5, 5);
            oSolid2.ColorIndex = 4;
            oBlockTableRecord.AppendEntity(oSolid2);
            oTransaction.AddNewlyCreatedDBObject(oSolid2, true);
            // Working on a copy keeps the original frustum intact, and the box is also cloned for
            // the boolean so the box in the database is not consumed.
            Solid3d oNewSolid2 = (oSolid2.Clone() as Solid3d);
            if (oNewSolid2.CheckInterference(oSolid1)) {
              oNewSolid2.BooleanOperation(BooleanOperationType.BoolIntersect, oSolid1.Clone() as Solid3d);
              oNewSolid2.ColorIndex = 1;
            }
            oBlockTableRecord.AppendEntity(oNewSolid2);
            oTransaction.AddNewlyCreatedDBObject(oNewSolid2, true);
          }
        }
        // Committing keeps all three solids; disposing the transaction without this line would
        // discard them.
        oTransaction.Commit();
      }
    }
  }
}
