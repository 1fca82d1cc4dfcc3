/*
 * Wraps a native input-point pointer handed over by the caller and exposes it as read-only
 * properties. Each native-backed property calls an InputPointNative or PointMonitorNative function
 * with that pointer and casts or returns the result. The class never frees the pointer: disposing
 * only clears the field, so the native object's lifetime stays with whoever created it. The three
 * array getters build an empty array on first call and return that cached array afterwards;
 * nothing in this class fills them, and Document always returns null.
 */
using System;
using System.Runtime.InteropServices;
using IcCoreLibNet.Utilities;
using LanlaZa.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace LanlaZa.EditorInput
{
    public class InputPointContext : IDisposable
    {
        /// <summary>
        /// Set only by the constructor and cleared by Dispose(true) or ReleaseInputPoint. After
        /// that, every native-backed property passes a null pointer.
        /// </summary>
        private unsafe IcEdInputPoint* m_pInputPoint;

        private Curve3d[] m_pAlignmentPaths;

        private FullSubentityPath[] m_pKeyEntities;

        private FullSubentityPath[] m_pPickedEntities;

        internal unsafe InputPointContext(IcEdInputPoint* pInputPoint)
        {
            m_pInputPoint = pInputPoint;
            m_pAlignmentPaths = null;
            m_pKeyEntities = null;
            m_pPickedEntities = null;
        }

        private unsafe void ReleaseInputPoint()
        {
            m_pInputPoint = null;
        }

        /// <summary>
        /// Returns the same cached zero-length array on every call rather than null; the two
        /// getters below follow the same rule.
        /// </summary>
        public Curve3d[] GetAlignmentPaths()
        {
            if (null == m_pAlignmentPaths)
            {
                m_pAlignmentPaths = new Curve3d[0];
            }
            return m_pAlignmentPaths;
        }

        public FullSubentityPath[] GetKeyPointEntities()
        {
            if (null == m_pKeyEntities)
            {
                m_pKeyEntities = new FullSubentityPath[0];
            }
            return m_pKeyEntities;
        }

        public FullSubentityPath[] GetPickedEntities()
        {
            if (null == m_pPickedEntities)
            {
                m_pPickedEntities = new FullSubentityPath[0];
            }
            return m_pPickedEntities;
        }

        public Document Document
        {
            get
            {
                return null;
            }
        }

        public unsafe ViewportDraw DrawContext
        {
            get
            {
                // The native draw context is wrapped through RXObject.Create. The as cast yields
                // null when the wrapper is not a ViewportDraw.
                Object obj = RXObject.Create(new IntPtr((void*)InputPointNative.GetDrawContext(m_pInputPoint)), false);
                // GC.KeepAlive keeps this wrapper reachable until the native call has returned, so
                // it cannot be collected while its pointer is in use. The same pattern follows
                // each native call in the class.
                GC.KeepAlive(this);
                return obj as ViewportDraw;
            }
        }

        public unsafe PointHistoryBits History
        {
            get
            {
                Int32 num = InputPointNative.GetHistory(m_pInputPoint);
                GC.KeepAlive(this);
                // The native history value is an Int32 reinterpreted as PointHistoryBits flags
                // without any check of its bits.
                return (PointHistoryBits)num;
            }
        }

        public unsafe ObjectSnapMasks ObjectSnapMask
        {
            get
            {
                // The native OsnapMask is cast straight to ObjectSnapMasks, so its numeric value
                // carries over unchanged.
                IcDb.OsnapMask osnapMask = InputPointNative.GetOsnapMask(m_pInputPoint);
                GC.KeepAlive(this);
                return (ObjectSnapMasks)osnapMask;
            }
        }

        public unsafe ObjectSnapMasks ObjectSnapOverrides
        {
            get
            {
                IcDb.OsnapMask osnapMask = InputPointNative.GetOsnapOverrides(m_pInputPoint);
                GC.KeepAlive(this);
                return (ObjectSnapMasks)osnapMask;
            }
        }

        public unsafe Point3d LastPoint
        {
            get
            {
                Point3d point = PointMonitorNative.GetLastPoint(m_pInputPoint);
                GC.KeepAlive(this);
                return point;
            }
        }

        public unsafe Point3d RawPoint
        {
            get
            {
                Point3d point = PointMonitorNative.GetRawPoint(m_pInputPoint);
                GC.KeepAlive(this);
                return point;
            }
        }

        public unsafe Point3d ComputedPoint
        {
            get
            {
                Point3d point = PointMonitorNative.GetComputedPoint(m_pInputPoint);
                GC.KeepAlive(this);
                return point;
            }
        }

        public unsafe Point3d CartesianSnappedPoint
        {
            get
            {
                Point3d point = PointMonitorNative.GetCartesianSnappedPoint(m_pInputPoint);
                GC.KeepAlive(this);
                return point;
            }
        }

        public unsafe Point3d GrippedPoint
        {
            get
            {
                Point3d point = PointMonitorNative.GetGrippedPoint(m_pInputPoint);
                GC.KeepAlive(this);
                return point;
            }
        }

        public unsafe Point3d ObjectSnappedPoint
        {
            get
            {
                Point3d point = PointMonitorNative.GetObjectSnappedPoint(m_pInputPoint);
                GC.KeepAlive(this);
                return point;
            }
        }

        public unsafe Boolean PointComputed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                Boolean flag = InputPointNative.IsPointComputed(m_pInputPoint);
                GC.KeepAlive(this);
                return flag;
            }
        }

        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] Boolean A_0)
        {
            // Only the explicit Dispose path clears the pointer; with false nothing happens, and
            // the class has no finalizer of its own.
            if (A_0)
            {
                m_pInputPoint = null;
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
