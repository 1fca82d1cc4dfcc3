/*
 * An insert of a block definition into a drawing, with its attributes and, for dynamic blocks,
 * its dynamic properties.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbBlockReference")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<BlockReference>))]
  public class BlockReference : Entity
  {
    protected internal BlockReference(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe new OdDbBlockReference* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbBlockReference*)ret;
    }

    public unsafe ObjectId BlockTableRecord
    {
      get
      {
        ObjectId ret = Module1.DbBlockReferenceBlockTableRecord(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public AttributeCollection AttributeCollection
    {
      get
      {
        return new AttributeCollection(this);
      }
    }

    public unsafe bool IsDynamicBlock
    {
      get
      {
        bool ret = Module1.DbBlockReferenceIsDynamicBlock(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe DynamicBlockReferencePropertyCollection DynamicBlockReferencePropertyCollection
    {
      get
      {
        DynamicBlockReferencePropertyCollection ret = new DynamicBlockReferencePropertyCollection(
          new IntPtr(Module1.DbBlockReferenceDynamicProperties(GetImpObj())), true);
        GC.KeepAlive(this);
        return ret;
      }
    }
  }

  public enum DynamicBlockReferencePropertyUnitsType
  {
  }

  public sealed partial class DynamicBlockReferenceProperty
  {
    public unsafe object Value
    {
      get
      {
        object ret = Module1.DbDynBlockReferencePropertyValue(mpArray.GetImpObj(), mIndex);
        GC.KeepAlive(this);
        return ret;
      }
    }
  }

  /// <summary>
  /// The dynamic properties of a dynamic block reference, held in one native property array.
  /// </summary>
  [Wrapper("OdDbDynBlockReferencePropertyArray")]
  public sealed class DynamicBlockReferencePropertyCollection : DisposableWrapper, System.Collections.IEnumerable
  {
    internal DynamicBlockReferencePropertyCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbDynBlockReferencePropertyArray* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbDynBlockReferencePropertyArray*)ret;
    }

    protected override void DeleteUnmanagedObject()
    {
      Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    public unsafe int Count
    {
      get
      {
        int ret = Module1.DbDynBlockReferencePropertyArrayCount(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public System.Collections.IEnumerator GetEnumerator()
    {
      return new DynamicBlockReferencePropertyCollectionEnumerator(this);
    }
  }
}
