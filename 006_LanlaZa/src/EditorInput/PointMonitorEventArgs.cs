/*
 * Carries one point-monitor notification by holding native pointers to the input point, the
 * monitor and the result. It builds an InputPointContext over the input point the first time
 * Context is read, and writes tooltip text into the result. Dispose disposes that context and
 * clears every pointer; a Context read afterwards wraps a null pointer.
 */
using System;
using System.Runtime.InteropServices;
using IcCoreLibNet.Utilities;

namespace LanlaZa.EditorInput
{
    public sealed class PointMonitorEventArgs : EventArgs, IDisposable
    {
        private InputPointContext m_context;

        private unsafe IcEdInputPoint* m_pInputParams;

        private unsafe IcEdInputPointMonitor* m_pMonitor;

        private unsafe IcEdInputPointMonitorResult* m_pResultParams;

        internal unsafe PointMonitorEventArgs(IcEdInputPoint* pInputParams, IcEdInputPointMonitorResult* pResultParams, IcEdInputPointMonitor* pMonitor)
        {
            m_context = null;
            m_pInputParams = pInputParams;
            m_pMonitor = pMonitor;
            m_pResultParams = pResultParams;
        }

        private unsafe void ReleaseNativeData()
        {
            // The context is disposed before the pointers are cleared, and that only nulls its own
            // copy of the input-point pointer.
            if (m_context != null)
            {
                ((IDisposable)m_context).Dispose();
            }
            m_context = null;
            m_pResultParams = null;
            m_pInputParams = null;
            m_pMonitor = null;
        }

        public unsafe InputPointContext Context {
            get {
                if (null == m_context) {
                    IntPtr intPtr;
                    // The IntPtr round trip yields the same address, so the context shares the
                    // input point with these arguments rather than copying it.
                    intPtr = new IntPtr((void*)m_pInputParams);
                    m_context = new InputPointContext((IcEdInputPoint*)intPtr.ToPointer());
                }
                return m_context;
            }
        }

        public unsafe void AppendToolTipText(string value)
        {
            PointMonitorNative.AppendToolTipText(m_pResultParams, value);
            GC.KeepAlive(this);
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] Boolean A_0)
        {
            if (A_0)
            {
                ReleaseNativeData();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
