/*
 * Code-behind for the WPF palette control; the constructor loads the named controls that
 * ExPaletteSet reads and sets.
 */
using System.Windows;
using System.Windows.Controls;
using Example_Net_API;

namespace Example_Net_API
{
    /// <summary>
    /// Interaction logic for UserControlWPF.xaml
    /// </summary>
    public partial class UserControlWPF : UserControl
    {
        public UserControlWPF()
        {
            InitializeComponent();
        }
    }
}
