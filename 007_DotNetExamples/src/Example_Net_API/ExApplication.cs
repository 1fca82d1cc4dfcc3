/*
 * Registers commands that add and remove a two-level context menu for circle objects, list the
 * status bar panes, and print the print style path from the preferences. The static contextMenu
 * field is the one piece of shared state. ExRegisterContextMenu fills it and
 * ExUnregisterContextMenu removes the registration and clears it, so the same instance reaches
 * both the add and the remove call.
 */
using System;
using System.ComponentModel;

using Teigha.Runtime;

using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using LanlaZa.Interop;
using LanlaZa.Windows;

using ACORE =   Teigha.DatabaseServices;
using ACGEOM =  Teigha.Geometry;

namespace Example_Net_API
{
	public static class ExApplication
	{
		#region Context menus

		/// <summary>
		/// Holds the menu currently registered for circles, or null when none is registered.
		/// </summary>
		static ContextMenuExtension contextMenu;

		[CommandMethod( "DOTNET_EXAMPLES", "ExRegisterContextMenu", "ExRegisterContextMenu", CommandFlags.Modal )]
		public static void ExRegisterContextMenu()
		{
			// Unregistering first means that running the command twice replaces the earlier menu
			// instead of leaving two extensions attached to circles.
			ExUnregisterContextMenu();
			contextMenu = new ContextMenuExtension();
			MenuItem item1 = new MenuItem( "Test 1 submenu" );
			contextMenu.MenuItems.Add( item1 );
			MenuItem item11 = new MenuItem( "Test 1-1" );
			item11.Click += new EventHandler( Item11_Click );
			item1.MenuItems.Add( item11 );
			MenuItem item12 = new MenuItem( "Test 1-2" );
			item12.Click += new EventHandler( Item12_Click );
			item1.MenuItems.Add( item12 );

			MenuItem item2 = new MenuItem( "Test 2" );
			item2.Click += new EventHandler( Item2_Click );
			contextMenu.MenuItems.Add( item2 );
			
			Application.AddObjectContextMenuExtension( RXObject.GetClass( typeof( ACORE.Circle ) ), contextMenu );
		}

		private static void Item11_Click( object sender, System.EventArgs e )
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage( "\nTest 1-1\n" );
		}

		private static void Item12_Click( object sender, System.EventArgs e )
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage( "\nTest 1-2\n" );
		}
		
		private static void Item2_Click( object sender, System.EventArgs e )
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage( "\nTest 2\n" );
		}

		[CommandMethod( "DOTNET_EXAMPLES", "ExUnregisterContextMenu", "ExUnregisterContextMenu", CommandFlags.Modal )]
		public static void ExUnregisterContextMenu()
		{
			// The guard keeps a call made before any registration, or a second call in a row, from
			// passing null to the remove call.
			if ( contextMenu != null )
			{
				Application.RemoveObjectContextMenuExtension( RXObject.GetClass( typeof( ACORE.Circle ) ), contextMenu );
				contextMenu = null;
			}
		}

		#endregion

		/// <summary> 
		/// A trivial command to check the values of the application-wide StatusBar object. Useful to
		/// check that the default panes are correct for the particular LanlaZa product/version
		/// you are running.
		/// </summary>
		[CommandMethod( "DOTNET_EXAMPLES", "ExStatusBarCheck", "ExStatusBarCheck", CommandFlags.Modal )]
		public static void ExStatusBarCheck()
		{
			Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;
			StatusBar statusBar = Application.StatusBar;

			editor.WriteMessage( "\nPane count = {0}", statusBar.Panes.Count );

			// Counts only non-null panes, so with five panes of which one is null the lines read
			// 1/5 through 4/5.
			int nPaneIndex = 0;
			foreach ( Pane pane in statusBar.Panes )
			{
				if ( pane != null )
				{
					editor.WriteMessage( "\nPane {0}/{1} \"{2}\" style = {3}",
											++nPaneIndex, 
											statusBar.Panes.Count,
											pane.Text, 
											pane.Style );
					// Marks the pane that the status bar reports as its default coordinates pane.
					if (pane.Equals(statusBar.GetDefaultPane(DefaultPane.Coordinates)))
						editor.WriteMessage( " << coordinates" );

				}
			}
		}

		/// <summary>
		/// A command queries the application for preference data.
		/// </summary>
		[CommandMethod( "DOTNET_EXAMPLES", "ExPrinterStyleSheetDir", "ExPrinterStyleSheetDir", CommandFlags.Modal )]
		public static void ExPrinterStyleSheetDir()
		{
			Editor editor= Application.DocumentManager.MdiActiveDocument.Editor;
			// The direct cast throws InvalidCastException if Preferences returns some other type.
			ApplicationPreferences appPrefs = (ApplicationPreferences)Application.Preferences;
			editor.WriteMessage("PrinterStyleSheetDir is \"{0}\"", appPrefs.Files.PrintStylePath);
		}
	}
}
