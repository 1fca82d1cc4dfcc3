using Teigha.Runtime;

using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using ACORE = Teigha.DatabaseServices;
using ACGEOM = Teigha.Geometry;

namespace Example_Net_API
{
	public static class ExDraw
	{
		/*==============================================================*/
		/*	Draw lines using the user defined point input */
		/*==============================================================*/

		[CommandMethod( "DOTNET_EXAMPLES", "_ExDrawLine", "ExDrawLine", CommandFlags.Modal )]
		public static void ExDrawLine()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;;
			// Use the prompt point object to get a start point and save that start point
			// as the basepoint for the next point.
			PromptPointOptions ppo = new PromptPointOptions( "\nStart Point" );
			PromptPointResult ppr = null;
			ppr = ed.GetPoint( ppo );
			if (ppr.Status == PromptStatus.OK)
			{
				ACGEOM.Point3d pt1 = ppr.Value;
				bool continuePt = false;
				// Prepare to get the next point
				ppo = new PromptPointOptions( "\nEnd Point" );
				while (!continuePt)
				{
					ppo.AllowNone = true;
					ppo.BasePoint = new ACGEOM.Point3d( pt1.X, pt1.Y, pt1.Z );
					ppo.UseBasePoint = true;
					ppr = ed.GetPoint( ppo );
					if (ppr.Status == PromptStatus.OK)
					{
						ACGEOM.Point3d pt2 = ppr.Value;
						// Start the transaction.
						// Important: ALL database comands must be in a transaction.
						using( ACORE.Transaction trans = doc.Database.TransactionManager.StartTransaction() )
						{
							// Open the current space block table record.
							ACORE.BlockTableRecord btr = trans.GetObject( doc.Database.CurrentSpaceId, ACORE.OpenMode.ForWrite ) as ACORE.BlockTableRecord;

							// Create the line
							ACORE.Line line = new ACORE.Line( pt1, pt2 );

							// Initialize the Entity
							line.SetDatabaseDefaults( doc.Database );

							// Add the line to the block table record and the transaction.
							btr.AppendEntity( line );
							trans.AddNewlyCreatedDBObject( line, true );
							trans.Commit();
						}
						pt1 = pt2;
						//Loop backs now
						ppo = new PromptPointOptions( "\nEnd Point (press <esc> to exit) " );
					}
					else
					{
						continuePt = true;
					}
				}
			}
		}
	}
}
