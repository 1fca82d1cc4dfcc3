/*
 * Wraps a native Xref graph node as a GraphNode subclass. Only internal code constructs it.
 * GetImpObj returns the stored handle as a typed pointer while keeping the wrapper alive.
 */
using System;
using Teigha;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbXrefGraphNode")]
  public class XrefGraphNode : GraphNode
  {
    internal unsafe OdDbXrefGraphNode* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbXrefGraphNode*) pointer;
    }

    internal XrefGraphNode(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
