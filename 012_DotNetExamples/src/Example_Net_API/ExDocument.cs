/*
 * Commands that act on the document manager's open documents. They list the documents, tag the
 * active one with UserData, lock it briefly, open a file from a fixed path, and change the active
 * window's title, position and size. Other commands log Xref subcommand events and save the
 * drawing through the Database, the Document or its COM object. Each command fetches
 * MdiActiveDocument itself, and the commands share no state. The Xref handlers, though, stay
 * attached to the document after ExDocXrefEvents returns. The two Save As commands map the chosen
 * file extension to a SaveType and fall back to DWG.
 */
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using Application = LanlaZa.ApplicationServices.Application;

namespace Example_Net_API
{
    /// <summary>
    /// Marks the class Windows-only, which matches its use of the Windows Forms SaveFileDialog and
    /// of Point and Size from System.Windows.
    /// </summary>
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    public static  class ExDocument
    {
        ///
        /// <summary>
        /// Loops through open Docs and prints the result on command line.
        /// </summary>
        ///
        [CommandMethod("DOTNET_EXAMPLES", "_ExLoopDoc", "ExLoopDoc",
            CommandFlags.Modal)]

		public static void ExLoopDoc()
		{

			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;

			ed.WriteMessage("\nFollowing Documents are open:");

			foreach ( Document doc in Application.DocumentManager )
			{
				// The active document's name gets a leading asterisk, and every other name is
				// printed as is.
				if (doc.IsActive)
					ed.WriteMessage("\n  *{0}:", doc.Name);
				else
					ed.WriteMessage("\n  {0}:", doc.Name);
			}
		}




        ///
        /// <summary>
        /// Loops through open Docs and prints the result on command line.
        /// </summary>
        ///
        [CommandMethod("DOTNET_EXAMPLES", "_ExDocTest", "ExDocTest",
            CommandFlags.Modal)]

		public static void ExDocTest()
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;

			ed.WriteMessage("\nFollowing Documents are open:");

			// n picks the key for each document. The first document enumerated gets ITC-DATA0 and
			// every later one gets ITC-DATA1, because n is incremented only in the first branch.
			// Only the active document's key is actually used below.
			int n = 0;
			///Instantiating strings separately
			string key;
			string val;
			foreach (Document doc in Application.DocumentManager)
			{
				if (n == 0)
				{
					key = "ITC-DATA0";
					val = "Test Data by Sample0";
					n++;
				}
				else
				{
					key = "ITC-DATA1";
					val = "Test Data by Sample1";
				}
				if (doc.IsActive)
					ed.WriteMessage("\n  *{0}:", doc.Name);
				else
					ed.WriteMessage("\n  {0}:", doc.Name);

				///Adding ID card, as a UserData to each instance of doc
				if (doc.IsActive)
				{

					// An existing value under the key is kept, so the read below finds an entry
					// either way. The block ends by clearing all of the active document's
					// UserData, so nothing added here outlasts the command.
					if (!doc.UserData.Contains(key))
						doc.UserData.Add(key, val);
					if (doc.UserData.Contains(key))
					{
						ed.WriteMessage("\n");
						ed.WriteMessage((string)doc.UserData[key]);
					}
					// Reads the same entry again, this time through MdiActiveDocument instead of
					// the enumerated document.
					Document mActiveDoc = Application.DocumentManager.MdiActiveDocument;
					if (mActiveDoc.IsActive)
					{
						ed.WriteMessage("\nFollowing Document is currently Active:");
						ed.WriteMessage("\n  {0}:", mActiveDoc.Name);
						// yes3 is true only when UserData holds exactly one entry. Any additional
						// entry sends control to the second message even when the key is present.
						bool yes3 = mActiveDoc.UserData.Count == 1;
						if (yes3)
						{
							ed.WriteMessage("\nFrom MdiActiveDocument:\n");
							ed.WriteMessage((string)mActiveDoc.UserData[key]);
						}
						else
						{
							ed.WriteMessage("\nMdiActiveDocument returned different \"Document\" for,\n");
							ed.WriteMessage("\n  {0}:", mActiveDoc.Name);
						}

					}
					//reset the obj

					doc.UserData.Clear();
				}
			}

		}



		[CommandMethod("DOTNET_EXAMPLES", "_ExCrashTest", "ExCrashTest",
CommandFlags.Modal)]

		public static void ExCrashTest()
		{
			// The lock is taken and released at once through Dispose; no work is done while it is
			// held.
			DocumentLock locker = Application.DocumentManager.MdiActiveDocument.LockDocument();

			locker.Dispose();

		}
		///
		/// <summary>
		/// To open a dwg file as a new document to MDI.
		/// </summary>
		///
		[CommandMethod("DOTNET_EXAMPLES", "_ExOpenTest", "ExOpenTest",
			CommandFlags.Modal)]

		public static void ExOpenTest()
		{
			string fileName = @"F:\OsnapHell.dwg";
			var DocMgr = Application.DocumentManager;

			//Attempting to catch if the argument is a valid path/file
			if (File.Exists(fileName))
			{
				// Assuming it is, we can proceed to open the specified file
				//An additional argument (the bool value) tells if the file should be opened
				//as "Read-Only"
				DocumentCollectionExtension.Open(DocMgr, fileName, false);
			}
			else
			{
				DocMgr.MdiActiveDocument.Editor.WriteMessage(
					"File {0} does not exist.", fileName);
			}
		}

		///
		/// <summary>
		/// Change window title.
		/// </summary>
		///
		[CommandMethod("ExDocWindowTitle")]
		public static void ExDocWindowTitle()
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			LanlaZa.Windows.Window win = doc.Window;
			Editor ed = doc.Editor;

			string prompt = string.Format("Enter new title for window <{0}>",
				win.Text);

			PromptResult res = ed.GetString(prompt);
			// The current title is shown in angle brackets. The title changes only when GetString
			// returns OK, so cancelling leaves it as it was.
			if (PromptStatus.OK == res.Status)
			{
				string result = res.StringResult;
				win.Text = result;
			}
		}

		///
		/// <summary>
		/// Change window location.
		/// </summary>
		///
		[CommandMethod("ExDocWindowLocation")]
		public static void ExDocWindowLocation()
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			LanlaZa.Windows.Window win = doc.Window;
			Editor ed = doc.Editor;

			Point pos = win.DeviceIndependentLocation;
			string prompt = string.Format(
				"Enter new location for window <X={0}  Y={1}>\n",
					pos.X,
					pos.Y);

			ed.WriteMessage(prompt);

			PromptDoubleResult resX = ed.GetDouble("X");
			// X and Y are prompted separately, and the window moves only when both prompts return
			// OK. Cancelling at Y leaves the position unchanged even though X was entered.
			if (PromptStatus.OK == resX.Status)
			{
				PromptDoubleResult resY = ed.GetDouble("Y");
				if (PromptStatus.OK == resY.Status)
				{
					win.DeviceIndependentLocation = new Point(resX.Value, resY.Value);
				}
			}
		}

		///
		/// <summary>
		/// Change window size.
		/// </summary>
		///
		[CommandMethod("ExDocWindowSize")]
		public static void ExDocWindowSize()
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			LanlaZa.Windows.Window win = doc.Window;
			Editor ed = doc.Editor;

			Size size = win.DeviceIndependentSize;
			string prompt = string.Format(
				"Enter new size for window <W={0}  H={1}>\n",
					size.Width,
					size.Height);

			ed.WriteMessage(prompt);

			PromptDoubleResult resW = ed.GetDouble("W");
			// Width and height follow the same rule: the window is resized only when both prompts
			// succeed.
			if (PromptStatus.OK == resW.Status)
			{
				PromptDoubleResult resH = ed.GetDouble("H");
				if (PromptStatus.OK == resH.Status)
				{
					win.DeviceIndependentSize = new Size(resW.Value, resH.Value);
				}
			}
		}

		///
		/// <summary>
		/// Track Xref subcommand events.
		/// </summary>
		///
		[CommandMethod("ExDocXrefEvents")]
		public static void ExDocXrefEvents()
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;

			// Each handler is removed before it is added, so running the command again on the same
			// document does not stack duplicate subscriptions. Only the document active at that
			// moment is subscribed.
			doc.XrefSubcommandAttachItem -= new XrefSubcommandPathEventHandler(Doc_XrefSubcommandAttachItem);
			doc.XrefSubcommandBindItem -= new XrefSubcommandBlockIdEventHandler(Doc_XrefSubcommandBindItem);
			doc.XrefSubcommandDetachItem -= new XrefSubcommandBlockIdEventHandler(Doc_XrefSubcommandDetachItem);
			doc.XrefSubcommandOverlayItem -= new XrefSubcommandPathEventHandler(Doc_XrefSubcommandOverlayItem);
			doc.XrefSubcommandPathItem -= new XrefSubcommandBlockIdPathEventHandler(Doc_XrefSubcommandPathItem);
			doc.XrefSubcommandReloadItem -= new XrefSubcommandBlockIdEventHandler(Doc_XrefSubcommandReloadItem);
			doc.XrefSubcommandUnloadItem -= new XrefSubcommandBlockIdEventHandler(Doc_XrefSubcommandUnloadItem);

			doc.XrefSubcommandAttachItem += new XrefSubcommandPathEventHandler(Doc_XrefSubcommandAttachItem);
			doc.XrefSubcommandBindItem += new XrefSubcommandBlockIdEventHandler(Doc_XrefSubcommandBindItem);
			doc.XrefSubcommandDetachItem += new XrefSubcommandBlockIdEventHandler(Doc_XrefSubcommandDetachItem);
			doc.XrefSubcommandOverlayItem += new XrefSubcommandPathEventHandler(Doc_XrefSubcommandOverlayItem);
			doc.XrefSubcommandPathItem += new XrefSubcommandBlockIdPathEventHandler(Doc_XrefSubcommandPathItem);
			doc.XrefSubcommandReloadItem += new XrefSubcommandBlockIdEventHandler(Doc_XrefSubcommandReloadItem);
			doc.XrefSubcommandUnloadItem += new XrefSubcommandBlockIdEventHandler(Doc_XrefSubcommandUnloadItem);
		}

		/// <summary>
		/// Converts the activity value to a label for the log lines. Any value not listed gives an
		/// empty string, so the rest of the line still prints.
		/// </summary>
		private static string ActivityToString(XrefSubcommandActivity activity)
		{
			switch (activity)
			{
				case XrefSubcommandActivity.Start:
					return "Start";
				case XrefSubcommandActivity.StartItem:
					return "StartItem";
				case XrefSubcommandActivity.EndItem:
					return "EndItem";
				case XrefSubcommandActivity.End:
					return "End";
				case XrefSubcommandActivity.Aborted:
					return "Aborted";
				case XrefSubcommandActivity.StartXBindBlock:
					return "StartXBindBlock";
				case XrefSubcommandActivity.StartXBindSymbol:
					return "StartXBindSymbol";
				default:
					return "";
			}
		}

		private static void Doc_XrefSubcommandUnloadItem(object sender, XrefSubcommandBlockIdEventArgs e)
		{
			// Every handler writes to the editor of whichever document is active when the event
			// fires; the sender is not used.
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;

			ed.WriteMessage(string.Format(
				"\nXrefSubcommandUnloadItem: {0} {1}\n",
				ActivityToString(e.Activity),
				e.BlockId.Handle.ToString()));
		}

		private static void Doc_XrefSubcommandReloadItem(object sender, XrefSubcommandBlockIdEventArgs e)
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;

			ed.WriteMessage(string.Format(
				"\nXrefSubcommandReloadItem: {0} {1}\n",
				ActivityToString(e.Activity),
				e.BlockId.Handle.ToString()));
		}

		private static void Doc_XrefSubcommandPathItem(object sender, XrefSubcommandBlockIdPathEventArgs e)
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;

			ed.WriteMessage(string.Format(
				"\nXrefSubcommandPathItem: {0} {1}\n",
				ActivityToString(e.Activity),
				e.BlockId.Handle.ToString()));
		}

		private static void Doc_XrefSubcommandOverlayItem(object sender, XrefSubcommandPathEventArgs e)
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;

			// Overlay and attach events carry a path rather than a block id, so these handlers
			// print e.Path instead of a handle.
			ed.WriteMessage(string.Format(
				"\nXrefSubcommandOverlayItem: {0} {1}\n",
				ActivityToString(e.Activity),
				e.Path));
		}

		private static void Doc_XrefSubcommandDetachItem(object sender, XrefSubcommandBlockIdEventArgs e)
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;

			ed.WriteMessage(string.Format(
				"\nXrefSubcommandDetachItem: {0} {1}\n",
				ActivityToString(e.Activity),
				e.BlockId.Handle.ToString()));
		}

		private static void Doc_XrefSubcommandBindItem(object sender, XrefSubcommandBlockIdEventArgs e)
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;

			ed.WriteMessage(string.Format(
				"\nXrefSubcommandBindItem: {0} {1}\n",
				ActivityToString(e.Activity),
				e.BlockId.Handle.ToString()));
		}

		private static void Doc_XrefSubcommandAttachItem(object sender, XrefSubcommandPathEventArgs e)
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;

			ed.WriteMessage(string.Format(
				"\nXrefSubcommandAttachItem: {0} {1}\n",
				ActivityToString(e.Activity),
				e.Path));
		}

		[CommandMethod("ExSaveDatabase")]
		public static void ExSaveDatabase()
		{
			using (SaveFileDialog fd = new SaveFileDialog())
			{
				fd.Filter = "DWG files|*.dwg|DXF files|*.dxf|DXB files|*.dxb";
				fd.RestoreDirectory = true;

				if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					string fileExtension = Path.GetExtension(fd.FileName);
					SaveType fileType = SaveType.Dwg;

					// ToLowerInvariant makes the match case-insensitive, so "A.DXF" saves as DXF.
					// Any other extension, including ".dwg", keeps the DWG default.
					switch (fileExtension.ToLowerInvariant())
					{
						case ".dxf":
							fileType = SaveType.Dxf;
							break;
						case ".dxb":
							fileType = SaveType.Dxb;
							break;
					}

					LanlaZa.ApplicationServices.Document acDoc =
						Application.DocumentManager.MdiActiveDocument;
					Editor ed = acDoc.Editor;

					try
					{
						// Saves through the Database with the newest DWG version. Any exception is
						// caught, and only its message reaches the command line.
						acDoc.Database.SaveAs(
							fd.FileName, fileType, DwgVersion.Newest, true, 16);
					}
					catch (System.Exception ex)
					{
						ed.WriteMessage(ex.Message);
					}
				}
			}
		}

		[CommandMethod("ExSave")]
		public static void ExSave()
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;

			try
			{
				// Saves the database in place; a failure is reported as a message instead of
				// propagating.
				doc.Database.Save();
			}
			catch (System.Exception ex)
			{
				ed.WriteMessage(ex.Message);
			}
		}

		[CommandMethod("ExDocSaveAs")]
		public static void ExDocSaveAs()
		{
			using (SaveFileDialog fd = new SaveFileDialog())
			{
				fd.Filter = "DWG files|*.dwg|DXF files|*.dxf|DXB files|*.dxb";
				fd.RestoreDirectory = true;

				if (fd.ShowDialog() == DialogResult.OK)
				{
					string fileExtension = Path.GetExtension(fd.FileName);
					SaveType fileType = SaveType.Dwg;

					// This comparison is case-sensitive, so "A.DXF" does not match and is saved as
					// DWG.
					switch (fileExtension)
					{
						case ".dxf":
							fileType = SaveType.Dxf;
							break;
						case ".dxb":
							fileType = SaveType.Dxb;
							break;
					}

					LanlaZa.ApplicationServices.Document acDoc =
						Application.DocumentManager.MdiActiveDocument;
					Editor ed = acDoc.Editor;

					try
					{
						// Saves through the Document object rather than its Database.
						acDoc.SaveAs(fd.FileName, fileType, DwgVersion.Newest, true);
					}
					catch (System.Exception ex)
					{
						ed.WriteMessage(ex.Message);
					}
				}
			}
		}

		[CommandMethod("ExDocSave")]
		public static void ExDocSave()
		{
			LanlaZa.ApplicationServices.Document doc =
				Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;

			// Only the file-name parts of the document name and the database file name are
			// compared. When they match, the document is saved back to its database path;
			// otherwise the ExDocSaveAs dialog is shown.
			if (Path.GetFileName(doc.Name) == Path.GetFileName(doc.Database.Filename))
			{
				try
				{
					doc.SaveAs(doc.Database.Filename);
				}
				catch (System.Exception ex)
				{
					ed.WriteMessage(ex.Message);
				}
			}
			else
			{
				ExDocSaveAs();
			}
		}

		[CommandMethod("ExDocComInterface")]
		public static void ExDocComInterface()
		{
			LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
			// The COM document is used through dynamic, so SendCommand is bound at run time. The
			// first string draws a circle centred on the view centre with a radius equal to the
			// view size, and the second zooms to extents.
			dynamic docCom = doc.GetAcadDocument();

			docCom.SendCommand("(command \"_.circle\" (getvar \"viewctr\") (getvar \"viewsize\"))");
			docCom.SendCommand("(command \"_.zoom\" \"e\")");
		}
	}
}
