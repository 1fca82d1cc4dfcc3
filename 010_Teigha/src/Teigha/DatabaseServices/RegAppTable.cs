/*
 * Wraps the native RegApp table as a sealed SymbolTable; its only member is an internal
 * constructor that forwards the pointer and ownership flag.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRegAppTable")]
  public sealed class RegAppTable : SymbolTable
  {
    internal RegAppTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
