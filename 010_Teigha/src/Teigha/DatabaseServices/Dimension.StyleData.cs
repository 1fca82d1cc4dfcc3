/*
 * The dimension-style half of Dimension: the dimension's own style data is read into a
 * DimStyleTableRecord (GetDimstyleData) and written back (SetDimstyleData); the zero-suppression
 * helpers keep the feet/inches bits (0 and 1) of a DIMZIN-like value.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  public abstract partial class Dimension
  {
    private unsafe DimStyleTableRecord GetDimstyleData()
    {
      DimStyleTableRecord ret = new DimStyleTableRecord(new IntPtr(Module1.DbDimensionGetDimstyleData(GetImpObj())), true);
      GC.KeepAlive(this);
      return ret;
    }

    private unsafe void SetDimstyleData(DimStyleTableRecord data)
    {
      Module1.DbDimensionSetDimstyleData(GetImpObj(), data.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(data);
    }

    public double CenterMarkSize
    {
      get { return Dimcen; }
    }

    /// <summary>
    /// Bits 0 and 1: 0 suppresses zero feet and zero inches, 1 keeps both, 2 suppresses zero
    /// inches only, 3 suppresses zero feet only.
    /// </summary>
    private static int WriteSuppressZeroFeetAndInches(int previousValue, bool feet, bool inches)
    {
      int bits = feet ? (inches ? 0 : 3) : (inches ? 2 : 1);
      return (previousValue & ~3) | bits;
    }

    private static int WriteSuppressZeroFeet(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
    {
      return WriteSuppressZeroFeetAndInches(previousValue, newValue, ReadSuppressZeroInches(previousValue));
    }

    private static int WriteSuppressZeroInches(int previousValue, [MarshalAs(UnmanagedType.U1)] bool newValue)
    {
      return WriteSuppressZeroFeetAndInches(previousValue, ReadSuppressZeroFeet(previousValue), newValue);
    }
  }
}
