/*
 * Wraps the native viewport table as a SymbolTable; its constructor, which subclasses can call,
 * only forwards the pointer and ownership flag.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbViewportTable")]
  public class ViewportTable : SymbolTable
  {
    protected internal ViewportTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
