#pragma warning disable 1591

using System;

namespace Teigha.DatabaseServices
{
  using Teigha.Runtime;

  /// <summary>
  /// Defines the API of classes that manage the highlight status of an entity or
  /// whether the entity is individually highlighted (faced or edged).
  /// </summary>
  [Wrapper("OdDbHighlightOverrule")]
  public abstract partial class HighlightOverrule : Teigha.Runtime.Overrule
  {
    internal HighlightOverrule(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    unsafe internal OdDbHighlightOverrule* GetImpObj()
    {
      OdDbHighlightOverrule* ret = (OdDbHighlightOverrule*)(UnmanagedObject).ToPointer();
      System.GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Defines those entities to be ruled by this overrule.
    /// </summary>
    /// <seealso cref="Teigha.Runtime.Overrule.SetIdFilter"/>
    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      Module1.OdDbHighlightOverrule_setIdFilter((NativeBlock1083*)GetImpObj(), ids);
      System.GC.KeepAlive(this);
    }
  }
}
