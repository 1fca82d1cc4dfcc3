/*
 * Code-behind for a WPF window whose button lets the user pick an entity in the drawing while the
 * window stays open, then shows the entity's DXF class name, or a note that nothing was selected,
 * in the label.
 */
using System.Windows;
using System.Windows.Controls;
using DocumentCore = LanlaZa.ApplicationServices.Core.Application;
using LanlaZa.EditorInput;

namespace Example_Net_API
{
    /// <summary> Interaction logic for ExWindowWPF.xaml </summary>
    public partial class ExWindowWPF : Window
    {
        public ExWindowWPF()
        {
            InitializeComponent();
        }

        private void btnSelectEntity_Click(object sender, RoutedEventArgs e)
        {
            Editor editor = DocumentCore.DocumentManager.MdiActiveDocument.Editor;
            // StartUserInteraction hands input to the drawing while this window is shown. End runs
            // in finally, so it happens even if the prompt throws, and Focus then returns the
            // keyboard to the window.
            using (EditorUserInteraction userInteraction = editor.StartUserInteraction(this))
            {
                try
                {
                    PromptEntityOptions peo = new PromptEntityOptions("\nSelect Entity");
                    peo.AllowNone = true;
                    peo.AllowObjectOnLockedLayer = true;
                    PromptEntityResult result = editor.GetEntity(peo);

                    if (result.Status == PromptStatus.OK)
                    {
                        lblDescription.Content = "Entity selected: " + result.ObjectId.ObjectClass.DxfName;
                    }
                    else
                    {
                        lblDescription.Content = "No entity selected.";
                    }
                }
                finally
                {
                    userInteraction.End();
                    this.Focus();
                }
            }

        }
    }
}
