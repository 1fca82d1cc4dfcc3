/*
 * Implements the extension application hooks; Initialize and Terminate do nothing. A handler for
 * system variable changes looks up the active document's editor and, when there is one, formats a
 * timestamped text with a running counter and the variable's name.
 */
using LanlaZa.Windows;

using System;
using LanlaZa.ApplicationServices;

namespace DotNetExamples {
  public class CExtensionApplication : Teigha.Runtime.IExtensionApplication {
    /// <summary>
    /// The counter is post-incremented in the format call, so the first value it formats is 0.
    /// </summary>
    private int m_nSystemVariableChangedCounter = 0;

    void Application_SystemVariableChanged(object sender, SystemVariableChangedEventArgs e) {
      var doc = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
      var editor = doc?.Editor;
      if (editor != null) {
        var dtNow = DateTime.Now;
        var sNow = dtNow.ToString("HH:mm:ss.ff");
        var sMessage = 
          string.Format(
          "{0} ({1}) - DotNetExamples::ExReactorEvent::Application_SystemVariableChanged : {2}", 
          sNow, this.m_nSystemVariableChangedCounter++, e.Name
        );
      }
    }

    public void Initialize() {
    }

    public void Terminate() {}
    
  }

}
