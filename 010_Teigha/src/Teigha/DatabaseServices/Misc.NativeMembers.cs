/*
 * Small native halves: the elements of a multiline style, the enumerator of an object context
 * collection, the DXF output of an xref sub-entity path, and an underlay definition's names.
 */
using System;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  public sealed partial class MlineStyleElementCollection
  {
    public unsafe MlineStyleElement this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        Module1.DbMlineStyleElementAt(m_style.GetImpObj(), index, out double offset, out IntPtr color, out ObjectId linetypeId);
        MlineStyleElement ret = new MlineStyleElement(offset, new Color(color, true), linetypeId);
        GC.KeepAlive(this);
        return ret;
      }
    }
  }

  public abstract partial class ObjectContextCollection
  {
    public unsafe ObjectContextCollectionEnumerator GetEnumerator()
    {
      ObjectContextCollectionEnumerator ret = new ImpObjectContextCollectionEnumerator(new IntPtr(Module1.DbObjectContextCollectionNewIterator(GetImpObj())), true);
      GC.KeepAlive(this);
      return ret;
    }
  }

  public partial class XrefFullSubentityPath
  {
    public unsafe void DxfOut(DxfFiler outputFiler, int groupCodeOffset)
    {
      Module1.DbXrefFullSubentPathDxfOut(GetImpObj(), outputFiler.GetImpObj(), groupCodeOffset);
      GC.KeepAlive(this);
      GC.KeepAlive(outputFiler);
    }
  }

  public abstract partial class UnderlayDefinition
  {
    public unsafe string SourceFileName
    {
      get
      {
        string ret = Module1.DbUnderlayDefinitionSourceFileName(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbUnderlayDefinitionSetSourceFileName(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string ItemName
    {
      get
      {
        string ret = Module1.DbUnderlayDefinitionItemName(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbUnderlayDefinitionSetItemName(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }
}
