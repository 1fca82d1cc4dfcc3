/*
 * Provides an extension application whose Initialize and Terminate hooks take no action, along
 * with a handler for system variable change events that builds a timestamped line from a
 * per-instance counter and the changed variable's name.
 */
using LanlaZa.ApplicationServices;
using System;
using Teigha.Runtime;
using Application = LanlaZa.ApplicationServices.Core.Application;

namespace DotNetExamples
{
	/// <summary>
	/// Extension application with a handler for system variable changes.
	/// </summary>
	public class CExtensionApplication : IExtensionApplication
	{
		// Custom system variable change counter
		int m_nSystemVariableChangedCounter;

		void Application_SystemVariableChanged(object sender, SystemVariableChangedEventArgs e)
		{
			LanlaZa.EditorInput.Editor editor = Application.DocumentManager.MdiActiveDocument.Editor;

			if (editor != null)
			{
				DateTime dt = DateTime.Now;
				string sDateTime = dt.ToString("HH:mm:ss.ff");
				// The counter is post-incremented, so the first event formats 0, the next 1, and
				// so on. The time format gives hundredths of a second, e.g. 14:05:09.37.
				string s = String.Format("{0} ({1}) - DotNetExamples::ExReactorEvent::Application_SystemVariableChanged : {2}",
                                                                                              sDateTime, m_nSystemVariableChangedCounter++, e.Name);
			}
		}

		#region IExtensionApplication Members
		public void Initialize()
		{
		}

		public void Terminate()
		{
		}
		#endregion
	}
}
