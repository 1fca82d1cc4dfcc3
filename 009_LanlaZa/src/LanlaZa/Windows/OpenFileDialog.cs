using System;
using System.Collections.Generic;

namespace LanlaZa.Windows
{
	/// <summary>
	/// Summary description for OpenFileDialog.
	/// </summary>
	public sealed partial class OpenFileDialog
	{
		/// <summary>
		/// Options controlling the behavior of the dialog
		/// </summary>
		public enum OpenFileDialogFlags : int
		{
			AllowAnyExtension = 4,//don't insert appropriate extensions
			SearchPathW = 8,
			DefaultIsFolder = 16,
			DoNotTransferRemoteFiles = 64,
			NoUrls = 128,//don't accept URLs in the edit field
			ForceDefaultFolder = 256,//always open default dir
			NoFtpSites = 512,// don't show any FTP sites
			NoShellExtensions = 1024,//don't view non filesystem folders
			AllowFoldersOnly = 2048,//only allow folder selection
			AllowMultiple = 32768,//allow multiple filenames in the edit box
		}

		// Default constructor; title is the title, defaultName is the default filename, extension is the default extension
		// dialogName is the name of the dialog, flags are behavior
		public OpenFileDialog(string title, string defaultName, string extension, string dialogName, OpenFileDialogFlags flags)
		{
			if (!String.IsNullOrEmpty(title))
				m_title = title;
			else
				m_title = String.Empty;

			if (!String.IsNullOrEmpty(defaultName))
				m_defaultName = defaultName;
			else
				m_defaultName = String.Empty;

			if (!String.IsNullOrEmpty(extension))
				m_ext = extension;
			else
				m_ext = String.Empty;

			if (!String.IsNullOrEmpty(dialogName))
				m_dialogName = dialogName;
			else
				m_dialogName = String.Empty;

			m_flags = flags;

			m_files = null;//make sure GetFilenames() returns null
		}

		// Returns the filenames selected by the user (can be null)
		public string[] GetFilenames()
		{
			if (null != m_files) {
				string[] retVal = m_files.ToArray();
				GC.KeepAlive(this);
				return retVal;
			}
			GC.KeepAlive(this);
			return null;
		}

		#region Private members
			string m_title;
			string m_defaultName;
			string m_ext;
			string m_dialogName;
			OpenFileDialogFlags m_flags;

			List<string> m_files;
		#endregion
	}
}
