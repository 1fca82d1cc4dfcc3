/*
 * Builds a three-level wrapper chain over native table data: LinkedTableData extends LinkedData,
 * FormattedTableData extends it, and TableContent extends that. Each level declares its own
 * GetImpObj that returns the same stored pointer typed for that level. The first two levels also
 * offer static Create factories that wrap a native pointer in a new instance of exactly that
 * class.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices;

[Wrapper("OdDbLinkedTableData")]
public partial class LinkedTableData : LinkedData {
  internal unsafe OdDbLinkedTableData* GetImpObj()
  {
    IntPtr p = this.UnmanagedObject;
    void* _p = (void*)p;
    GC.KeepAlive(this);
    return (OdDbLinkedTableData*)_p;
  }

  /// <summary>
  /// Always builds a LinkedTableData, never a subclass, and passes autoDelete through to decide
  /// whether the wrapper owns the native object.
  /// </summary>
  protected internal static LinkedTableData Create(IntPtr unmanagedPointer, bool autoDelete) {
      return new LinkedTableData(unmanagedPointer, autoDelete);
  }

  protected internal LinkedTableData(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}
}

[Wrapper("OdDbFormattedTableData")]
public class FormattedTableData : LinkedTableData {
  internal unsafe OdDbFormattedTableData* GetImpObj()
  {
    IntPtr p = this.UnmanagedObject;
    void* _p = (void*)p;
    GC.KeepAlive(this);
    return (OdDbFormattedTableData*)_p;
  }

  protected internal FormattedTableData(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}

  protected internal static FormattedTableData Create(IntPtr unmanagedPointer, bool autoDelete) {
      return new FormattedTableData(unmanagedPointer, autoDelete);
  }
}

[Wrapper("AcDbTableContent")]
public class TableContent : FormattedTableData {
  internal unsafe OdDbTableContent* GetImpObj()
  {
    IntPtr p = this.UnmanagedObject;
    void* _p = (void*)p;
    GC.KeepAlive(this);
    return (OdDbTableContent*)_p;
  }

  protected internal TableContent(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
}
