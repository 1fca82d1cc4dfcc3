/*
 * Immutable pair of stereo values, magnitude and parallax, set once by the constructor and exposed
 * through read-only properties; the internal fields remain writable inside this assembly.
 */
namespace Teigha.GraphicsSystem
{
  public struct StereoParameters
  {
    internal double m_magnitude;
    internal double m_parallax;

    #region Constructor

    public StereoParameters (double magnitude, double parallax)
    {
      m_magnitude = magnitude;
      m_parallax = parallax;
    }

    #endregion

    #region Property

    public double Magnitude { get { return m_magnitude; } }

    public double Parallax { get { return m_parallax; } }

    #endregion
  }
}
