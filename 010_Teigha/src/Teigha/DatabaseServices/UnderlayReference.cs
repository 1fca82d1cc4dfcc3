/*
 * Wraps native underlay references as entities, with DGN and DWF subclasses and a layer collection
 * tied to one reference. Height and Width are read from the native object, but setting them
 * rescales the Y or X scale factor so the size matches the new value. Path and NameOfSheet open
 * the referenced definition through DefinitionId and read or write its SourceFileName and
 * ItemName.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices;

[TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.UnderlayReference, TD_Mgd]], TD_Mgd")]
[Wrapper("AcDbUnderlayReference")]
public abstract partial class UnderlayReference : Entity {
  internal unsafe OdDbUnderlayReference* GetImpObj()
  {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* p = (void*) unmanagedObject;
      GC.KeepAlive(this);
      return (OdDbUnderlayReference*) p;
  }

  protected internal UnderlayReference(IntPtr unmanagedObjPtr, bool autoDelete) :
    base(unmanagedObjPtr, autoDelete)
    {}

  public void GenerateClipBoundaryFromPline(ObjectId polyId)
  {
  }

  [UnitType(UnitType.Distance)]
  public unsafe double Height
  {
    get
    {
      double ret = Module1.DbUnderlayReferenceHeight(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }
    // The new Y scale is the old one times the new height divided by the current height. For
    // example, Y scale 2, height 10 and a new value of 15 give a Y scale of 3. The current height
    // must be nonzero.
    set
    {
      Scale3d scale3d1 = this.ScaleFactors;
      double scale1 = scale3d1.m_y * value / this.Height;
      Scale3d scale3d2 = new Scale3d(scale3d1.m_x, scale1, scale3d1.m_z);
      this.ScaleFactors = scale3d2;
      GC.KeepAlive(this);
    }
  }

  [UnitType(UnitType.Distance)]
  public unsafe double Width
  {
    get
    {
      double ret = Module1.DbUnderlayReferenceWidth(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }
    // Uses the same ratio on X: X scale 0.5, width 8 and a new value of 4 give an X scale of 0.25.
    // X and Z stay unchanged.
    set
    {
      Scale3d scale3d1 = this.ScaleFactors;
      double scale1 = scale3d1.m_x * value / this.Width;
      Scale3d scale3d2 = new Scale3d(scale1, scale3d1.m_y, scale3d1.m_z);
      this.ScaleFactors = scale3d2;
      GC.KeepAlive(this);
    }
  }

  [Category("Misc")]
  public string Path
  {
    get
    {
      // A zero DefinitionId means no definition is linked, so NullObjectId is thrown before any
      // open is attempted.
      if (0L == this.DefinitionId.m_id)
        throw new Runtime.Exception(ErrorStatus.NullObjectId);
      string sourceFileName = ((UnderlayDefinition) this.DefinitionId.GetObject(OpenMode.ForRead)).SourceFileName;
      GC.KeepAlive(this);
      return sourceFileName;
    }
    // Opens the definition for write, so the new path changes the shared definition rather than
    // this reference alone.
    set
    {
      if (0L == this.DefinitionId.m_id)
        throw new Runtime.Exception(ErrorStatus.NullObjectId);
      ((UnderlayDefinition) this.DefinitionId.GetObject(OpenMode.ForWrite)).SourceFileName = value;
      GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// Maps to the definition's ItemName, with the same zero-id check and read or write opening as
  /// Path.
  /// </summary>
  [Category("Misc")]
  public string NameOfSheet
  {
    get
    {
      if (0L == this.DefinitionId.m_id)
        throw new Runtime.Exception(ErrorStatus.NullObjectId);
      string itemName = ((UnderlayDefinition) this.DefinitionId.GetObject(OpenMode.ForRead)).ItemName;
      GC.KeepAlive(this);
      return itemName;
    }
    set
    {
      if (0L == this.DefinitionId.m_id)
        throw new Runtime.Exception(ErrorStatus.NullObjectId);
      ((UnderlayDefinition) this.DefinitionId.GetObject(OpenMode.ForWrite)).ItemName = value;
      GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// Builds a new collection on every read, bound to this reference.
  /// </summary>
  public UnderlayLayerCollection UnderlayLayerCollection => new UnderlayLayerCollection(this);
}

[Wrapper("AcDbDgnReference")]
public class DgnReference : UnderlayReference
 {
  protected internal DgnReference(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
      {}
}

[Wrapper("AcDbDwfReference")]
public class DwfReference : UnderlayReference
 {
  protected internal DwfReference(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
      {}
}

public sealed partial class UnderlayLayerCollection : ICollection
{
  private UnderlayReference m_pRef;

  /// <summary>
  /// Throws ArgumentNullException for a null reference, even though the field is assigned before
  /// the check.
  /// </summary>
  internal UnderlayLayerCollection(UnderlayReference pRef)
  {
      this.m_pRef = pRef;
      if (pRef == null)
          throw new ArgumentNullException();
      GC.KeepAlive(this);
  }

  public void CopyTo(UnderlayLayer[] arr, int index)
  {
      ((ICollection) this).CopyTo(arr, index);
  }

  public IEnumerator GetEnumerator()
  {
      return new UnderlayLayerEnumerator(this);
  }

  bool ICollection.IsSynchronized => false;

  object ICollection.SyncRoot => this;

  /// <summary>
  /// Copies the layers in index order into consecutive array slots starting at index, reading Count
  /// once before the loop.
  /// </summary>
  void ICollection.CopyTo(Array arr, int index)
  {
      int count = this.Count;
      for (int i = 0; i < count; ++i)
      {
          arr.SetValue(this[i], index);
          ++index;
      }
      GC.KeepAlive(this);
  }
}
