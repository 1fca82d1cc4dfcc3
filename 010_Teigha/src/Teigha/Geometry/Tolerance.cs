/*
 * Holds the point and vector equality tolerances as two read-only doubles. The fields are
 * internal, so only code in this assembly can set them, and a default instance has both at zero.
 */
namespace Teigha.Geometry
{
  /// <summary>
  /// Geometry Library Tolerance class
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGeTol")]
  public struct Tolerance
  {
    internal double m_equalVector;
    internal double m_equalPoint;

    public Tolerance(double equalVector, double equalPoint)
    {
      m_equalVector = equalVector;
      m_equalPoint = equalPoint;
    }

    /// <summary>
    /// The default tolerance, 1e-10 for both points and vectors
    /// </summary>
    public static Tolerance Global
    {
      get { return new Tolerance(1e-10, 1e-10); }
    }

    /// <summary>
    /// Point equality tolerance
    /// </summary>
    public double EqualPoint
    {
      get { return m_equalPoint; }
    }

    /// <summary>
    /// Vector equality tolerance
    /// </summary>
    public double EqualVector
    {
      get { return m_equalVector; }
    }
  }
}
