/*
 * Lets the user pick one multiline text entity and opens it in the in-place text editor, keeping
 * the edits through a transaction. The pick is limited to MText before the database is touched,
 * and the transaction commits only when the opened object really is MText.
 */
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using DocumentCore = LanlaZa.ApplicationServices.Core.Application;

namespace Example_Net_API
{
    public static class ExTextEditor
    {
        [CommandMethod("DOTNET_EXAMPLES", "_ExEditMText", "ExEditMText", CommandFlags.Modal)]
        public static void ExEditMText()
        {
            Document doc2 = DocumentCore.DocumentManager.MdiActiveDocument;
            Database db = doc2.Database;
            Editor mEditor = doc2.Editor;

            PromptEntityOptions optEnt = new PromptEntityOptions("\nSelect MText");
            optEnt.AllowNone = true;
            optEnt.SetRejectMessage("\nPlease, select MText.");
            optEnt.AddAllowedClass(typeof(MText), true);
            PromptEntityResult resEnt = mEditor.GetEntity(optEnt);

            if (resEnt.Status != PromptStatus.OK)
            {
                return;
            }
            // The entity is opened ForWrite so the editor can change it; if the cast fails, the
            // transaction is disposed without Commit and nothing is kept.
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                MText mText = tr.GetObject(resEnt.ObjectId, OpenMode.ForWrite) as MText;
                if (mText != null)
                {
                    InplaceTextEditor.Invoke(mText, new InplaceTextEditorSettings());
                    tr.Commit();
                }
            }
        }
    }
}
