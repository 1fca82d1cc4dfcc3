/*
 * Small database-services types that other wrappers take or return: the full path to a
 * sub-entity, the kind of section item hit, an underlay layer, an id map used while copying
 * objects, the audit information passed to Audit, the layer state manager, the sub-entity
 * overrule, and the parameter interface.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbFullSubentPath")]
  public struct FullSubentityPath
  {
  }

  public enum SectionSubItem
  {
  }

  [Wrapper("OdUnderlayLayer")]
  public sealed class UnderlayLayer
  {
    private string m_name;

    internal UnderlayLayer(string name)
    {
      m_name = name;
    }

    public string Name
    {
      get { return m_name; }
    }
  }

  [Wrapper("OdDbIdMapping")]
  public class IdMapping : RXObject
  {
    protected internal IdMapping(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("OdDbAuditInfo")]
  public class AuditInfo : DisposableWrapper
  {
    protected internal AuditInfo(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    protected override void DeleteUnmanagedObject()
    {
      Module1.DeleteUnmanagedObject(UnmanagedObject);
    }
  }

  [Wrapper("OdLyLayerStateManager")]
  public sealed class LayerStateManager : RXObject
  {
    internal LayerStateManager(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("OdDbSubentityOverrule")]
  public abstract class SubentityOverrule : Overrule
  {
    internal SubentityOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  internal interface IParameter
  {
  }
}
