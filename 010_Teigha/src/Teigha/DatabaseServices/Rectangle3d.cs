using System;
using System.Text; // StringBuilder
using System.Runtime.InteropServices; // MarshalAs attribute

using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.DatabaseServices;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Represents a collection of 3 dimensional points organized into a rectangular shape.
  /// </summary>
  /// <remarks>
  /// <para>
  /// Rectangle3d defines a rectangle in the Cartesian space of the DWG. Rectangle3d separates
  /// region definition from regionals settings. Thus, while Rectangle3d specifies the rectangle,
  /// regional settings impose user settings on the methods involved with Rectangle3d.
  /// </para>
  /// </remarks>
  ///<seealso cref="Section">Section</seealso>
  public struct Rectangle3d
  {
    internal Point3d m_ll;
    internal Point3d m_lr;
    internal Point3d m_ul;
    internal Point3d m_ur;

    /// <summary>
    /// Constructs new Rectangle3d instance from the specified points.
    /// </summary>
    /// <param name="upperLeft">
    /// Coordinates of the upper left point of a Rectangle3d.
    /// </param>
    /// <param name="upperRight">
    /// Coordinates of the upper right point of a Rectangle3d.
    /// </param>
    /// <param name="lowerLeft">
    /// Coordinates of the lower left point of a Rectangle3d.
    /// </param>
    /// <param name="lowerRight">
    /// Coordinates of the lower right point of a Rectangle3d.
    /// </param>
    public Rectangle3d(Point3d upperLeft, Point3d upperRight, Point3d lowerLeft, Point3d lowerRight)
    {
      m_ul = upperLeft;
      m_ur = upperRight;
      m_ll = lowerLeft;
      m_lr = lowerRight;
    }

    /// <summary>
    /// Returns the lowerLeft point of a Rectangle3d.
    /// </summary>
    public Point3d LowerLeft
    {
      get
      {
        return m_ll;
      }
    }

    /// <summary>
    /// Returns the lowerRight point of a Rectangle3d.
    /// </summary>
    public Point3d LowerRight
    {
      get
      {
        return m_lr;
      }
    }

    /// <summary>
    /// Returns the upperLeft point of a Rectangle3d.
    /// </summary>
    public Point3d UpperLeft
    {
      get
      {
        return m_ul;
      }
    }

    /// <summary>
    /// Returns the upperRight point of a Rectangle3d.
    /// </summary>
    public Point3d UpperRight
    {
      get
      {
        return m_ur;
      }
    }

    public string ToString(IFormatProvider provider)
    {
      return m_ul.ToString(null, provider) + m_ur.ToString(null, provider) +
          m_ll.ToString(null, provider) + m_lr.ToString(null, provider);
    }

    public override string ToString()
    {
      return ToString(null);
    }
  }
}
