/*
 * Wraps the native dimension style table as a sealed SymbolTable, adding nothing beyond the
 * forwarding internal constructor.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDimStyleTable")]
  public sealed class DimStyleTable : SymbolTable
  {
    internal DimStyleTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
