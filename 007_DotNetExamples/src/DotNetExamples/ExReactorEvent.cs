/*
 * Binds one instance to the document that is active when it is built and hooks that document's
 * close events at once, so the close handlers run whether or not any command has been used. Three
 * commands read a 0/1 integer at the command line and flip flags on the same instance. One makes
 * the begin-close handler veto closing. The other two add or remove a point-monitor handler that
 * fills the cursor tooltip and an application idle handler. All handlers work through the document
 * held in m_xDocument.
 */
using System;
using System.Windows.Forms;
using System.Text;

using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.Runtime;

using Core = LanlaZa.ApplicationServices.Core;

namespace DotNetExamples
{
    public class ExReactorEvent
    {
        /// <summary>
        /// When true, document_BeginDocumentClose vetoes every close request for the stored
        /// document; only ExVetoDocClose changes it.
        /// </summary>
        protected bool m_bVetoDocClose;
        /// <summary>
        /// Mirrors whether editor_PointMonitor is currently attached; ExPointMonitor compares
        /// against it so the handler is never added twice.
        /// </summary>
        protected bool m_bPointMonitor;
        /// <summary>
        /// The document that was active when the constructor ran; every handler and command uses it
        /// rather than the current active document, even if another document becomes active later.
        /// </summary>
        protected Document m_xDocument;
        /// <summary>
        /// Mirrors whether application_Idle is currently attached to the application's Idle event.
        /// </summary>
        protected bool m_bIdle;
        protected int m_nIdleCounter = 1;   // Initialize the counter to 1

        public ExReactorEvent()
        {
            m_xDocument = Core.Application.DocumentManager.MdiActiveDocument;
            string strDocName = m_xDocument.Name;

            // Subscribes to the next event
            //
            m_xDocument.BeginDocumentClose += new DocumentBeginCloseEventHandler(document_BeginDocumentClose);
            // These two handlers only log to the command line and do not affect whether the close
            // goes ahead.
            m_xDocument.CloseAborted += new EventHandler(document_CloseAborted);
            m_xDocument.CloseWillStart += new EventHandler(document_CloseWillStart);
        }

        private void document_BeginDocumentClose(Object sender, DocumentBeginCloseEventArgs e)
        {
            // Call e.Veto() if ExVetoDocClose is set to 1
            //
            if (m_bVetoDocClose)
            {
                MessageBox.Show(String.Format("'DocumentBeginClose' request is vetoed.\nThe document '{0}' will not be closed.",
                                              m_xDocument.Name));
                // The message box blocks until dismissed, then Veto stops this close request.
                e.Veto();
            }
        }

        private void document_CloseAborted(Object sender, EventArgs e)
        {
            Editor ed = m_xDocument.Editor;
            string strCmd = String.Format("\nEVENT HANDLER: CloseAborted for document '{0}'\n", m_xDocument.Name);
            ed.WriteMessage(strCmd);
        }

        private void document_CloseWillStart(Object sender, EventArgs e)
        {
            Editor ed = m_xDocument.Editor;
            string strCmd = String.Format("\nEVENT HANDLER: CloseWillStart for document '{0}'\n", m_xDocument.Name);
            ed.WriteMessage(strCmd);
        }

        [CommandMethod("ExVetoDocClose")]
        public void ExVetoDocClose()
        {
            Editor ed = m_xDocument.Editor;
            // The current flag is shown as the default in angle brackets, e.g. "Enter new value
            // for ExVetoDocClose <0>".
            int nValue = m_bVetoDocClose ? 1 : 0;
            string strPrompt = String.Format("Enter new value for ExVetoDocClose <{0}>", nValue);
            PromptIntegerResult pr = ed.GetInteger(strPrompt);
            // Any non-OK status, such as a cancel, leaves the flag unchanged; any non-zero number,
            // e.g. 5 or -1, turns veto on and only 0 turns it off.
            if (pr.Status == PromptStatus.OK)
            {
                nValue = (int)pr.Value;
                m_bVetoDocClose = nValue != 0;
            }
        }
        [CommandMethod("ExPointMonitor")]
        public void ExPointMonitor()
        {
            Editor ed = m_xDocument.Editor;
            int nValue = m_bPointMonitor ? 1 : 0;
            string strPrompt = String.Format("Enter new value for ExPointMonitor <{0}>", nValue);
            PromptIntegerResult pr = ed.GetInteger(strPrompt);
            if (pr.Status == PromptStatus.OK)
            {
                nValue = (int)pr.Value;
                bool bValue = nValue != 0;
                // Subscribing only on a real change keeps repeated "1" entries from attaching the
                // handler more than once; removal with a fresh delegate works because delegates
                // compare equal on the same target and method.
                if (m_bPointMonitor != bValue)
                {
                    m_bPointMonitor = bValue;
                    if (m_bPointMonitor)
                        ed.PointMonitor += new PointMonitorEventHandler(editor_PointMonitor);
                    else
                        ed.PointMonitor -= new PointMonitorEventHandler(editor_PointMonitor);
                }
            }
        }

        /// <summary>
        /// Runs on every cursor move while attached: it writes a timestamp line to the command line
        /// and appends the input point context, including snap mask, overrides and the last, raw,
        /// computed, snapped and gripped points, to the cursor tooltip.
        /// </summary>
        private void editor_PointMonitor(object sender, LanlaZa.EditorInput.PointMonitorEventArgs e)
        {
            // ************************************************************************************************
            // Remark:
            // This sample is only intended to illustrate the notion of what is possible with the
            // Editor.PointMonitor event & the InputPointContext class.
            // ************************************************************************************************

            Editor ed = sender as Editor;
            // The sender is cast with "as", so a sender that is not an Editor makes the handler do
            // nothing.
            if (ed != null)
            {
                DateTime dt = DateTime.Now;
                // Formats with hundredths of a second, e.g. 14:03:07.25, so successive events can
                // be told apart.
                string strDateTime = dt.ToString("HH:mm:ss.ff");
                string strCmd = String.Format("DotNetExamples::ExReactorEvent::editor_PointMonitor : {0}\n", strDateTime);
                ed.WriteMessage(strCmd);

                StringBuilder sb = new StringBuilder();
                sb.Append("DotNetExamples :: InputPointContext\n");
                sb.Append("-------------------------------------------------\n");

                InputPointContext ctx = e.Context;
                sb.AppendFormat("\n");
                sb.AppendFormat("PointComputed : {0}\n", ctx.PointComputed);
                sb.AppendFormat("History : {0}\n", ctx.History);
                sb.AppendFormat("ObjectSnapMask : {0}\n", ctx.ObjectSnapMask);
                sb.AppendFormat("ObjectSnapOverrides : {0}\n", ctx.ObjectSnapOverrides);
                sb.AppendFormat("\n");
                sb.AppendFormat("Last point :\n{0}\n\n", ctx.LastPoint);
                sb.AppendFormat("Raw point :\n{0}\n\n", ctx.RawPoint);
                sb.AppendFormat("Computed point:\n{0}\n\n", ctx.ComputedPoint);
                sb.AppendFormat("Cartesian snapped point:\n{0}\n\n", ctx.CartesianSnappedPoint);
                sb.AppendFormat("Gripped point:\n{0}\n\n", ctx.GrippedPoint);
                sb.AppendFormat("Object snapped point:\n{0}\n\n", ctx.ObjectSnappedPoint);

                e.AppendToolTipText(sb.ToString());
            }
        }
        
        [CommandMethod("ExIdle")]
        public void ExIdle()
        {
            Editor ed = m_xDocument.Editor;

            int nValue = m_bIdle ? 1 : 0;
            string strPrompt = string.Format("Enter new value for Idle <{0}>", nValue);
            PromptIntegerResult pr = ed.GetInteger(strPrompt);

            if (pr.Status == PromptStatus.OK)
            {
                nValue = pr.Value;
                bool bValue = nValue != 0;
                
                // Same change-only pattern as ExPointMonitor; the idle handler is attached to the
                // application, not the document, so it keeps firing whichever document is active.
                if (m_bIdle != bValue)
                {
                    m_bIdle = bValue;
                    if (m_bIdle)
                        Core.Application.Idle += new EventHandler(application_Idle);
                    else
                        Core.Application.Idle -= new EventHandler(application_Idle);
                }
            }
        }

        // Application Idle event handler
        private void application_Idle(object sender, EventArgs e)
        {
            Editor ed = m_xDocument.Editor;
            if (ed != null)
            {
                DateTime dt = DateTime.Now;
                string strDateTime = dt.ToString("HH:mm:ss.ff");
                // The counter is read and then incremented, so the first idle event formats with
                // 1, the next with 2.
                string strMessage = string.Format("{1} DotNetExamples::ExReactorEvent::Application_Idle : {0}", strDateTime, m_nIdleCounter++);
                ed.WriteMessage(strMessage + "\n");
            }
        }
    }
}
