using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Example_Net_API
{
  public static class ExDraw
  {
        /// <summary>
        /// Allows drawing connected line segments by specifying start and
        /// end points. After the start point is specified, each
        /// end point starts the next segment until the prompt is
        /// cancelled or answered with empty input.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "_ExDrawLine", "ExDrawLine", CommandFlags.Modal)]
    public static void ExDrawLine()
    {
        Document acDoc = Application.DocumentManager.MdiActiveDocument;
        Editor ed = acDoc.Editor;

        PromptPointOptions ppo1 = new PromptPointOptions("\nStart Point");
        PromptPointResult ppr1 = ed.GetPoint(ppo1);
        if (ppr1.Status == PromptStatus.OK)
        {
            Point3d point1 = ppr1.Value;
            bool done = false;
            PromptPointOptions ppo2 = new PromptPointOptions("\nEnd Point");
            while (!done)
            {
                ppo2.AllowNone = true;
                ppo2.BasePoint = point1;
                ppo2.UseBasePoint = true;
                PromptPointResult ppr2 = ed.GetPoint(ppo2);

                if (ppr2.Status == PromptStatus.OK)
                {
                    Point3d point2 = ppr2.Value;
                    // Start a transaction
                    using (Transaction tr = acDoc.Database.TransactionManager.StartTransaction())
                    {

                        // Open the current space for write
                        BlockTableRecord acBlkTblRec =
                            tr.GetObject(acDoc.Database.CurrentSpaceId,
                                                            OpenMode.ForWrite) as BlockTableRecord;

                        // Create a line
                        Line acLine = new Line(point1, point2);
                        acLine.SetDatabaseDefaults(acDoc.Database);

                        // Add the new object to the block table record and the transaction
                        acBlkTblRec.AppendEntity(acLine);
                        tr.AddNewlyCreatedDBObject(acLine, true);
                        // Save the new object to the database
                        tr.Commit();

                    }

                    point1 = point2;
                    ppo2 = new PromptPointOptions("\nEnd Point (press <esc> to exit) ");
                }
                else
                {
                    done = true;
                }
            }
        }
    }
  }
}
