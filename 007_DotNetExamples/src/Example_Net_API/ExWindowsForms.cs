/*
 * Commands that show the WPF window and the Windows Forms dialog modally. ExForm loops: each time
 * the dialog closes with Retry, it prompts for an entity, puts the result into the label through
 * TEXT and reopens the same instance. Because the instance is reused, the label keeps its text;
 * any other dialog result ends the command.
 */
using System.Windows.Forms;
using System.Windows;

using LanlaZa;
using LanlaZa.Interop;
using LanlaZa.Windows;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using LanlaZa.EditorInput;
using LanlaZa.ApplicationServices;
using LanlaZa.ApplicationServices.Core;

using Application = LanlaZa.ApplicationServices.Core.Application;


namespace Example_Net_API
{
	public static class ExWindowsForms
	{
		[CommandMethod("DOTNET_EXAMPLES", "_ExWindowWPF", "ExWindowWPF", CommandFlags.Modal)]
		public static void ExWindowWPF()
		{
			// The WPF window does its own prompting through StartUserInteraction, so this command
			// only shows it.
			Application.ShowModalWindow(new ExWindowWPF());
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExForm", "ExForm", CommandFlags.Modal)]
		public static void ExForm()
		{
			ExWindowForm window = new ExWindowForm();

			DialogResult dresult = LanlaZa.ApplicationServices.Application.ShowModalDialog(window);

			// Any result other than Retry, such as closing the dialog, leaves the loop and ends
			// the command.
			while (dresult == DialogResult.Retry)
			{
				Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
				PromptEntityOptions options = new PromptEntityOptions("\nSelect Entity");
				options.AllowNone = true;
				options.AllowObjectOnLockedLayer = true;
				PromptEntityResult pr = ed.GetEntity(options);

				if (pr.Status == PromptStatus.OK)
				{
					window.TEXT = "Entity selected: " + pr.ObjectId.ObjectClass.DxfName;
				}
				else
				{
					window.TEXT = "No entity selected.";
				}

				dresult = LanlaZa.ApplicationServices.Application.ShowModalDialog(window);
			}

			window.Dispose();
		}
	}
}
