/*
 * Supplies editor-side helpers for showing a WPF window modally over a native owner and for
 * describing selection results. WpfShowModalWindow keeps the window, the owner handle and a
 * dispatcher frame. When the window closes, it re-enables the owner and ends the frame so that a
 * nested dispatcher loop can return. AllowedClass pairs a runtime class with an exact-match flag.
 * PickPointDescriptor is an unchanging record of one pick, and the three SelectedObject subclasses
 * attach descriptors to a selected id and fold them into their ToString text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Permissions;
using System.Windows.Threading;
using System.Windows;
using Teigha.Geometry;
// Teigha implementation.
using Teigha.DatabaseServices;

namespace LanlaZa.ApplicationServices.Core
{
    class WpfShowModalWindow : IDisposable
    {

        /// <summary>
        /// The window to show, the frame whose loop ends when the window closes, and the owner
        /// handle that is re-enabled at that point.
        /// </summary>
        Window m_formToShow;
        DispatcherFrame m_frame;
        IntPtr m_ptrOwner;
        #region IDisposable Members

        /// <summary>
        /// Drops the window reference and the frame. The frame is disposed only when its runtime
        /// type implements IDisposable, and it is then set to null, so a second Free does nothing
        /// more.
        /// </summary>
        private void Free()
        {
            m_formToShow = null;
            if (m_frame is IDisposable)
                ((IDisposable)m_frame).Dispose();

            m_frame = null;
        }

        /// <summary>
        /// The owner is enabled first and then Continue is cleared, which makes the loop pushed for
        /// this frame exit, so the caller resumes with a usable owner. m_frame must already be set
        /// when this runs, because the constructor leaves it null.
        /// </summary>
        private void WindowClosed(object sender, EventArgs e)
        {
            UnsafeNativeMethods.EnableWindow(m_ptrOwner, true);
            m_frame.Continue = false;
        }
        #endregion

        /// <summary>
        /// Only stores the arguments; nothing is shown and no frame exists yet.
        /// </summary>
        internal WpfShowModalWindow(IntPtr ptrOwner, Window formToShow)
        {
            m_formToShow = formToShow;
            m_ptrOwner = ptrOwner;
            m_frame = null;

        }

        /// <summary>
        /// Shows the window over its disabled owner and runs a nested dispatcher loop until the
        /// window closes (WindowClosed ends the frame and re-enables the owner).
        /// </summary>
        internal void ShowModalWindow()
        {
            m_frame = new DispatcherFrame();
            m_formToShow.Closed += new EventHandler(WindowClosed);
            UnsafeNativeMethods.EnableWindow(m_ptrOwner, false);
            m_formToShow.Show();
            Dispatcher.PushFrame(m_frame);
        }

        #region IDisposable Members

        /// <summary>
        /// Releases references only when disposing is true; a false call leaves the fields as they
        /// are.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Free();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
namespace LanlaZa.EditorInput
{
    #region AllowedClass
    /// <summary>
    /// Holds a runtime class and an exact-match flag in public fields that the constructor sets;
    /// disposal releases nothing.
    /// </summary>
    class AllowedClass : IDisposable
    {
        public Teigha.Runtime.RXClass ClassToMatch;
        public bool ExactMatch;

        private void Free()
        {
        }

        public AllowedClass(Teigha.Runtime.RXClass classToMatch, bool exactMatch)
        {
            ExactMatch = exactMatch;
            ClassToMatch = classToMatch;
        }

        #region IDisposable Members

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
    #endregion
    /// <summary>
    /// This class contains descriptor for a pick point selection.
    /// </summary>
    public sealed class PickPointDescriptor
    {
        /// <summary>
        /// Set once by the constructor and only read through getters afterwards, so a descriptor
        /// never changes after it is created.
        /// </summary>
        Vector3d m_direction;
        PickPointKind m_kind;
        Point3d m_point;

        #region Constructors

        public PickPointDescriptor(PickPointKind kind, Point3d pointOnLine, Vector3d direction)
        {
            m_kind = kind;
            m_point = pointOnLine;
            m_direction = direction;
        }
        #endregion

        #region Object Overrides
        /// <summary>
        /// Overloaded ToString method that uses the current culture.
        /// </summary>
        /// <returns>A string representation of this object.</returns>
        public sealed override string ToString()
        {
            return ToString((IFormatProvider)null);
        }

        /// <summary>
        /// Gets a string representation of this object.
        /// </summary>
        /// <param name="provider">An IFormatProvider instance to be used. If this parameter is null, current culture is used.</param>
        /// <returns>A string representation of this object.</returns>
        public string ToString(IFormatProvider provider)
        {
            // Writes kind, point and direction, each in its own string form, separated by commas
            // inside one pair of parentheses; the provider is passed to each part that supports
            // formatting.
            string retVal = string.Format(provider, "({0},{1},{2})", m_kind,
                m_point,
                m_direction);
            GC.KeepAlive(this);
            return retVal;
        }
        #endregion

        #region Properties
        public Vector3d Direction
        {
            get
            {
                return m_direction;
            }
        }

        public PickPointKind Kind
        {
            get
            {
                return m_kind;
            }
        }

        public Point3d PointOnLine
        {
            get
            {
                return m_point;
            }
        }
        #endregion
    }

    /// <summary>
    /// This class contains information about a selected object from a crossing or 
    /// window selection.
    /// </summary>
    public sealed class CrossingOrWindowSelectedObject : SelectedObject
    {
        /// <summary>
        /// Stays null from both constructors until SetPickPoints supplies descriptors, so readers
        /// must allow for a null array.
        /// </summary>
        PickPointDescriptor[] m_descriptor;

        public CrossingOrWindowSelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker)
            : base(id, method, gsMarker)
        {
            // cont turns true only after the body finishes. If anything throws first, the finally
            // block calls base.Dispose(true) before the exception leaves the constructor.
            bool cont = false;
            try
            {
                m_descriptor = null;
                cont = true;
            }
            finally
            {
                if (!cont)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// This overload sets the field without the try/finally guard used by the other
        /// constructor.
        /// </summary>
        public CrossingOrWindowSelectedObject(ObjectId id, List<ObjectId> idsList, ValueType mtrEcsToWcs, SelectionMethod method, IntPtr gsMarker)
            : base(id, idsList, mtrEcsToWcs, method, gsMarker)
        {
            m_descriptor = null;
        }

        /// <summary>
        /// Stores the caller's array itself, so later changes to its elements show through
        /// GetPickPoints.
        /// </summary>
        internal void SetPickPoints(PickPointDescriptor[] value)
        {
            m_descriptor = value;
        }

        /// <summary>
        /// This procedure returns the pick point descriptors of the selected subentity.
        /// </summary>
        /// <returns>array of pick point descriptors</returns>
        public PickPointDescriptor[] GetPickPoints()
        {
            // Returns the stored array rather than a copy; it is null if SetPickPoints was never
            // called.
            return m_descriptor;
        }
        #region Object Overrides
        /// <summary>
        /// Overloaded ToString method that uses the current culture.
        /// </summary>
        /// <returns>A string representation of this object.</returns>
        public sealed override string ToString()
        {
            return ToString((IFormatProvider)null);
        }


        /// <summary>
        /// Gets a string representation of this object.
        /// </summary>
        /// <param name="provider">An IFormatProvider instance to be used. If this parameter is null, current culture is used.</param>
        /// <returns>A string representation of this object.</returns>
        public string ToString(IFormatProvider provider)
        {
            // Builds an opening parenthesis, the base text, each descriptor text with no separator
            // and a closing parenthesis. For base text B and descriptors (k,p,d) and (k2,p2,d2),
            // the result is (B(k,p,d)(k2,p2,d2)).
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append(base.ToString(provider));
            // A null descriptor array just leaves the descriptor part out, giving (B).
            if (m_descriptor != null)
            {
                foreach (PickPointDescriptor desc in m_descriptor)
                {
                    sb.Append(desc.ToString(provider));
                }
            }
            sb.Append(")");
            string retVal = sb.ToString();
            GC.KeepAlive(this);
            return retVal;
        }
        #endregion
    }
    /// <summary>
    /// This class contains information about a selected object from a fence selection.
    /// </summary>
    public sealed class FenceSelectedObject : SelectedObject
    {
        /// <summary>
        /// Taken from the constructor argument and never replaced; the array is kept, not copied.
        /// </summary>
        PickPointDescriptor[] m_descriptor;

        public FenceSelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor[] descriptors)
            : base(id, method, gsMarker)
        {
            // Same commit flag as the crossing constructor: base.Dispose(true) runs only if
            // storing the descriptors does not finish.
            bool cont = false;
            try
            {

                m_descriptor = descriptors;
                cont = true;
            }
            finally
            {
                if (!cont)
                {
                    base.Dispose(true);
                }
            }
        }

        public FenceSelectedObject(ObjectId id, List<ObjectId> idsList, ValueType mtrEcsToWcs, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor[] descriptors)
            : base(id, idsList, mtrEcsToWcs, method, gsMarker)
        {
            bool cont = false;
            try
            {

                m_descriptor = descriptors;
                cont = true;
            }
            finally
            {
                if (!cont)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// This procedure returns the pick point descriptors of the selected subentity.
        /// </summary>
        /// <returns>array of pick point descriptors</returns>
        public PickPointDescriptor[] GetIntersectionPoints()
        {
            // Returns the stored array itself, which is null if null was passed to the
            // constructor.
            return m_descriptor;
        }
        #region Object Overrides
        /// <summary>
        /// Overloaded ToString method that uses the current culture.
        /// </summary>
        /// <returns>A string representation of this object.</returns>
        public sealed override string ToString()
        {
            return ToString((IFormatProvider)null);
        }


        /// <summary>
        /// Gets a string representation of this object.
        /// </summary>
        /// <param name="provider">An IFormatProvider instance to be used. If this parameter is null, current culture is used.</param>
        /// <returns>A string representation of this object.</returns>
        public string ToString(IFormatProvider provider)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append(base.ToString(provider));
            // The array must be non-null here, because there is no null check and null throws
            // NullReferenceException. An empty array gives just the base text in parentheses.
            foreach (PickPointDescriptor desc in m_descriptor)
            {
                sb.Append(desc.ToString(provider));
            }
            sb.Append(")");
            string retVal = sb.ToString();
            GC.KeepAlive(this);
            return retVal;
        }
        #endregion
    }
    /// <summary>
    /// This class contains information about a selected object from a pick point selection.
    /// </summary>
    public sealed class PickPointSelectedObject : SelectedObject
    {
        /// <summary>
        /// The single descriptor of the pick, stored exactly as given, null included.
        /// </summary>
        PickPointDescriptor m_descriptor;

        public PickPointSelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor descriptor)
            : base(id, method, gsMarker)
        {
            bool cont = false;
            try
            {

                m_descriptor = descriptor;
                cont = true;
            }
            finally
            {
                if (!cont)
                {
                    base.Dispose(true);
                }
            }
        }

        public PickPointSelectedObject(ObjectId id, List<ObjectId> idsList, ValueType mtrEcsToWcs, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor descriptor)
            : base(id, idsList, mtrEcsToWcs, method, gsMarker)
        {
            bool cont = false;
            try
            {

                m_descriptor = descriptor;
                cont = true;
            }
            finally
            {
                if (!cont)
                {
                    base.Dispose(true);
                }
            }
        }

        public PickPointDescriptor PickPoint
        {
            get
            {
                return m_descriptor;
            }
        }

        #region Object Overrides
        /// <summary>
        /// Overloaded ToString method that uses the current culture.
        /// </summary>
        /// <returns>A string representation of this object.</returns>
        public sealed override string ToString()
        {
            return ToString((IFormatProvider)null);
        }


        /// <summary>
        /// Gets a string representation of this object.
        /// </summary>
        /// <param name="provider">An IFormatProvider instance to be used. If this parameter is null, current culture is used.</param>
        /// <returns>A string representation of this object.</returns>
        public string ToString(IFormatProvider provider)
        {
            // Gives an opening parenthesis, the base text, a comma, the descriptor text and a
            // closing parenthesis. string.Format writes an empty string for a null descriptor, so
            // the text then ends with a comma before the closing parenthesis.
            string retVal = string.Format(provider, "({0},{1})", base.ToString(provider),
                m_descriptor);
            GC.KeepAlive(this);
            return retVal;
        }
        #endregion
    }
}
