/*
 * Asks the user to pick a block reference, opens it in a transaction, and reports in message boxes
 * whether it is dynamic, advanced or static. Dynamic blocks are checked first through the
 * reference's own property collection. Only non-dynamic ones are wrapped in AdvancedBlockReference
 * to test for advanced properties. Each property value gets its own message box. After a
 * successful pick the transaction is committed and the editor regenerated.
 */
using System.Windows.Forms;

using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

using LanlaZa.ApplicationServices;
using LanlaZa.Runtime;
using LanlaZa.DatabaseServices;
using LanlaZa.EditorInput;
using Core = LanlaZa.ApplicationServices.Core;

namespace DotNetExamples
{
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    public static class ExAdvancedBlockCommands
    {
        #region Public methods

        [CommandMethod("ExAdvancedBlock")]
        public static void ExAdvancedBlock()
        {
            Document doc = Core.Application.DocumentManager.MdiActiveDocument;
            Editor ed = Core.Application.DocumentManager.MdiActiveDocument.Editor;
            Database db = doc.Database;

            PromptEntityOptions peo = new PromptEntityOptions("Select a BLOCK : ");
            peo.SetRejectMessage("\nSelect only a BLOCK.");
            // The true argument lets subclasses of BlockReference pass the filter as well. Picks
            // of any other entity type are turned away with the reject message above.
            peo.AddAllowedClass(typeof(BlockReference), true);

            PromptEntityResult res = ed.GetEntity(peo);
            if (res.Status == PromptStatus.OK)
            {
                ObjectId blRef = res.ObjectId;
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    // Because of the class filter the cast is expected to yield a BlockReference.
                    // The object is opened for write, although this command only reads its
                    // properties.
                    BlockReference entity = tr.GetObject(blRef, OpenMode.ForWrite) as BlockReference;

                    if (entity.IsDynamicBlock)
                    {
                        MessageBox.Show("Dynamic block selected");
                        foreach (DynamicBlockReferenceProperty prop in entity.DynamicBlockReferencePropertyCollection)
                        {
                            MessageBox.Show(prop.Value.ToString());
                        }
                    }
                    else
                    {
                        // The wrapper is built from the picked ObjectId rather than from the
                        // opened entity.
                        AdvancedBlockReference adv_blk_ref = new AdvancedBlockReference(blRef);
                        if (adv_blk_ref.isAdvancedBlock())
                        {
                            MessageBox.Show("Advanced block selected");
                            foreach (AdvancedBlockReferenceProperty prop in adv_blk_ref.AdvancedBlockReferencePropertyCollection)
                            {
                                MessageBox.Show(prop.Value.ToString());
                            }
                        }
                        else
                        {
                            MessageBox.Show("Static block selected");
                        }
                    }
                    // The commit ends the transaction even though nothing is changed. Cancelling
                    // the prompt skips the transaction and the regen.
                    tr.Commit();
                }
                ed.Regen();
            }
        }
        #endregion
    }
}
