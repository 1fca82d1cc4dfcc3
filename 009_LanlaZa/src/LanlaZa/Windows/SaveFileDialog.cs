using System;

namespace LanlaZa.Windows
{
    public sealed partial class SaveFileDialog
    {
			/// <summary>
			/// Options controlling the behavior of the dialog
			/// </summary>
			public enum SaveFileDialogFlags : int
			{
				AllowAnyExtension = 0x00000004,//don't insert appropriate extensions
				DefaultIsFolder = 0x00000010,
				DoNotWarnIfFileExist = 0x00000020,
				DoNotTransferRemoteFiles = 0x00000040,
				NoUrls = 0x00000080,//don't accept URLs in the edit field
				ForceDefaultFolder = 0x00000100,//always open default dir
				NoFtpSites = 0x00000200,// don't show any FTP sites
				NoShellExtensions = 0x00000400,//don't view non filesystem folders
			}

			// Default constructor; title is the title, defaultName is the default filename, extension is the default extension
			// dialogName is the name of the dialog, flags are behavior
			public SaveFileDialog(string title, string defaultName, string extension, string dialogName, SaveFileDialogFlags flags)
			{
				if (!String.IsNullOrEmpty(title))
				{
					m_title = title;
				}
				else
					m_title = String.Empty;

				if (!String.IsNullOrEmpty(defaultName))
				{
					m_defaultName = defaultName;
				}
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

				// m_file defaults to the empty string
				m_file = String.Empty;
			}

			// Returns the filename selected by the user
			public string Filename
			{
				get
				{
					lock (this) {
						return m_file;
					}
				}
			}

			#region Private members
			string m_title;
			string m_defaultName;
			string m_ext;
			string m_dialogName;
			SaveFileDialogFlags m_flags;

			string m_file;
			#endregion
		}
}
