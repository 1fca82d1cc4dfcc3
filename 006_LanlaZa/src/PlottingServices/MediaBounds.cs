/*
 * Value type for a plot medium's page size and the lower-left and upper-right corners of its
 * printable area, each stored as a Point2d. Comparison checks all three points within a tolerance,
 * and text output lists them in parentheses. Because it is a struct, copies are independent:
 * setting a property on a copy leaves the original unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime; using Teigha.Core; using Teigha.GraphicsInterface; using Teigha.DatabaseServices; using Teigha.Geometry; using Teigha.Colors; using Teigha.Customization; using Teigha.LayerManager;

namespace LanlaZa.PlottingServices
{
    #region ps_mediabounds

    public struct MediaBounds
    {
        private Teigha.Geometry.Point2d m_lowerLeftPrintableArea;
        private Teigha.Geometry.Point2d m_pageSize;
        private Teigha.Geometry.Point2d m_upperRightPrintableArea;

        public MediaBounds(Teigha.Geometry.Point2d pageSize,
            Teigha.Geometry.Point2d lowerLeftPrintableArea,
            Teigha.Geometry.Point2d upperRightPrintableArea)
        {
            m_pageSize = pageSize;
            m_lowerLeftPrintableArea = lowerLeftPrintableArea;
            m_upperRightPrintableArea = upperRightPrintableArea;
        }

        /// <summary>
        /// The result is true only if all three points match within the tolerance; the first
        /// mismatch stops the check.
        /// </summary>
        public bool IsEqualTo(MediaBounds a, Tolerance tolerance)
        {
            if (m_pageSize.IsEqualTo(a.m_pageSize, tolerance) && 
                m_lowerLeftPrintableArea.IsEqualTo(a.m_lowerLeftPrintableArea, tolerance) &&
                m_upperRightPrintableArea.IsEqualTo(a.m_upperRightPrintableArea, tolerance))
            {
                return true;
            }
            return false;
        }

        public bool IsEqualTo(MediaBounds a)
        {
            // Uses Tolerance.Global, so results follow whatever that global tolerance currently
            // holds.
            Tolerance tolerance = Tolerance.Global;
            return IsEqualTo(a, tolerance);
        }

        public string ToString(IFormatProvider provider)
        {
            // Output has the form (pageSize,lowerLeft,upperRight). The provider goes to
            // string.Format, and a null provider means the current culture.
            return string.Format(provider, "({0},{1},{2})",
                new object[] { m_pageSize, m_lowerLeftPrintableArea, m_upperRightPrintableArea });
        }

        public override string ToString()
        {
            return ToString(null);
        }

        /// <summary>
        /// The setter accepts any point; nothing keeps the lower-left corner below or left of the
        /// upper-right corner, or inside the page size.
        /// </summary>
        public Teigha.Geometry.Point2d LowerLeftPrintableArea
        {
            set
            {
                m_lowerLeftPrintableArea = value;
            }
            get
            {
                return m_lowerLeftPrintableArea;
            }
        }

        public Teigha.Geometry.Point2d PageSize
        {
            set
            {
                m_pageSize = value;
            }
            get
            {
                return m_pageSize;
            }
        }

        public Teigha.Geometry.Point2d UpperRightPrintableArea
        {
            set
            {
                m_upperRightPrintableArea = value;
            }
            get
            {
                return m_upperRightPrintableArea;
            }
        }

        
    }


    #endregion ps_mediabounds
}
