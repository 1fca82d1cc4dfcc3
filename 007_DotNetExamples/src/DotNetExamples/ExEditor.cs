/*
 * Registers editor example commands that act on the active document. Some prompt once and report a
 * result, such as snapping a picked point, or run filtered SelectAll calls whose matches become
 * the implied selection. The drag command highlights a selection, previews a move through a
 * sampler callback on the private helper class, then moves the entities inside one transaction.
 * Each event command attaches a Prompting/Prompted handler pair, issues its prompt and detaches
 * the pair. Two start/stop command pairs add and remove static PreTranslateMessage handlers, which
 * stay active across commands until the matching stop command runs.
 */
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Interop;
using Application = LanlaZa.ApplicationServices.Core.Application;

namespace DotNetExamples
{
	/// <summary>
	/// Example functions showing how to use the Editor object.
	/// </summary>
	public static class ExEditor
	{
		/// <summary>
		/// Snap
		/// </summary>
		[CommandMethod("ExSnap")]
		public static void ExampleSnap()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Editor objEditor = objDocument.Editor;

			// Snap is tried with the near object-snap mode on the picked point. The catch treats
			// any exception from the prompt or the snap as no snap point being found.
			try
			{
				// Ask the user to select a single point
				PromptPointResult objPromptPointResult = objEditor.GetPoint("\nPoint");
				// A cancel or any other non-OK status ends the command without snapping or
				// printing.
				if (objPromptPointResult.Status != PromptStatus.OK)
				{
					return;
				}

				// Return the object snapped position using the Aperture setting from the
				// current session, and see if it's different
				Point3d objPointSnapped = objEditor.Snap("near", objPromptPointResult.Value);

				objEditor.WriteMessage("\nPoint: {0}", objPointSnapped);
			}
			catch (System.Exception) // No Snap point found.
			{
				objEditor.WriteMessage("\nNo Snap point found.");
			}
		}

		/// <summary>
		/// Dragging
		/// </summary>
		[CommandMethod("ExDragging")]
		public static void ExampleDragging()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			PromptSelectionResult objPromptSelectionResult = objEditor.GetSelection();

			// Only an OK selection continues; a cancelled selection does nothing and starts no
			// transaction.
			if (objPromptSelectionResult.Status == PromptStatus.OK)
			{
				// One transaction spans highlighting, dragging and moving, so entities opened for
				// read can later be upgraded for write, and the single Commit at the end saves the
				// move.
				using (Transaction objTransaction = objDatabase.TransactionManager.StartTransaction())
				{
					// Save the highlighted state of the selected entities in the selection set
					List<Entity> objListHighlightedEntities = new List<Entity>();

					// The finally block unhighlights every entity in the list, whether the command
					// returns at the base-point prompt, the drag ends without OK, or an exception
					// is thrown. Each entity is added right after its Highlight call, so the list
					// holds exactly the highlighted ones.
					try
					{
						// Loop through the selection and highlight the
						// geometry of each selected entity
						foreach (ObjectId objObjectId in objPromptSelectionResult.Value.GetObjectIds())
						{
							// Because we aren't modifying the selection set, and because this routine doesn't allow
							// the modification of the database, it's safe to open the objects for read
							Entity objEntity = (Entity)objTransaction.GetObject(objObjectId, OpenMode.ForRead);
							objEntity.Highlight();

							// Add to list
							objListHighlightedEntities.Add(objEntity);
						}

						PromptPointOptions objPromptPointOptions = new PromptPointOptions("\nBase point");
						objPromptPointOptions.AllowNone = true;
						// AllowNone lets Enter finish the prompt with a non-OK status, which is
						// handled the same way as a cancel.
						PromptPointResult objPromptPointResult = objEditor.GetPoint(objPromptPointOptions);

						if (objPromptPointResult.Status != PromptStatus.OK)
						{
							// Returning here skips Commit, but nothing has been modified yet, and
							// the finally block still clears the highlights.
							return;
						}

						// Create an object to hold the "additional state" of the Sampler callback
						AdditionalData projectionState = new AdditionalData();
						// Define the UCS as a base point...
						projectionState.ucs = objEditor.CurrentUserCoordinateSystem;
						// The picked point is in UCS coordinates and is transformed to world
						// coordinates here, so the displacement is computed in world space. In an
						// identity UCS the point is unchanged.
						projectionState.basePoint = objPromptPointResult.Value.TransformBy(projectionState.ucs);
						// ...and use it as a data value when calling Drag
						PromptDragOptions objPromptDragOptions = new PromptDragOptions(objPromptSelectionResult.Value, "\nSecond point", projectionState.ProjectPoint);
						// Drag receives the selection, a prompt and the ProjectPoint sampler,
						// which supplies the preview transform as the cursor moves. AllowNone
						// again lets Enter end with a non-OK status, leaving the entities where
						// they are.
						objPromptDragOptions.AllowNone = true;
						PromptPointResult objPromptPointResultDragged = objEditor.Drag(objPromptDragOptions);

						if (objPromptPointResultDragged.Status == PromptStatus.OK)
						{
							// Worked example with an identity UCS: base point (0,0,0) and second
							// point (10,5,0) give the vector (10,5,0), and every entity moves by
							// that amount. The dragged point goes through the same UCS transform
							// as the base point.
							Matrix3d objMatrix3d = Matrix3d.Displacement(projectionState.basePoint.GetVectorTo(objPromptPointResultDragged.Value.TransformBy(projectionState.ucs)));

							// Loop through the selection and move each
							// selected entity to the designated point
							foreach (Entity objEntity in objListHighlightedEntities)
							{
								// Each entity was opened for read, so it must be upgraded to write
								// before TransformBy can change it.
								objEntity.UpgradeOpen();
								objEntity.TransformBy(objMatrix3d);
							}
						}
					}
					finally
					{
						foreach (Entity objEntity in objListHighlightedEntities)
						{
							objEntity.Unhighlight();
						}
					}

					// Commit runs after the finally block and saves the moves. When the drag was
					// not OK, it commits an unchanged transaction.
					objTransaction.Commit();
				}
			}
		}

        // Set up your custom data type here
        private sealed class AdditionalData
        {
            /// <summary>
            /// Base point in world coordinates, set before Drag starts and read on every sampler
            /// call.
            /// </summary>
            public Point3d basePoint;
            /// <summary>
            /// UCS matrix captured when the command ran; each cursor point is transformed by it
            /// before the displacement is computed.
            /// </summary>
            public Matrix3d ucs;

			// Using SamplerStatus, reset the Base Point if the cursor is
			// over the base point
			internal SamplerStatus ProjectPoint(Point3d pt, ref Matrix3d outXform)
			{
				// When the cursor sits on the base point, outXform is left untouched and NoChange
				// reports that the preview needs no update. Otherwise outXform is rebuilt as the
				// displacement from the base point to the transformed cursor position, and OK is
				// returned.
				if (pt.IsEqualTo(basePoint))
				{
					// If the cursor is over the base point, we don't need
					// to move at all
					return SamplerStatus.NoChange;
				}

				// Otherwise, we define the matrix that will move the selection
				// from the base point to the cursor position
				outXform = Matrix3d.Displacement(basePoint.GetVectorTo(pt.TransformBy(ucs)));
				// ... and finally OK.
				return SamplerStatus.OK;
			}
        }

		/// <summary>
		/// Angle Events.
		/// </summary>
		[CommandMethod("ExAngleEvent")]
		public static void ExampleAngleEvents()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			// Handlers are attached just before the prompt and detached right after, so they react
			// only to this one GetAngle call. Removal with a new delegate works because delegates
			// to the same static method compare equal.
			objEditor.PromptingForAngle += new PromptAngleOptionsEventHandler(editor_PromptingForAngle);
			objEditor.PromptedForAngle += new PromptDoubleResultEventHandler(editor_PromptedForAngle);

			objEditor.GetAngle("\nAngle");

			objEditor.PromptingForAngle -= new PromptAngleOptionsEventHandler(editor_PromptingForAngle);
			objEditor.PromptedForAngle -= new PromptDoubleResultEventHandler(editor_PromptedForAngle);
		}

		static void editor_PromptingForAngle(object sender, PromptAngleOptionsEventArgs e)
		{
		}

		static void editor_PromptedForAngle(object sender, PromptDoubleResultEventArgs e)
		{
		}

		/// <summary>
		/// Corner Events.
		/// </summary>
		[CommandMethod("ExCornerEvent")]
		public static void ExampleCornerEvents()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			PromptPointResult objPromptPointResult1 = objEditor.GetPoint("\nFirst Corner");
			// The corner events are attached only after the first corner is picked with OK,
			// because GetCorner needs that point as its base. A cancelled first prompt leaves no
			// handlers attached.
			if (objPromptPointResult1.Status == PromptStatus.OK)
			{
				objEditor.PromptingForCorner += new PromptPointOptionsEventHandler(editor_PromptingForCorner);
				objEditor.PromptedForCorner += new PromptPointResultEventHandler(editor_PromptedForCorner);

				// The first point is passed as the base corner of the rectangle shown while the
				// second corner is picked.
				objEditor.GetCorner("\nSecond Corner", objPromptPointResult1.Value);

				objEditor.PromptingForCorner -= new PromptPointOptionsEventHandler(editor_PromptingForCorner);
				objEditor.PromptedForCorner -= new PromptPointResultEventHandler(editor_PromptedForCorner);
			}
		}

		static void editor_PromptedForCorner(object sender, PromptPointResultEventArgs e)
		{
		}

		static void editor_PromptingForCorner(object sender, PromptPointOptionsEventArgs e)
		{
		}


		/// <summary>
		/// Distance Events.
		/// </summary>
		[CommandMethod("ExDistanceEvent")]
		public static void ExampleDistanceEvents()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			// Same attach, prompt, detach pattern as the angle command; the distance result
			// reaches a handler of the same double-result type used for angles and doubles.
			objEditor.PromptingForDistance += new PromptDistanceOptionsEventHandler(editor_PromptingForDistance);
			objEditor.PromptedForDistance += new PromptDoubleResultEventHandler(editor_PromptedForDistance);

			objEditor.GetDistance("\nDistance");

			objEditor.PromptingForDistance -= new PromptDistanceOptionsEventHandler(editor_PromptingForDistance);
			objEditor.PromptedForDistance -= new PromptDoubleResultEventHandler(editor_PromptedForDistance);
		}

		static void editor_PromptedForDistance(object sender, PromptDoubleResultEventArgs e)
		{
		}

		static void editor_PromptingForDistance(object sender, PromptDistanceOptionsEventArgs e)
		{
		}


		/// <summary>
		/// Double Events.
		/// </summary>
		[CommandMethod("ExDoubleEvent")]
		public static void ExampleDoubleEvents()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			objEditor.PromptingForDouble += new PromptDoubleOptionsEventHandler(editor_PromptingForDouble);
			objEditor.PromptedForDouble += new PromptDoubleResultEventHandler(editor_PromptedForDouble);

			objEditor.GetDouble("\nDouble");

			objEditor.PromptingForDouble -= new PromptDoubleOptionsEventHandler(editor_PromptingForDouble);
			objEditor.PromptedForDouble -= new PromptDoubleResultEventHandler(editor_PromptedForDouble);
		}

		static void editor_PromptedForDouble(object sender, PromptDoubleResultEventArgs e)
		{
		}

		static void editor_PromptingForDouble(object sender, PromptDoubleOptionsEventArgs e)
		{
		}


		/// <summary>
		/// Entity Events.
		/// </summary>
		[CommandMethod("ExEntityEvent")]
		public static void ExampleEntityEvents()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			objEditor.PromptingForEntity += new PromptEntityOptionsEventHandler(editor_PromptingForEntity);
			objEditor.PromptedForEntity += new PromptEntityResultEventHandler(editor_PromptedForEntity);

			objEditor.GetEntity("\nEntity");

			objEditor.PromptingForEntity -= new PromptEntityOptionsEventHandler(editor_PromptingForEntity);
			objEditor.PromptedForEntity -= new PromptEntityResultEventHandler(editor_PromptedForEntity);
		}

		static void editor_PromptedForEntity(object sender, PromptEntityResultEventArgs e)
		{
		}

		static void editor_PromptingForEntity(object sender, PromptEntityOptionsEventArgs e)
		{
		}

		/// <summary>
		/// Integer Events.
		/// </summary>
		[CommandMethod("ExIntegerEvent")]
		public static void ExampleIntegerEvents()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			objEditor.PromptingForInteger += new PromptIntegerOptionsEventHandler(editor_PromptingForInteger);
			objEditor.PromptedForInteger += new PromptIntegerResultEventHandler(editor_PromptedForInteger);

			objEditor.GetInteger("\nInteger");

			objEditor.PromptingForInteger -= new PromptIntegerOptionsEventHandler(editor_PromptingForInteger);
			objEditor.PromptedForInteger -= new PromptIntegerResultEventHandler(editor_PromptedForInteger);
		}

		static void editor_PromptedForInteger(object sender, PromptIntegerResultEventArgs e)
		{
		}

		static void editor_PromptingForInteger(object sender, PromptIntegerOptionsEventArgs e)
		{
		}


		/// <summary>
		/// Keyword Events.
		/// </summary>
		[CommandMethod("ExKeywordEvent")]
		public static void ExampleKeywordEvents()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			objEditor.PromptingForKeyword += new PromptKeywordOptionsEventHandler(editor_PromptingForKeyword);
			objEditor.PromptedForKeyword += new PromptStringResultEventHandler(editor_PromptedForKeyword);

			// AAA, BBB and CCC are the accepted answers, and the answer reaches the handler as a
			// string result.
			objEditor.GetKeywords("\nKeyword", new string[] { "AAA", "BBB", "CCC" });

			objEditor.PromptingForKeyword -= new PromptKeywordOptionsEventHandler(editor_PromptingForKeyword);
			objEditor.PromptedForKeyword -= new PromptStringResultEventHandler(editor_PromptedForKeyword);
		}

		static void editor_PromptedForKeyword(object sender, PromptStringResultEventArgs e)
		{
		}

		static void editor_PromptingForKeyword(object sender, PromptKeywordOptionsEventArgs e)
		{
		}

		/// <summary>
		/// Nested Entity Events.
		/// </summary>
		[CommandMethod("ExNestedEntityEvent")]
		public static void ExampleNestedEntityEvents()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			objEditor.PromptingForNestedEntity += new PromptNestedEntityOptionsEventHandler(editor_PromptingForNestedEntity);
			objEditor.PromptedForNestedEntity += new PromptNestedEntityResultEventHandler(editor_PromptedForNestedEntity);

			// GetNestedEntity lets the user pick an entity inside a block reference; its events
			// carry their own nested-entity options and result types.
			objEditor.GetNestedEntity("\nNestedEntity");

			objEditor.PromptingForNestedEntity -= new PromptNestedEntityOptionsEventHandler(editor_PromptingForNestedEntity);
			objEditor.PromptedForNestedEntity -= new PromptNestedEntityResultEventHandler(editor_PromptedForNestedEntity);
		}

		static void editor_PromptedForNestedEntity(object sender, PromptNestedEntityResultEventArgs e)
		{
		}

		static void editor_PromptingForNestedEntity(object sender, PromptNestedEntityOptionsEventArgs e)
		{
		}


		/// <summary>
		/// Point Events.
		/// </summary>
		[CommandMethod("ExPointEvent")]
		public static void ExamplePointEvents()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			objEditor.PromptingForPoint += new PromptPointOptionsEventHandler(editor_PromptingForPoint);
			objEditor.PromptedForPoint += new PromptPointResultEventHandler(editor_PromptedForPoint);

			objEditor.GetPoint("\nPoint");

			objEditor.PromptingForPoint -= new PromptPointOptionsEventHandler(editor_PromptingForPoint);
			objEditor.PromptedForPoint -= new PromptPointResultEventHandler(editor_PromptedForPoint);
		}

		static void editor_PromptedForPoint(object sender, PromptPointResultEventArgs e)
		{
		}

		static void editor_PromptingForPoint(object sender, PromptPointOptionsEventArgs e)
		{
		}


		/// <summary>
		/// Selection Events.
		/// </summary>
		[CommandMethod("ExSelectionEvent")]
		public static void ExampleSelectionEvents()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			objEditor.PromptingForSelection += new PromptSelectionOptionsEventHandler(editor_PromptingForSelection);
			objEditor.PromptedForSelection += new PromptSelectionResultEventHandler(editor_PromptedForSelection);

			// Both GetSelection calls raise the selection events, one with default options and one
			// with a newly built options object, so the handlers run once for each prompt.
			objEditor.GetSelection();

			objEditor.GetSelection(new PromptSelectionOptions());

			objEditor.PromptingForSelection -= new PromptSelectionOptionsEventHandler(editor_PromptingForSelection);
			objEditor.PromptedForSelection -= new PromptSelectionResultEventHandler(editor_PromptedForSelection);
		}

		static void editor_PromptedForSelection(object sender, PromptSelectionResultEventArgs e)
		{
		}

		static void editor_PromptingForSelection(object sender, PromptSelectionOptionsEventArgs e)
		{
		}

		/// <summary>
		/// String Events.
		/// </summary>
		[CommandMethod("ExStringEvent")]
		public static void ExampleStringEvents()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			objEditor.PromptingForString += new PromptStringOptionsEventHandler(editor_PromptingForString);
			objEditor.PromptedForString += new PromptStringResultEventHandler(editor_PromptedForString);

			objEditor.GetString("\nString");

			objEditor.PromptingForString -= new PromptStringOptionsEventHandler(editor_PromptingForString);
			objEditor.PromptedForString -= new PromptStringResultEventHandler(editor_PromptedForString);
		}

		static void editor_PromptedForString(object sender, PromptStringResultEventArgs e)
		{
		}

		static void editor_PromptingForString(object sender, PromptStringOptionsEventArgs e)
		{
		}

		[CommandMethod("ExGetFileNameForOpen")]
		public static void ExampleGetFileNameForOpen()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			// The options configure a file-open dialog with a caption, a dialog name, a starting
			// folder and a filter of three description|pattern pairs: drawings, design web files
			// and all files.
			PromptOpenFileOptions objPromptOpenFileOptions = new PromptOpenFileOptions("Select File");
			objPromptOpenFileOptions.DialogCaption = "Dialog Caption";
			objPromptOpenFileOptions.DialogName = "Dialog Name";
			objPromptOpenFileOptions.Filter = "Drawing (*.dwg)|*.dwg|Design Web Format (*.dwf)|*.dwf|All files (*.*)|*.*";
			objPromptOpenFileOptions.FilterIndex = 2;
			objPromptOpenFileOptions.InitialDirectory = @"C:\Test";
			objPromptOpenFileOptions.TransferRemoteFiles = false;
			PromptFileNameResult objPromptFileNameResult = objEditor.GetFileNameForOpen(objPromptOpenFileOptions);
		}


		[CommandMethod("ExGetFileNameForSave")]
		public static void ExampleGetFileNameForSave()
		{
			Document objDocument = Application.DocumentManager.MdiActiveDocument;
			Database objDatabase = objDocument.Database;
			Editor objEditor = objDocument.Editor;

			// Mirrors the open-dialog settings with a save-file options object; the chosen name
			// comes back in a PromptFileNameResult.
			PromptSaveFileOptions objPromptSaveFileOptions = new PromptSaveFileOptions("Select File");
			objPromptSaveFileOptions.DialogCaption = "Dialog Caption";
			objPromptSaveFileOptions.DialogName = "Dialog Name";
			objPromptSaveFileOptions.Filter = "Drawing (*.dwg)|*.dwg|Design Web Format (*.dwf)|*.dwf|All files (*.*)|*.*";
			objPromptSaveFileOptions.FilterIndex = 2;
			objPromptSaveFileOptions.InitialDirectory = @"C:\Test";
			PromptFileNameResult objPromptFileNameResult = objEditor.GetFileNameForSave(objPromptSaveFileOptions);
		}

		/// <summary>
		/// Get a selection of all the block references in the drawing
		/// that are followed by subentities.
		/// </summary>
		[CommandMethod("ExSelWithSubentities", CommandFlags.Transparent)]
		public static void ExampleSelWithSubentities()
		{
			// Transparent lets the command be started while another command is active.
			Editor objEditor = Application.DocumentManager.MdiActiveDocument.Editor;

			// Build a filter list so that only block references with subentities are selected
			TypedValue[] filter = {
							new TypedValue((int)DxfCode.Start, "INSERT"),
							new TypedValue((int)DxfCode.HasSubentities, 1)};

			try
			{
				// SelectAll scans the whole drawing without prompting, and both filter entries
				// must match: the INSERT type, meaning block references, plus the subentity flag.
				PromptSelectionResult selRes = objEditor.SelectAll(new SelectionFilter(filter));

				// When nothing matches, the status is not OK, so neither the count message nor the
				// implied selection is produced.
				if (selRes.Status == PromptStatus.OK)
				{
					objEditor.WriteMessage("\nSelected {0} obj(s) with subentities.", selRes.Value.Count);
					// Setting the implied selection makes the matches the current pickfirst set,
					// so a following command can act on them without a new pick.
					objEditor.SetImpliedSelection(selRes.Value);
				}
			}
			catch (Teigha.Runtime.Exception e)
			{
				// Only Teigha runtime exceptions are caught and their message printed; other
				// exception types propagate to the host.
				objEditor.WriteMessage(e.Message);
			}
		}

		/// <summary>
		/// Get a selection of all the closed polylines in the drawing.
		/// </summary>
		[CommandMethod("ExSelClosed", CommandFlags.Transparent)]
		public static void ExampleSelClosed()
		{
			Editor objEditor = Application.DocumentManager.MdiActiveDocument.Editor;

			// Build a filter list so that only closed light weight polylines are selected
			TypedValue[] filter = {
							new TypedValue((int)DxfCode.Start, "lwpolyline"),
							new TypedValue((int)DxfCode.Int16, 1)};

			try
			{
				// Type names in the filter match regardless of case, so lwpolyline matches
				// LWPOLYLINE. The Int16 entry is DXF group 70, where value 1 is the closed flag,
				// and the whole flags value must equal 1.
				PromptSelectionResult objPromptSelectionResult = objEditor.SelectAll(new SelectionFilter(filter));

				if (objPromptSelectionResult.Status == PromptStatus.OK)
				{
					objEditor.WriteMessage("\nSelected {0} closed polyline(s).", objPromptSelectionResult.Value.Count);
					objEditor.SetImpliedSelection(objPromptSelectionResult.Value);
				}
			}
			catch (Teigha.Runtime.Exception e)
			{
				objEditor.WriteMessage(e.Message);
			}
		}

		/// <summary>
		/// Get a selection of all lines of a certain color  -  red 1, yellow 2, green 3, cyan 4, blue 5, magenta 6, white 7
		/// </summary>
		[CommandMethod("ExSelByColor", CommandFlags.Transparent)]
		public static void ExampleSelByColor()
		{
			Editor objEditor = Application.DocumentManager.MdiActiveDocument.Editor;

			// Color 3 is green in the index listed in the summary. Entities whose color is ByLayer
			// or ByBlock carry a different index and are not matched, even if they display green.
			int nColor = 3; // Green

			// Build a filter list so that only lines are selected
			TypedValue[] objTypedValues = {
							new TypedValue((int)DxfCode.Start, "*line"),
							new TypedValue((int)DxfCode.Color, nColor)};

			try
			{
				// The *line wildcard matches any type name ending in LINE, e.g. LINE, LWPOLYLINE,
				// POLYLINE, XLINE, SPLINE and MLINE, not only plain lines.
				PromptSelectionResult objPromptSelectionResult = objEditor.SelectAll(new SelectionFilter(objTypedValues));

				if (objPromptSelectionResult.Status == PromptStatus.OK)
				{
					objEditor.WriteMessage("\nSelected {0} line(s) of color \"{1}\".", objPromptSelectionResult.Value.Count, nColor);
					objEditor.SetImpliedSelection(objPromptSelectionResult.Value);
				}
			}
			catch (Teigha.Runtime.Exception e)
			{
				objEditor.WriteMessage(e.Message);
			}
		}

		/// <summary>
		/// Start catching the Esc key in addition to Enter and Space 
		/// </summary>
		[CommandMethod("ExStartCatchingEscKey")]
		public static void ExStartCatchingEscKey()
		{
			// Each start adds one more subscription, so running it twice prints the message twice
			// per Esc press until the stop command has also run twice.
			Application.PreTranslateMessage += new PreTranslateMessageEventHandler(PreTranslateEscKey);
		}

		/// <summary>
		/// Stop catching the Esc key  - allow Enter and Space
		/// </summary>
		[CommandMethod("ExStopCatchingEscKey")]
		public static void ExStopCatchingEscKey()
		{
			Application.PreTranslateMessage -= new PreTranslateMessageEventHandler(PreTranslateEscKey);
		}

		/// <summary>
		/// Called for each window message before the host translates it. It acts only on WM_KEYDOWN
		/// with the Escape virtual-key code, writes a message and leaves the message unchanged, so
		/// Esc still reaches the host.
		/// </summary>
		private static void PreTranslateEscKey(object sender, PreTranslateMessageEventArgs e)
		{
			if (e.Message.message == WM_KEYDOWN)
			{
				if (e.Message.wParam.ToInt32() == VK_ESCAPE)
				{
					Document objDocument = Application.DocumentManager.MdiActiveDocument;
					// The active document can be null when no drawing is open, so the message is
					// written only when one exists.
					if (objDocument != null)
					{
						objDocument.Editor.WriteMessage("\nEsc key pressed.");
					}
				}
			}
		}

		/// <summary>
		/// Win32 message identifier for a key press, and the virtual-key code of the Esc key.
		/// </summary>
		private const int WM_KEYDOWN = 0x0100;
		private const int VK_ESCAPE = 0x1B;

		/// <summary>
		/// Start capping char
		/// </summary>
		[CommandMethod("ExStartCaps")]
		public static void ExStartCaps()
		{
			// As with the Esc hook, repeated starts stack handlers. Because each handler changes
			// only a to z and outputs upper case, a second handler leaves the character as it is.
			Application.PreTranslateMessage += new PreTranslateMessageEventHandler(PreTranslateCaps);
		}

		/// <summary>
		/// Stop capping char
		/// </summary>
		[CommandMethod("ExStopCaps")]
		public static void ExStopCaps()
		{
			Application.PreTranslateMessage -= new PreTranslateMessageEventHandler(PreTranslateCaps);
		}

		/// <summary>
		/// Win32 message carrying a translated character code in wParam.
		/// </summary>
		private const int WM_CHAR = 0x0102;

		private static void PreTranslateCaps(object sender, PreTranslateMessageEventArgs e)
		{
			// Translate lower case char to UPPER CASE

			if (e.Message.message == WM_CHAR)
			{
				// Only wParam values from 'a' (97) to 'z' (122) are changed; digits, upper-case
				// letters and accented characters pass through untouched.
				if ((e.Message.wParam.ToInt32() >= (int)Convert.ToChar("a"))
					 && (e.Message.wParam.ToInt32() <= (int)Convert.ToChar("z")))
				{
					// MSG is a struct, so the change is made on a copy that is then assigned back
					// to e.Message for the host to see it.
					MSG objMessage = e.Message;
					// Subtracting 'a' - 'A' (97 - 65 = 32) turns lower case into upper case, e.g.
					// 'q' (113) becomes 81, which is 'Q'.
					objMessage.wParam = (System.IntPtr)(e.Message.wParam.ToInt32() - ((int)Convert.ToChar("a") - (int)Convert.ToChar("A")));
					e.Message = objMessage;
				}
			}
		}
	}
}
