/*
 * Loads the XAML layout whose named controls the palette commands read and set.
 */
using System.Windows.Controls;

namespace Example_Net_API
{
	public partial class UserControlWPF : UserControl
	{
		public UserControlWPF()
		{
			InitializeComponent();
		}
	}
}
