/*
 * Prompts for one MText entity and opens it for write inside a transaction. It passes the entity
 * to the in-place text editor with default settings and commits, so edits made in the editor are
 * kept.
 */
using LanlaZa.EditorInput;
using LanlaZa.ApplicationServices;
using LanlaZa.ApplicationServices.Core;

using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

using Application = LanlaZa.ApplicationServices.Core.Application;

namespace Example_Net_API
{
	public static class ExTextEditor
	{
		[CommandMethod("DOTNET_EXAMPLES", "_ExEditMText", "ExEditMText", CommandFlags.Modal)]
		public static void ExEditMText()
		{
			Document doc = Application.DocumentManager.MdiActiveDocument;
			Database db = doc.Database;
			Editor ed = doc.Editor;

			PromptEntityOptions options = new PromptEntityOptions("\nSelect MText");
			options.AllowNone = true;
			options.SetRejectMessage("\nPlease, select MText.");
			// Passing true for the exact-match flag accepts only MText itself, not derived
			// classes.
			options.AddAllowedClass(typeof(MText), true);

			PromptEntityResult pr = ed.GetEntity(options);

			if (pr.Status == PromptStatus.OK)
			{
				using (Transaction tr = db.TransactionManager.StartTransaction())
				{
					// The as cast yields null for any other object type, which skips the editor.
					MText mtext = tr.GetObject(pr.ObjectId, OpenMode.ForWrite) as MText;

					if (mtext != null)
					{		
						InplaceTextEditor.Invoke(mtext, new InplaceTextEditorSettings());
						// Disposing the transaction without this commit would roll back any
						// changes made in the editor.
						tr.Commit();
					}
				}
			}
		}
	}
}
