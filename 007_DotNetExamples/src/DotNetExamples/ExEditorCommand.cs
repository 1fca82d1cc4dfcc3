/*
 * Registers host commands and one Lisp function that each act on the active document. The commands
 * list the loaded assemblies, zoom the view to the drawing extents, and run the CIRCLE command
 * with different kinds of arguments. Another command fills a traced boundary with a solid hatch,
 * and the Lisp function checks what TraceBoundary returns against known vertices. No state is
 * shared between calls, and the test function relies on a drawing that already has geometry around
 * its seed points.
 */
using System;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using LanlaZa.EditorInput;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using LanlaZa.ApplicationServices.Core;
using LanlaZa.ApplicationServices;
using IException = Teigha.Runtime.Exception;
using LanlaZa.ApplicationServices.Optimized;
using Optimized = LanlaZa.ApplicationServices.Optimized;
using System.Reflection;
using Teigha.Colors;
using Application = LanlaZa.ApplicationServices.Core.Application;
namespace DotNetExamples
{
	public class ExEditorCommand
	{
		[CommandMethod("ExLoadedAssemblies")]
		public static void ExLoadedAssemblies()
		{
			// Every assembly name goes into one newline-separated string, so all of them appear in
			// a single message box.
			var AssemblyNameList = new System.Text.StringBuilder();

			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				string name = asm.Location;
				// A path containing "Microsoft" is replaced by its module file name. Any other
				// path over 70 characters keeps its first and last 32 characters joined by " ...
				// ", so a 100-character path shrinks to 69 characters.
				if (name.Contains("Microsoft"))
				{
					name = asm.ManifestModule.Name;
				}
				else if (name.Length > 70)
				{
					name = name.Substring(0, 32) + " ... " + name.Substring(name.Length - 32);
				}
				AssemblyNameList.Append(name);
				AssemblyNameList.Append("\n");
			}
			MessageBox.Show(AssemblyNameList.ToString(), "Loaded assemblies");
		}
		[CommandMethod("ExNetZoom")]
		public static void ExNetZoom()
		{
			var document = Application.DocumentManager.MdiActiveDocument;

			// Only X and Y of the extents are used, because the view record takes 2D points and
			// sizes.
			Teigha.Geometry.Point3d point1 = document.Database.Extmin;
			Teigha.Geometry.Point3d point2 = document.Database.Extmax;

			Teigha.Geometry.Point2d index1 = new Teigha.Geometry.Point2d(point1.X, point1.Y);
			Teigha.Geometry.Point2d index2 = new Teigha.Geometry.Point2d(point2.X, point2.Y);

			using (Teigha.DatabaseServices.ViewTableRecord viewTableRecord = new Teigha.DatabaseServices.ViewTableRecord())
			{
				// The width and height are absolute differences, and the centre is the minimum
				// corner plus half of each. For extents (0,0) to (10,4), that gives centre (5,2),
				// width 10 and height 4.
				double dX = Math.Abs(index2.X - index1.X);
				double dY = Math.Abs(index2.Y - index1.Y);

				viewTableRecord.CenterPoint = index1 + new Teigha.Geometry.Vector2d(dX / 2, dY / 2);
				viewTableRecord.Width = dX;
				viewTableRecord.Height = dY;
				document.Editor.SetCurrentView(viewTableRecord);
			}
		}

		[CommandMethod("ExDrawCircleFromStrings")]
		public static void ExampleCircleFromStrings()
		{
			try
			{
				Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
				// The points are written as "x, y, z" text, as they would be typed at the prompt,
				// including the padding spaces. "3P" picks the three-point option, so the circle
				// passes through all three points.
				String center = " 10.0, 10.0, 0.0 ";
				String second = "  4.5,  4.5, 0.0 ";
				String third =  " 10.0,  0.0, 0.0 ";
				editor.Command("CIRCLE", "3P", center, second, third);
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
				Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
				Point3d center = new Point3d(10.0, 10.0, 0.0);
				Point3d second = new Point3d(4.5, 4.5, 0.0);
				Point3d third = new Point3d(10.0, 0.0, 0.0);
				// This draws the same circle as the string version, but passes Point3d values
				// directly.
				editor.Command("CIRCLE", "3P", center, second, third);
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
				Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
				// A DateTime is passed as the CIRCLE argument. Any exception thrown by Command is
				// caught and its message shown.
				editor.Command("CIRCLE", default(DateTime));
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		[CommandMethod("HatchFromPoint")]
		public static void CreateHatchFromPointCommand()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Database database = doc.Database;
			Editor editor = doc.Editor;

			PromptPointResult ppr = editor.GetPoint("\nSelect internal point: ");
			if (ppr.Status != PromptStatus.OK)
				return;
			// The traced curves are new objects that are not yet in the database. If the
			// collection is empty, the command ends before opening a transaction.
			DBObjectCollection objectCollection = editor.TraceBoundary(ppr.Value, true);
			if (objectCollection.Count == 0)
			{
				return;
			}

			using (Transaction tr = doc.TransactionManager.StartTransaction())
			{
				// The current space is opened for write because both the hatch and each boundary
				// curve are appended to it.
				BlockTableRecord btr = (BlockTableRecord)tr.GetObject(database.CurrentSpaceId, OpenMode.ForWrite);
				Hatch hatch = new Hatch();
				hatch.SetDatabaseDefaults();
				hatch.SetHatchPattern(HatchPatternType.PreDefined, "SOLID");
				btr.AppendEntity(hatch);
				tr.AddNewlyCreatedDBObject(hatch, true);

				hatch.Associative = true;

				// Each curve is appended first so that it has an ObjectId, which AppendLoop needs
				// for its loop. Objects that are not curves are skipped.
				foreach (DBObject obj in objectCollection)
				{
					Curve curve = obj as Curve;
					if (curve != null)
					{
						ObjectId id = btr.AppendEntity(curve);
						tr.AddNewlyCreatedDBObject(curve, true);
						hatch.AppendLoop(HatchLoopTypes.Default, new ObjectIdCollection { id });
					}
				}
				// Fill geometry is computed from the loops. Committing keeps the hatch and the
				// curves; if the transaction were disposed without Commit, both would be
				// discarded.
				hatch.EvaluateHatch(true);

				tr.Commit();
			}
		}

		/// <summary>
		/// Returns 0 when both cases pass and 901 on any exception. Otherwise it returns the
		/// TestPolyline code plus 100 for the first case or plus 200 for the second, so a
		/// vertex-count mismatch in the second case returns 203.
		/// </summary>
		[LispFunction("DotNet_UnitTest_TraceBoundary")]
		public static int DotNet_UnitTest_TraceBoundary(ResultBuffer objLispArguments)
		{
			try
			{
				Point3d seedPoint = new Point3d(0.289639201246862, 9.81670322549093, 0.0);
				Point3d[] aPolylinePoint = new Point3d[3]
				{
					new Point3d(-0.359474011457228, 10.006463166872, 0.0),
					new Point3d( 0.288143666428286,  9.50945425128561, 0.0),
					new Point3d( 0.967067638292912, 10.0468708346085, 0.0)
				};
				int iResult = TestPolyline(seedPoint, aPolylinePoint);
				if (iResult > 0)
				{
					return iResult + 100;
				}
				seedPoint = new Point3d(79.7024398991263, 18.6920850374791, 0.0);
				Point3d[] a2PolylinePoint = new Point3d[8]
				{
					new Point3d(88.9390959904988,  4.43840548798683, 0.0),
					new Point3d(93.5902657961324, 25.7635802572128 , 0.0),
					new Point3d(88.0458956073347, 29.537759964045  , 0.0),
					new Point3d(76.1313543833796, 32.9135466441656 , 0.0),
					new Point3d(68.8369179420283, 29.9051067559246 , 0.0),
					new Point3d(65.8602464980028, 12.0450780917722 , 0.0),
					new Point3d(78.2490012844218,  4.15389104959771, 0.0),
					new Point3d(85.3590238467899,  3.4580165009404 , 0.0),
				};
				int iResult2 = TestPolyline(seedPoint, a2PolylinePoint);
				if (iResult2 > 0)
				{
					return iResult2 + 200;
				}
				return 0; /* OK, TraceBoundary and associated functions are working as expected by the test */
			}
			catch
			{ /* Exception */
				return 901;
			}
		}
		/// <summary>
		/// Result codes: 1 means nothing was traced, 2 means the first object is not a Polyline, 3
		/// means the vertex count differs, and 10+n means vertex n matched no expected point. For
		/// example, an unmatched vertex 2 gives 12.
		/// </summary>
		private static int TestPolyline(Point3d seedPoint, Point3d[] aPolylinePoint)
		{
			var doc = Application.DocumentManager.MdiActiveDocument;
			var db = doc.Database;
			DBObjectCollection objs = doc.Editor.TraceBoundary(seedPoint, true);
			// the first object has to be a Polyline
			if (objs.Count < 1)
			{
				return 1;
			}
			var polyline = (objs[0] as Polyline);
			if (null == polyline)
			{
				return 2;
			}
			if (polyline.NumberOfVertices != aPolylinePoint.Count())
			{
				return 3;
			}
			Tolerance tolerance = new Tolerance(0.0001, 0.0001);
			// See if the points are near of what we expect
			int iListNumberOfVertices = polyline.NumberOfVertices;
			// Vertices are matched in any order; each traced vertex only has to lie within 0.0001
			// of some expected point.
			for (int n = 0; n < iListNumberOfVertices; n++)
			{
				Point3d pt = polyline.GetPoint3dAt(n);
				bool bFound = false;
				foreach (var point in aPolylinePoint)
				{
					bFound = pt.IsEqualTo(point, tolerance);
					if (bFound)
						break;
				}
				if (false == bFound)
				{
					return 10 + n;
				}
			}
			return 0;
		}
		/// <summary>
		/// Reads and discards each vertex of a non-null polyline; it does nothing on null.
		/// </summary>
		private static void DumpPolyline(Polyline pPolyline)
		{
			if (null != pPolyline)
			{
				int iListNumberOfVertices = pPolyline.NumberOfVertices;
				for (int n = 0; n < iListNumberOfVertices; n++)
				{
					pPolyline.GetPoint3dAt(n); // break point
				}
			}
		}
		[CommandMethod("ExNetTestMainWindow")]
		public static void ExNetTestMainWindow()
		{
			var window = Application.MainWindow;
			// MainWindow can be null, in which case no title is shown.
			if (window != null)
			{
				System.Windows.Forms.MessageBox.Show(window.Text);
			}
		}
	}
}
