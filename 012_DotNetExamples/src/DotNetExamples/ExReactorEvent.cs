/*
 * Lets the user toggle three behaviours on one document through integer prompts: vetoing its
 * close, showing a point-monitor tooltip, and handling application idle events. The constructor
 * captures whichever document is active at that moment and subscribes the close handlers at once.
 * Every later command and handler works on that document, even after another one becomes active.
 * Each toggle treats 0 as off and any other integer as on. The monitor and idle commands subscribe
 * or unsubscribe only when the value actually changes, so a handler is never attached twice.
 */
using System;
using System.Runtime.Versioning;
using System.Text;
using System.Windows.Forms;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;

namespace DotNetExamples {

  [SupportedOSPlatform("windows")]
  public class ExReactorEvent {

    /// <summary>
    /// Read by the close-begin handler; while it is true, closing the captured document is vetoed.
    /// </summary>
    protected bool m_bVetoDocClose = false;
    protected bool m_bPointMonitor = false;
    /// <summary>
    /// Set once in the constructor; all editor access goes through this document, not the one
    /// active at call time.
    /// </summary>
    protected Document m_xDocument = null;
    protected bool m_bIdle = false;
    /// <summary>
    /// Starts at 1 and is post-incremented, so the first idle event formats 1.
    /// </summary>
    protected int m_nIdleCounter = 1;

    public ExReactorEvent() {
      this.m_xDocument = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
      string sName = m_xDocument.Name;
      this.m_xDocument.BeginDocumentClose
        += new DocumentBeginCloseEventHandler(document_BeginDocumentClose);
      this.m_xDocument.CloseAborted
        += new EventHandler(this.document_CloseAborted);
      this.m_xDocument.CloseWillStart
        += new EventHandler(this.document_CloseWillStart);
    }

    private void document_BeginDocumentClose(
      object sender,
      DocumentBeginCloseEventArgs e
    ) {
      // The message box names the document before the veto, so the user sees which close was
      // refused.
      if (m_bVetoDocClose == true) {
        string sMessage = string.Format(
          "'DocumentBeginClose' request is vetoed.\nThe document '{0}' will not be closed.",
          m_xDocument.Name
        );
        MessageBox.Show(sMessage);
        e.Veto();
      }
    }

    private void document_CloseAborted(object sender, System.EventArgs e) {
      Editor ed = m_xDocument.Editor;
      string sMessage = string.Format(
          "\nEVENT HANDLER: CloseAborted for document '{0}'\n",
          m_xDocument.Name
      );
      ed.WriteMessage(sMessage);
    }

    private void document_CloseWillStart(object sender, System.EventArgs e) {
      Editor ed = m_xDocument.Editor;
      string sMessage = string.Format(
          "\nEVENT HANDLER: CloseWillStart for document '{0}'\n",
          m_xDocument.Name
      );
      ed.WriteMessage(sMessage);
    }

    [Teigha.Runtime.CommandMethod("ExVetoDocClose")]
    public void ExVetoDocClose() {
      Editor ed = m_xDocument.Editor;
      // The prompt shows the current flag as its default, 0 or 1.
      int nValue = this.m_bVetoDocClose == true ? 1 : 0;
      string sPrompt = string.Format("Enter new value for ExVetoDocClose <{0}>", nValue);
      PromptIntegerResult oRes = ed.GetInteger(sPrompt);
      // On cancel or any status other than OK the flag keeps its value; entering 5 sets it to true
      // and entering 0 sets it to false.
      if (PromptStatus.OK == oRes.Status) {
        nValue = oRes.Value;
        this.m_bVetoDocClose = (nValue == 0) ? false : true;
      }
    }

    [Teigha.Runtime.CommandMethod("ExPointMonitor")]
    public void ExPointMonitor() {
      Editor ed = m_xDocument.Editor;
      int nValue = this.m_bPointMonitor == true ? 1 : 0;
      string sPrompt = string.Format("Enter new value for ExPointMonitor <{0}>", nValue);
      PromptIntegerResult res = ed.GetInteger(sPrompt);
      if (PromptStatus.OK == res.Status) {
        nValue = res.Value;
        bool bValue = (nValue == 0) ? false : true;
        // Comparing first keeps the subscriptions balanced: entering 1 twice adds the handler
        // once, and entering 0 while already off removes nothing.
        if (this.m_bPointMonitor != bValue) {
          this.m_bPointMonitor = bValue;
          if (this.m_bPointMonitor == true) {
            ed.PointMonitor += 
              new PointMonitorEventHandler(editor_PointMonitor);
          } else {
            // A fresh delegate still removes the earlier one, because delegates compare equal by
            // target and method.
            ed.PointMonitor -=
              new PointMonitorEventHandler(editor_PointMonitor);
            }
        }
      }
    }

    /// <summary>
    /// Runs while subscribed. It writes a timestamp line to the editor and appends a multi-line
    /// dump of the input point context to the cursor tooltip.
    /// </summary>
    private void editor_PointMonitor(object sender, PointMonitorEventArgs e) {
      // Uses the sender rather than the captured document, and does nothing if the sender is not
      // an Editor.
      Editor ed = sender as Editor;
      if (ed != null) {
        DateTime dtNow = DateTime.Now;
        string sNow = dtNow.ToString("HH:mm:ss.ff");
        string sMessage = string.Format(
          "DotNetExamples::ExReactorEvent::editor_PointMonitor : {0}\n",
          sNow
        );
        ed.WriteMessage(sMessage);

        var oStringBuilder = new StringBuilder();
        oStringBuilder.Append("DotNetExamples :: InputPointContext\n");
        oStringBuilder.Append("-------------------------------------------------\n");
        InputPointContext oContext = e.Context;
        oStringBuilder.AppendFormat("\n");
        oStringBuilder.AppendFormat("PointComputed : {0}\n", oContext.PointComputed);
        oStringBuilder.AppendFormat("History : {0}\n", oContext.History);
        oStringBuilder.AppendFormat("ObjectSnapMask : {0}\n", oContext.ObjectSnapMask);
        oStringBuilder.AppendFormat("ObjectSnapOverrides : {0}\n", oContext.ObjectSnapOverrides);
        oStringBuilder.AppendFormat("\n");
        oStringBuilder.AppendFormat("Last point :\n{0}\n\n", oContext.LastPoint);
        oStringBuilder.AppendFormat("Raw point :\n{0}\n\n", oContext.RawPoint);
        oStringBuilder.AppendFormat("Computed point:\n{0}\n\n", oContext.ComputedPoint);
        oStringBuilder.AppendFormat("Cartesian snapped point:\n{0}\n\n", oContext.CartesianSnappedPoint);
        oStringBuilder.AppendFormat("Gripped point:\n{0}\n\n", oContext.GrippedPoint);
        oStringBuilder.AppendFormat("Object snapped point:\n{0}\n\n", oContext.ObjectSnappedPoint);
        e.AppendToolTipText(oStringBuilder.ToString());
      }
    }

    [Teigha.Runtime.CommandMethod("ExIdle")]
    public void ExIdle() {
      Editor ed = m_xDocument.Editor;
      int nValue = this.m_bIdle == true ? 1 : 0;
      string sPrompt = string.Format("Enter new value for Idle <{0}>", nValue);
      PromptIntegerResult res = ed.GetInteger(sPrompt);
      if (PromptStatus.OK == res.Status) {
        nValue = res.Value;
        bool bValue = nValue == 0 ? false : true;
        // Follows the same balanced subscription rule as the point monitor, but on the
        // application-wide Idle event instead of the editor.
        if (this.m_bIdle != bValue) {
          this.m_bIdle = bValue;
          if (this.m_bIdle == true) {
            LanlaZa.ApplicationServices.Core.Application.Idle += new EventHandler(application_Idle);
          } else {
            LanlaZa.ApplicationServices.Core.Application.Idle -= new EventHandler(application_Idle);
          }
        }
      }
    }

    /// <summary>
    /// On each idle event, writes a timestamped text with the running counter, but only when the
    /// captured document has an editor.
    /// </summary>
    private void application_Idle(object sender,EventArgs e) {
      Editor ed = m_xDocument.Editor;
      if (ed != null) {
        DateTime dtNow = DateTime.Now;
        string sNow = dtNow.ToString("HH:mm:ss.ff");
        string sMessage = string.Format(
          "{1} DotNetExamples::ExReactorEvent::Application_Idle : {0}",
          sNow, this.m_nIdleCounter++
        ); 
        ed.WriteMessage(sMessage + "\n");
      }
    }

  }

}
