/*
 * A 3x3 transformation matrix for 2d geometry, stored row by row as 9 doubles (the last row is
 * 0,0,1 for affine transforms).
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeMatrix2d")]
  public unsafe struct Matrix2d
  {
    internal fixed double m_entries[9];

    public double this[int row, int column]
    {
      get
      {
        if (row < 0 || row > 2 || column < 0 || column > 2)
          throw new ArgumentOutOfRangeException();
        return m_entries[row * 3 + column];
      }
    }
  }
}
