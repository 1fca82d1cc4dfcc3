/*
 * Settings shared by the point, angle and distance prompt options: an optional base point, a flag
 * telling whether that base point applies, and a rubber band with an on flag and a color index.
 * All four are plain fields behind get/set properties, with no validation. Every constructor
 * forwards its text to JigPromptOptions and then calls Initialize. Dispose chains this level's
 * empty cleanup into the base, with the base call placed in a finally block.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Teigha.Runtime; using Teigha.Core; using Teigha.GraphicsInterface; using Teigha.DatabaseServices; using Teigha.Geometry; using Teigha.Colors; using Teigha.Customization; using Teigha.LayerManager; using Teigha.Visualize;

namespace LanlaZa.EditorInput
{
    public abstract class JigPromptGeometryOptions : JigPromptOptions
    {
        #region "=== Own zone ==="

        #region "--- private ---"

        /// <summary>
        /// m_basePoint and m_useBasePoint are never set in a constructor, so they start as the
        /// struct default point at the origin and false.
        /// </summary>
        private Teigha.Geometry.Point3d m_basePoint;
        private bool m_useBasePoint;
        private bool m_useRobberBand;
        private int m_RubberBandColorIndex;
        #endregion

        #region "--- non-public ---"

        private void DeleteUnmanagedObject_JigPromptGeometryOptions()
        {
        }

        /// <summary>
        /// Dispose runs from the most derived level up: this level's cleanup first, then
        /// JigPromptOptions, whose call is in a finally block so it still happens if this level
        /// throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DeleteUnmanagedObject_JigPromptGeometryOptions();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else base.Dispose(disposing);
        }

        /// <summary>
        /// Every constructor calls this, so new options start with the rubber band on and color
        /// index 255. No range check is applied here or in the setters.
        /// </summary>
        private void Initialize()
        {
            m_useRobberBand = true;
            m_RubberBandColorIndex = 255;
        }
        #endregion



        #region "-- protected --"

        protected internal JigPromptGeometryOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
        {
            // If Initialize throws, the finally block disposes this object before the exception
            // leaves the constructor, because the flag is still false.
            bool bLeaveException = false; // Variable to not leave an exception
            try
            {
                Initialize();
                bLeaveException = true; // If we return don't need to leave an exception
            }
            finally
            {
                if (!bLeaveException)
                (this as IDisposable).Dispose();
            }
        }

        protected internal JigPromptGeometryOptions(string message)
            : base(message)
        {
            bool bLeaveException = false; // Variable to not leave an exception
            try
            {
                Initialize();
                bLeaveException = true; // If we return don't need to leave an exception
            }
            finally
            {
                if (!bLeaveException)
                (this as IDisposable).Dispose();
            }
        }

    

        protected internal JigPromptGeometryOptions()
            : base("")
        {
            bool bLeaveException = false; // Variable to not leave an exception
            try
            {
                Initialize();
                bLeaveException = true; // If we return don't need to leave an exception
            }
            finally
            {
                if (!bLeaveException)
                (this as IDisposable).Dispose();
            }
        }
        #endregion


        #region "--- public ---"

        public Teigha.Geometry.Point3d BasePoint
        {
            get
            {
                return m_basePoint;
            }
            set
            {
                m_basePoint = value;
            }
        }

        public bool UseBasePoint
        {
            get
            {
                return m_useBasePoint;
            }
            set
            {
                m_useBasePoint = value;
            }
        }

        public bool UseRubberBand
        {
            get
            {
                return m_useRobberBand;
            }
            set
            {
                m_useRobberBand = value;
            }
        }

        /// <summary>
        /// Any int is accepted and stored unchanged; this class does nothing else with the value.
        /// </summary>
        public int RubberBandColorIndex
        {
            get { return m_RubberBandColorIndex; }
            set { m_RubberBandColorIndex = value; }
        }


        #endregion

        #endregion
    }
}
