/*
 * Wraps native multiline-text entities and their text fragments as managed objects, each holding a
 * raw pointer that GetImpObj casts back to the native type.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;
using Teigha.Geometry;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbMTextFragment")]
  public sealed unsafe class MTextFragment : DisposableWrapper
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    internal OdDbMTextFragment* GetImpObj()
    {
      void* pObj = UnmanagedObject.ToPointer();
      // Keeps the wrapper reachable until the pointer is read, so finalization cannot free the
      // native object mid-call.
      GC.KeepAlive(this);
      return (OdDbMTextFragment*)pObj;
    }


    /// <summary>
    /// Passing true makes every fragment wrapper own its buffer, freed through
    /// DeleteUnmanagedObject.
    /// </summary>
    internal MTextFragment(IntPtr buffer) : base(buffer, true)
    {
    }
  }

  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<MText>))]
  [Wrapper("AcDbMText")]
  public unsafe class MText : Entity
  {
    internal OdDbMText* GetImpObj()
    {
      void* pObj = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbMText*)pObj;
    }

    /// <summary>
    /// autoDelete decides whether this wrapper frees the native entity.
    /// </summary>
    protected internal MText(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
