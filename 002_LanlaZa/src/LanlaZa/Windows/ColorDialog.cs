using System;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using System.Runtime.ExceptionServices;


namespace LanlaZa.Windows
{
	/// <summary>
	/// Defines the underlying colorDialog object to manage the display of a LanlaZa SDK color dialog box.
	/// </summary>
	public sealed partial class ColorDialog
	{
		/// <summary>
		/// Specifies the tabs to display on a LanlaZa SDK color dialog box.
		/// </summary>
		[Flags]
		public enum ColorTabs
		{
			/// <summary>
			/// Specifies the color tab of a color dialog box.
			/// </summary>
			ACITab = 1 << 0,
			/// <summary>
			/// Specifies the true color tab of a color dialog box.
			/// </summary>
			TrueColorTab = 1 << 1,
			/// <summary>
			/// Specifies the color book tab of a color dialog box.
			/// </summary>
			ColorBookTab = 1 << 2
		}
		
		
		private bool m_bIncludeByBlockByLayer = true;
		private Color m_color = null;
		private ColorTabs m_tabs = ColorTabs.ACITab | ColorTabs.TrueColorTab | ColorTabs.ColorBookTab;

		/// <summary>
		/// Initializes a new instance of the ColorDialog class.
		/// </summary>
		public ColorDialog()
		{
		}

		/// <summary>
		/// Specifies the visible tabs of the color dialog box
		/// </summary>
		/// <param name="value">A bit combination of one or more of the color dialog tab type elements listed in ColorDialogTabType.</param>
		[HandleProcessCorruptedStateExceptions]
		public void SetDialogTabs(ColorTabs value)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				m_tabs = value;
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Displays the dialog box with the default owner.
		/// </summary>
		/// <returns>Returns one of the DialogResult values.</returns>
		public System.Windows.Forms.DialogResult ShowDialog()
		{
			System.Windows.Forms.DialogResult ret = ((this.ShowModal() == true) ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.Cancel);
			GC.KeepAlive(this);
			return ret;
		}

		/// <summary>
		/// Gets or sets the Teigha.Colors.Color value currently set on the colorDialog
		/// </summary>
		public Color Color
		{
			[HandleProcessCorruptedStateExceptions]
			get 
			{ 
				Color ret;
				try
				{
					System.Threading.Monitor.Enter(this);
					ret = m_color; 
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ret;
			}

			[HandleProcessCorruptedStateExceptions]
			set
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					m_color = value;
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Gets or sets whether ByBlock and ByLayer options are shown along with ACI colors.
		/// </summary>
		public bool IncludeByBlockByLayer
		{
			[HandleProcessCorruptedStateExceptions]
			get 
			{
				bool ret;
				try
				{
					System.Threading.Monitor.Enter(this);
					ret = m_bIncludeByBlockByLayer; 
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return ret; 
			}

			[HandleProcessCorruptedStateExceptions]
			set
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					m_bIncludeByBlockByLayer = value;
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
	}
}
