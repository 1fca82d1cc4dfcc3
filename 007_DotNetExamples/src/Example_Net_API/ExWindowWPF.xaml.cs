/*
 * Code-behind for a WPF window whose button prompts for an entity while the window stays open. The
 * label shows either the picked entity's DXF class name or a no-selection message.
 */
using System.Windows;
using System.Windows.Controls;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using LanlaZa.EditorInput;
using LanlaZa.ApplicationServices;
using LanlaZa.ApplicationServices.Core;

using Application = LanlaZa.ApplicationServices.Core.Application;


namespace Example_Net_API
{
	public partial class ExWindowWPF : Window
	{
		public ExWindowWPF()
		{
			InitializeComponent();
		}

		private void btnSelectEntity_Click(object sender, RoutedEventArgs e)
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Editor ed = doc.Editor;
			
			// StartUserInteraction hands input to the drawing so the prompt can run while this
			// modal window is shown.
			using (EditorUserInteraction euint = ed.StartUserInteraction(this))
			{
				try
				{
					PromptEntityOptions options = new PromptEntityOptions("\nSelect Entity");
					options.AllowNone = true;
					options.AllowObjectOnLockedLayer = true;
					PromptEntityResult pr = ed.GetEntity(options);

					if (pr.Status == PromptStatus.OK)
					{
						lblDescription.Content = "Entity selected: " + pr.ObjectId.ObjectClass.DxfName;
					}
					else
					{
						lblDescription.Content = "No entity selected.";
					}
				}
				finally
				{
					// Ending the interaction in finally returns control to the window even if the
					// prompt throws, and Focus then restores keyboard focus.
					euint.End();
					this.Focus();
				}
			}
		}
	}
}
