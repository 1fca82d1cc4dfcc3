/*
 * Registers commands that work with open documents through the document manager. They list
 * documents, store and read per-document user data, lock, open a drawing, edit the active window's
 * title, position and size, trace xref subcommand events, save, and send commands through the
 * document's COM object. Most commands act on MdiActiveDocument at the moment they run; two of
 * them walk every document in the manager. The xref handlers are static methods that stay
 * subscribed after their command ends. They write to whichever document is active when the event
 * fires, not to the sender. The save commands catch any exception from the save call and print its
 * message.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;

using Teigha.DatabaseServices;
using Teigha.Runtime;

using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using LanlaZa.Interop;
using LanlaZa.Windows;

using Application = LanlaZa.ApplicationServices.Application;
using Window = LanlaZa.Windows.Window;

namespace Example_Net_API
{
	public static class ExDocument
	{
		/// <summary> 
		/// Looping thru the documents: (MDI - services)
		/// </summary> 
		[CommandMethod( "DOTNET_EXAMPLES", "_ExLoopDoc", "ExLoopDoc", CommandFlags.Modal )]
		public static void ExLoopDoc()
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			ed.WriteMessage( "\nFollowing Documents are open:" );
			foreach( Document doc in Application.DocumentManager )
			{
				// An asterisk before the name marks the document that is currently active.
				if( doc.IsActive )
					ed.WriteMessage( "\n  *{0}:", doc.Name );
				else
					ed.WriteMessage( "\n  {0}:", doc.Name );
			}
		}

		[CommandMethod( "DOTNET_EXAMPLES", "_ExDocTest", "ExDocTest", CommandFlags.Modal )]
		public static void ExDocTest()
		{
			Database adb = HostApplicationServices.WorkingDatabase;

			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			ed.WriteMessage( "\nFollowing Documents are open:" );
			// i is raised only on the first pass. The first document gets key "ITC-DATA0" with
			// value "Test Data by Sample0", and every later one gets "ITC-DATA1" with "Test Data
			// by Sample1".
			int i = 0;
			foreach( Document doc in Application.DocumentManager )
			{
				Database db = doc.Database;
				bool bequal = (adb == db);
				string sUserDataKey;
				string sUserDataValue;
				
				// Just to create something...
				if (0 == i)
				{
					sUserDataKey = "ITC-DATA0";
					sUserDataValue = "Test Data by " + "Sample" + i;
					i++;
				}
				else
				{
					sUserDataKey = "ITC-DATA1";
					sUserDataValue = "Test Data by " + "Sample" + i;
				}

				if( doc.IsActive )
					ed.WriteMessage( "\n  *{0}:", doc.Name );
				else
					ed.WriteMessage( "\n  {0}:", doc.Name );
				
				// User data is written, read back and cleared only for the active document; the
				// others are just listed.
				if( doc.IsActive )
				{
					// fill up user data
					if( !doc.UserData.Contains( sUserDataKey ) )
						doc.UserData.Add( sUserDataKey, sUserDataValue );
					if( doc.UserData.Contains( sUserDataKey ) )
					{
						ed.WriteMessage( "\n" );
						ed.WriteMessage( doc.UserData[sUserDataKey].ToString() );
					}
					// doc2 is fetched separately from the manager, so the output shows whether the
					// active document reached through MdiActiveDocument carries the same user data
					// as the one reached by enumeration.
					Document doc2 = Application.DocumentManager.MdiActiveDocument;
					if( doc2.IsActive )
					{
						ed.WriteMessage( "\nFollowing Document is currently Active:" );
						ed.WriteMessage( "\n  {0}:", doc2.Name );
						// Count equals 1 only when this entry is the sole user data item. Any
						// other entries send control to the "different Document" message even
						// though the key was found.
						bool bequal2 = doc2.UserData.Count == 1;
						string sUserData = doc2.UserData[sUserDataKey].ToString();
						if( bequal2 )
						{
							ed.WriteMessage( "\nFrom MdiActiveDocument:\n" );
							ed.WriteMessage( doc2.UserData[sUserDataKey].ToString() );
						}
						
						else
						{
							ed.WriteMessage( "\nMdiActiveDocument returned different \"Document\" for,\n" );
							ed.WriteMessage( "\n  {0}:", doc2.Name );
						}
					}

					// Clearing removes the entry this command added, together with any other user
					// data the active document held, so the next run adds the entry afresh.
					doc.UserData.Clear();
				}
			}
		}

		[CommandMethod( "DOTNET_EXAMPLES", "_ExCrashTest", "ExCrashTest", CommandFlags.Modal )]
		public static void ExCrashTest()
		{
			// Takes the active document's lock and releases it at once through Dispose, with
			// nothing done while it is held.
			Application.DocumentManager.MdiActiveDocument.LockDocument().Dispose();
		}

		[CommandMethod( "DOTNET_EXAMPLES", "_ExOpenTest", "ExOpenTest", CommandFlags.Modal )]
		public static void ExOpenTest()
		{
			string fileName = @"F:\OsnapHell.dwg";
			DocumentCollection dm = Application.DocumentManager;
			if( File.Exists( fileName ) )
				dm.Open( fileName, false );
			else
			{
				dm.MdiActiveDocument.Editor.WriteMessage( "File " + fileName + " does not exist." );
				return;
			}
		}

		[CommandMethod( "ExDocWindowTitle" )]
		public static void ExDocWindowTitle()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Window window = doc.Window;
			Editor ed = doc.Editor;
			
			// Display the old title; query for the new title; set the new title

			string sOldTitle = window.Text;
			string sPrompt = string.Format( "Enter new title for window <{0}>", sOldTitle );
			// If the user cancels, the status is not OK and the title stays as it was.
			PromptResult result = ed.GetString( sPrompt );
			if (PromptStatus.OK == result.Status)
			{
				string sNewTitle = result.StringResult;
				window.Text = sNewTitle;
			}
		}

		[CommandMethod( "ExDocWindowLocation" )]
		public static void ExDocWindowLocation()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Window window = doc.Window;
			Editor ed = doc.Editor;
			
			// Since location and size are device-independent, we need not use MAC or Windows
			// specific code.

			Point pt = window.DeviceIndependentLocation;
			// The current X and Y appear only as a reference in the message; they are not offered
			// as defaults to the prompts below.
			string sPrompt = string.Format( "Enter new location for window <X={0}  Y={1}>\n", pt.X, pt.Y );
			ed.WriteMessage( sPrompt );

			PromptDoubleResult resultX = ed.GetDouble( "X" );
			// Y is asked for only after a valid X, and the window moves only when both are given,
			// so cancelling either prompt leaves it in place.
			if (PromptStatus.OK == resultX.Status)
			{
				PromptDoubleResult resultY = ed.GetDouble( "Y" );
				if (PromptStatus.OK == resultY.Status)
				{
					window.DeviceIndependentLocation = new Point( resultX.Value, resultY.Value );
				}
			}
		}

		[CommandMethod( "ExDocWindowSize" )]
		public static void ExDocWindowSize()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Window window = doc.Window;
			Editor ed = doc.Editor;
			
			// Since location and size are device-independent, we need not use MAC or Windows
			// specific code.

			Size size = window.DeviceIndependentSize;
			string sPrompt = string.Format( "Enter new size for window <W={0}  H={1}>\n", size.Width, size.Height );
			ed.WriteMessage( sPrompt );

			// As with location, the size changes only when both W and H are entered; for example,
			// W=800 and H=600 set a size of 800 by 600 device-independent units.
			PromptDoubleResult resultX = ed.GetDouble( "W" );
			if (PromptStatus.OK == resultX.Status)
			{
				PromptDoubleResult resultY = ed.GetDouble( "H" );
				if (PromptStatus.OK == resultY.Status)
				{
					window.DeviceIndependentSize = new Size( resultX.Value, resultY.Value );
				}
			}
		}

		/// <summary>
		/// Attaches handlers to the xref subcommand events of the active document
		/// </summary>
		[CommandMethod( "ExDocXrefEvents" )]
		public static void ExDocXrefEvents()
		{
			// Removing each handler right before adding it keeps repeated runs of this command
			// from stacking duplicate subscriptions, so each event still prints one line.
			Document doc = Application.DocumentManager.MdiActiveDocument;

			// Attach the handlers upon enter.
			doc.XrefSubcommandAttachItem -= new XrefSubcommandPathEventHandler( Doc_XrefSubcommandAttachItem );
			doc.XrefSubcommandAttachItem += new XrefSubcommandPathEventHandler( Doc_XrefSubcommandAttachItem );
			doc.XrefSubcommandBindItem -= new XrefSubcommandBlockIdEventHandler( Doc_XrefSubcommandBindItem );
			doc.XrefSubcommandBindItem += new XrefSubcommandBlockIdEventHandler( Doc_XrefSubcommandBindItem );
			doc.XrefSubcommandDetachItem -= new XrefSubcommandBlockIdEventHandler( Doc_XrefSubcommandDetachItem );
			doc.XrefSubcommandDetachItem += new XrefSubcommandBlockIdEventHandler( Doc_XrefSubcommandDetachItem );
			doc.XrefSubcommandOverlayItem -= new XrefSubcommandPathEventHandler( Doc_XrefSubcommandOverlayItem );
			doc.XrefSubcommandOverlayItem += new XrefSubcommandPathEventHandler( Doc_XrefSubcommandOverlayItem );
			doc.XrefSubcommandPathItem -= new XrefSubcommandBlockIdPathEventHandler( Doc_XrefSubcommandPathItem );
			doc.XrefSubcommandPathItem += new XrefSubcommandBlockIdPathEventHandler( Doc_XrefSubcommandPathItem );
			doc.XrefSubcommandReloadItem -= new XrefSubcommandBlockIdEventHandler( Doc_XrefSubcommandReloadItem );
			doc.XrefSubcommandReloadItem += new XrefSubcommandBlockIdEventHandler( Doc_XrefSubcommandReloadItem );
			doc.XrefSubcommandUnloadItem -= new XrefSubcommandBlockIdEventHandler( Doc_XrefSubcommandUnloadItem );
			doc.XrefSubcommandUnloadItem += new XrefSubcommandBlockIdEventHandler( Doc_XrefSubcommandUnloadItem );
		}

		/// <summary>
		/// Turns the activity value into its enum name for the log lines; any value not listed
		/// falls through to an empty string.
		/// </summary>
		private static string ActivityToString( XrefSubcommandActivity activity )
		{
			switch( activity )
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
			}

			return "";
		}

		private static void Doc_XrefSubcommandUnloadItem( object sender, XrefSubcommandBlockIdEventArgs e )
		{
			// Block-id events print the activity and the xref block's handle, while the attach and
			// overlay handlers further down print the path from their event args instead.
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage( string.Format( "\nXrefSubcommandUnloadItem: {0} {1}\n", ActivityToString( e.Activity ), e.BlockId.Handle.ToString() ) );
		}

		private static void Doc_XrefSubcommandReloadItem( object sender, XrefSubcommandBlockIdEventArgs e )
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage( string.Format( "\nXrefSubcommandReloadItem: {0} {1}\n", ActivityToString( e.Activity ), e.BlockId.Handle.ToString() ) );
		}

		private static void Doc_XrefSubcommandPathItem( object sender, XrefSubcommandBlockIdPathEventArgs e )
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage( string.Format( "\nXrefSubcommandPathItem: {0} {1}\n", ActivityToString( e.Activity ), e.BlockId.Handle.ToString() ) );
		}

		private static void Doc_XrefSubcommandOverlayItem( object sender, XrefSubcommandPathEventArgs e )
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage( string.Format( "\nXrefSubcommandOverlayItem: {0} {1}\n", ActivityToString( e.Activity ), e.Path ) );
		}

		private static void Doc_XrefSubcommandDetachItem( object sender, XrefSubcommandBlockIdEventArgs e )
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage( string.Format( "\nXrefSubcommandDetachItem: {0} {1}\n", ActivityToString( e.Activity ), e.BlockId.Handle.ToString() ) );
		}

		private static void Doc_XrefSubcommandBindItem( object sender, XrefSubcommandBlockIdEventArgs e )
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage( string.Format( "\nXrefSubcommandBindItem: {0} {1}\n", ActivityToString( e.Activity ), e.BlockId.Handle.ToString() ) );
		}

		private static void Doc_XrefSubcommandAttachItem( object sender, XrefSubcommandPathEventArgs e )
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage( string.Format( "\nXrefSubcommandAttachItem: {0} {1}\n", ActivityToString( e.Activity ), e.Path ) );
		}
	

		[CommandMethod( "ExSaveDatabase" )]
		public static void ExSaveDatabase()
		{
			// The using block disposes the dialog once the choice is handled, whatever the outcome
			// of the save.
			using( SaveFileDialog sfd = new SaveFileDialog() )
			{
				sfd.Filter = "DWG files|*.dwg|DXF files|*.dxf|DXB files|*.dxb";
				sfd.RestoreDirectory = true;
				if( sfd.ShowDialog() == DialogResult.OK )
				{
					// Lowering the extension lets ".DXF" and ".dxf" pick the same format. Any
					// extension other than ".dxf" or ".dxb", including none, keeps the Dwg
					// default.
					string ext = Path.GetExtension( sfd.FileName ).ToLowerInvariant();
					SaveType saveType = SaveType.Dwg;
					switch( ext )
					{
						case ".dxf":
							saveType = SaveType.Dxf;
							break;
						case ".dxb":
							saveType = SaveType.Dxb;
							break;
					}
					Document doc = Application.DocumentManager.MdiActiveDocument;
					Editor ed = doc.Editor;

					try
					{
						// Saves through the Database object directly to the chosen path, with the
						// chosen format and the current DWG version.
						doc.Database.SaveAs( sfd.FileName, saveType, DwgVersion.Current, true, 16 );
					}
					catch( System.Exception ex )
					{
						ed.WriteMessage( ex.Message );
					}
				}
			}
		}

		[CommandMethod( "ExSave" )]
		public static void ExSave()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;

			try
			{
				// Writes the database back to its own file without asking for a file name.
				doc.Database.Save();
			}
			catch( System.Exception ex )
			{
				ed.WriteMessage( ex.Message );
			}
		}

		[CommandMethod( "ExDocSaveAs" )]
		public static void ExDocSaveAs()
		{
			using( SaveFileDialog sfd = new SaveFileDialog() )
			{
				sfd.Filter = "DWG files|*.dwg|DXF files|*.dxf|DXB files|*.dxb";
				sfd.RestoreDirectory = true;
				if( sfd.ShowDialog() == DialogResult.OK )
				{
					// This extension is compared as returned, without lowering case, so "PLAN.DXF"
					// does not match ".dxf" and is saved with the Dwg default.
					string ext = Path.GetExtension( sfd.FileName );
					SaveType saveType = SaveType.Dwg;
					switch( ext )
					{
						case ".dxf":
							saveType = SaveType.Dxf;
							break;
						case ".dxb":
							saveType = SaveType.Dxb;
							break;
					}
					Document doc = Application.DocumentManager.MdiActiveDocument;
					Editor ed = doc.Editor;

					try
					{
						// Unlike ExSaveDatabase, this goes through the Document's SaveAs rather
						// than its Database's.
						doc.SaveAs( sfd.FileName, saveType, DwgVersion.Current, true );
					}
					catch( System.Exception ex )
					{
						ed.WriteMessage( ex.Message );
					}
				}
			}
		}

		[CommandMethod( "ExDocSave" )]
		public static void ExDocSave()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;
			
			// Only the last part of each path is compared, so "a\Plan.dwg" and "b\Plan.dwg" count
			// as matching, and the drawing is then written back to the database's own file name.
			if (Path.GetFileName( doc.Name ) == Path.GetFileName( doc.Database.Filename ))
			{
				try
				{
					doc.SaveAs( doc.Database.Filename );
				}
				catch( System.Exception ex )
				{
					ed.WriteMessage( ex.Message );
				}
			}
			else
			{
				// A mismatch falls back to the dialog-driven save, where the user picks a new file
				// and format.
				ExDocSaveAs();
			}		
		}

		[CommandMethod( "ExDocComInterface" )]
		public static void ExDocComInterface()
		{
			// The COM document is held as dynamic, so SendCommand is bound at run time and a wrong
			// member name fails only when the command runs.
			dynamic doc = Application.DocumentManager.MdiActiveDocument.GetAcadDocument();
			// The AutoLISP strings draw a circle centred on the current view centre with the view
			// size as its radius, then zoom to the drawing extents.
			doc.SendCommand( @"(command ""_.circle"" (getvar ""viewctr"") (getvar ""viewsize""))" );
			doc.SendCommand( @"(command ""_.zoom"" ""e"")" );
		}
	}
}
