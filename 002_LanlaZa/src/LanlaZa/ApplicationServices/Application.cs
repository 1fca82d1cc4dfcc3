using System;
using System.Collections;
using Microsoft.Win32;
using ATL;

namespace LanlaZa.ApplicationServices
{
	/// <summary>
	/// A class that represents your LanlaZa application.
	/// </summary>
	public partial class Application : Core.Application
	{
		private static void OnFormLoad_Persistence(object sender, System.EventArgs e)
		{
		}

		private static void OnFormClosed_Persistence(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Shows a form as a modal dialog box with the specified owner and with optional size and location persistance.
		/// </summary>
		/// <param name="owner">Any object that implements System.Windows.Forms.IWin32Window (such as a Form) to represent the top-level window that will own the modal dialog box.</param>
		/// <param name="formToShow">The Form to show as a modal dialog box.</param>
		/// <param name="persistSizeAndPosition">True to enable the save/restore of the dialog's screen position and size between instances of the application.</param>
		public static System.Windows.Forms.DialogResult ShowModalDialog(System.Windows.Forms.IWin32Window owner, System.Windows.Forms.Form formToShow, bool persistSizeAndPosition)
		{
			try
			{
				if (persistSizeAndPosition)
				{
					formToShow.Load += OnFormLoad_Persistence;
					formToShow.Closed += OnFormClosed_Persistence;
				}
				formToShow.ShowInTaskbar = false;
				formToShow.TopMost = true;
				// A form shown again starts without the result that closed it last time.
				formToShow.DialogResult = System.Windows.Forms.DialogResult.None;

				return formToShow.ShowDialog(owner);
			}
			finally
			{
				if (persistSizeAndPosition)
				{
					formToShow.Load -= OnFormLoad_Persistence;
					formToShow.Closed -= OnFormClosed_Persistence;
				}
			}
		}
		/// <summary>
		/// Shows a form as a modal dialog box with the specified owner.
		/// </summary>
		/// <param name="owner">Any object that implements System.Windows.Forms.IWin32Window (such as a Form) to represent the top-level window that will own the modal dialog box.</param>
		/// <param name="formToShow">The Form to show as a modal dialog box.</param>
		public static System.Windows.Forms.DialogResult ShowModalDialog(System.Windows.Forms.IWin32Window owner, System.Windows.Forms.Form formToShow)
		{
			return ShowModalDialog(owner, formToShow, true);
		}
		/// <summary>
		/// Shows a form as a modal dialog box.
		/// </summary>
		/// <param name="formToShow">The Form to show as a modal dialog box.</param>
		public static System.Windows.Forms.DialogResult ShowModalDialog(System.Windows.Forms.Form formToShow)
		{
			return ShowModalDialog((System.Windows.Forms.IWin32Window)null, formToShow, true);
		}

		/// <summary>
		/// Shows a form as a modal dialog box.
		/// </summary>
		/// <param name="owner">Window handle of the top-level window that will own the modal dialog box.</param>
		/// <param name="formToShow">The Form to show as a modal dialog box.</param>
		/// <param name="persistSizeAndPosition">True to enable the save/restore of the dialog's screen position and size between instances of the application.</param>
		public static System.Windows.Forms.DialogResult ShowModalDialog(IntPtr owner, System.Windows.Forms.Form formToShow, bool persistSizeAndPosition)
		{
			try
			{
				if (persistSizeAndPosition)
				{
					formToShow.Load += OnFormLoad_Persistence;
					formToShow.Closed += OnFormClosed_Persistence;
				}
				IntPtr safeOwner = GetSafeOwner(owner);
				System.Windows.Forms.IWin32Window ownerFormOrControl = System.Windows.Forms.Control.FromHandle(safeOwner);
				formToShow.ShowInTaskbar = false;
				formToShow.TopMost = true;
				// A form shown again starts without the result that closed it last time.
				formToShow.DialogResult = System.Windows.Forms.DialogResult.None;

				return formToShow.ShowDialog(ownerFormOrControl);
			}
			finally
			{
				if (persistSizeAndPosition)
				{
					formToShow.Load -= OnFormLoad_Persistence;
					formToShow.Closed -= OnFormClosed_Persistence;
				}
			}
		}
		/// <summary>
		/// Shows a form as a modal dialog box.
		/// </summary>
		/// <param name="owner">Window handle of the top-level window that will own the modal dialog box.</param>
		/// <param name="formToShow">The Form to show as a modal dialog box.</param>
		public static System.Windows.Forms.DialogResult ShowModalDialog(IntPtr owner, System.Windows.Forms.Form formToShow)
		{
			return ShowModalDialog(owner, formToShow, true);
		}

		/// <summary>
		/// Shows a non-modal window with the specified owner and optional size and location persistance.
		/// </summary>
		/// <param name="owner">Window handle of the top-level window that will own the non-modal window.</param>
		/// <param name="formToShow">The Form to show as a non-modal window.</param>
		/// <param name="persistSizeAndPosition">True to enable the save/restore of the dialog's screen position and size between instances of the application.</param>
		public static void ShowModelessDialog(IntPtr owner, System.Windows.Forms.Form formToShow, bool persistSizeAndPosition)
		{
			if (persistSizeAndPosition)
			{
				formToShow.Load += OnFormLoad_Persistence;
				formToShow.Closed += OnFormClosed_Persistence;
			}
			IntPtr safeOwner = GetSafeOwner(owner);
			System.Windows.Forms.IWin32Window ownerFormOrControl = System.Windows.Forms.Control.FromHandle(safeOwner);
			formToShow.Show(ownerFormOrControl);
			AddModelessWindow(new WeakReference(formToShow));
		}
		/// <summary>
		/// Shows a non-modal window with the specified owner.
		/// </summary>
		/// <param name="owner">Window handle of the top-level window that will own the non-modal window.</param>
		/// <param name="formToShow">The Form to show as a non-modal window.</param>
		public static void ShowModelessDialog(IntPtr owner, System.Windows.Forms.Form formToShow)
		{
			ShowModelessDialog(owner, formToShow, true);
		}
		/// <summary>
		/// Shows a non-modal window with the specified owner and optional size and location persistance.
		/// </summary>
		/// <param name="owner">Any object that implements System.Windows.Forms.IWin32Window (such as a Form) to represent the top-level window that will own the non-modal window.</param>
		/// <param name="formToShow">The Form to show as a non-modal window.</param>
		/// <param name="persistSizeAndPosition">True to enable the save/restore of the dialog's screen position and size between instances of the application.</param>
		public static void ShowModelessDialog(System.Windows.Forms.IWin32Window owner, System.Windows.Forms.Form formToShow, bool persistSizeAndPosition)
		{
			if (persistSizeAndPosition)
			{
				formToShow.Load += OnFormLoad_Persistence;
				formToShow.Closed += OnFormClosed_Persistence;
			}
			formToShow.Show(owner);
			AddModelessWindow(new WeakReference(formToShow));
		}
		/// <summary>
		/// Shows a non-modal window with the specified owner.
		/// </summary>
		/// <param name="owner">Any object that implements System.Windows.Forms.IWin32Window (such as a Form) to represent the top-level window that will own the non-modal window.</param>
		/// <param name="formToShow">The Form to show as a non-modal window.</param>
		public static void ShowModelessDialog(System.Windows.Forms.IWin32Window owner, System.Windows.Forms.Form formToShow)
		{
			ShowModelessDialog(owner, formToShow, true);
		}
		/// <summary>
		/// Shows a non-modal window without an owner, with size and location persistance.
		/// </summary>
		/// <param name="formToShow">The Form to show as a non-modal window.</param>
		public static void ShowModelessDialog(System.Windows.Forms.Form formToShow)
		{
			ShowModelessDialog((System.Windows.Forms.IWin32Window)null, formToShow, true);
		}


		/// <summary>
		/// Load menu group into menu system.
		/// </summary>
		/// <param name="filename">The name of the menu file to load.</param>
		/// <remarks>File specified should be a customization file that specifies only a menu group.</remarks>
		/// <returns>True if the menu was loaded successfully.</returns>
		public static bool LoadPartialMenu(string filename)
		{
			return LoadPartialMenuLocal(filename);
		}
		/// <summary>
		/// Unload a menu group from the menu system.
		/// </summary>
		/// <param name="groupname">The name of the menu group to unload.</param>
		/// <returns>True if the menu was unloaded successfully.</returns>
		public static bool UnloadPartialMenu(string groupname)
		{
			return UnloadPartialMenuLocal(groupname);
		}

		/// <summary>
		/// Shows the given topic of a help file.
		/// </summary>
		/// <param name="fileName">The help file.</param>
		/// <param name="topic">The topic, without the ".htm" extension.</param>
		public static void InvokeHelp(string fileName, string topic)
		{
			System.Windows.Forms.Help.ShowHelp(null, fileName, topic + ".htm");
		}


		#region Static Variables
		private static ArrayList m_objectContextMenuExts;
		#endregion

		/// <summary>
		/// Returns a Preferences object, used to get and set application preferences.
		/// </summary>
		public static object Preferences
		{
			get { return Module1.GetApplicationPreferences(); }
		}
	}
}
