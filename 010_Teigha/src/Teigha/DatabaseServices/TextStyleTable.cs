/*
 * Wraps the native text style table as a sealed SymbolTable, adding only an internal constructor
 * that forwards its arguments.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbTextStyleTable")]
  public sealed class TextStyleTable : SymbolTable
  {
    internal TextStyleTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
