/*
 * Drawing units and their conversion. The unit values are the drawing's INSUNITS codes; the
 * conversion factor is the length of one "from" unit measured in "to" units.
 */
using System;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public enum SaveType
  {
    Dwg = 0,
    Dxf = 1,
    Dxb = 2,
  }

  public enum DwgVersion
  {
    Newest = 0,
  }

  public enum UnitsValue
  {
    Undefined = 0,
    Millimeters = 4,
  }

  public static class UnitsConverter
  {
    /// <summary>
    /// Meters per unit for the INSUNITS codes 1 to 20; Undefined (0) converts as 1.
    /// </summary>
    private static readonly Dictionary<int, double> s_metersPerUnit = new Dictionary<int, double>
    {
      { 1, 0.0254 }, { 2, 0.3048 }, { 3, 1609.344 }, { 4, 0.001 }, { 5, 0.01 }, { 6, 1.0 }, { 7, 1000.0 },
      { 8, 0.0000000254 }, { 9, 0.0000254 }, { 10, 0.9144 }, { 11, 1e-10 }, { 12, 1e-9 }, { 13, 1e-6 },
      { 14, 0.1 }, { 15, 10.0 }, { 16, 100.0 }, { 17, 1e9 }, { 18, 149597870700.0 }, { 19, 9460730472580800.0 },
      { 20, 3.0856775814913673e16 },
    };

    public static double GetConversionFactor(UnitsValue from, UnitsValue to)
    {
      if (!s_metersPerUnit.TryGetValue((int)from, out double f) || !s_metersPerUnit.TryGetValue((int)to, out double t))
        return 1.0;
      return f / t;
    }
  }
}
