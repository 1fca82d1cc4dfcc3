/*
 * A graph of database nodes (for example the xref graph) and its nodes, each wrapping one native
 * object, and the list of nodes a node points to.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbGraph")]
  public class Graph : DisposableWrapper
  {
    protected internal Graph(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    protected override void DeleteUnmanagedObject()
    {
      Module1.DeleteUnmanagedObject(UnmanagedObject);
    }
  }

  [Wrapper("OdDbGraphNode")]
  public class GraphNode : DisposableWrapper
  {
    protected internal GraphNode(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    protected override void DeleteUnmanagedObject()
    {
      Module1.DeleteUnmanagedObject(UnmanagedObject);
    }
  }

  public sealed class GraphNodeCollection : System.Collections.ObjectModel.Collection<GraphNode>
  {
  }
}
