/*
 * The kind of unit a property value is measured in, and the attribute that tags a property with it.
 */
using System;

namespace Teigha.DatabaseServices
{
  public enum UnitType
  {
    Unitless = 0,
    Distance = 1,
    AngleNotTransformed = 3,
    Area = 4,
  }

  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = false)]
  public sealed class UnitTypeAttribute : Attribute
  {
    public UnitTypeAttribute(UnitType unitType)
    {
    }
  }
}
