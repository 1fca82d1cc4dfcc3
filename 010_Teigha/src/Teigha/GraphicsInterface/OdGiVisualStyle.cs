/*
 * Wraps native graphics visual style and variant objects. VisualStyle can be reset to a preset
 * through ConfigureForType, which passes the managed enum to the native call by a cast. Variant
 * only holds its pointer.
 */
namespace Teigha.GraphicsInterface
{
  using System;
  using Teigha.Runtime;

  [Wrapper("OdGiVisualStyle")]
  public class VisualStyle : RXObject
  {
    /// <summary>
    /// For internal use only
    /// </summary>
    protected internal VisualStyle(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe void ConfigureForType(VisualStyleType type)
    {
      // The managed VisualStyleType is cast straight to the native type, so the two enumerations'
      // numeric values must stay aligned.
      Teigha.ExPInvoke.OdGiVisualStyle_configureForType(GetImpObj(), (OdGiVisualStyle.Type)type);
      GC.KeepAlive(this);
    }


    internal static VisualStyle Create(System.IntPtr unmanagedPointer, bool bAutoDelete)
    {
      return new VisualStyle(unmanagedPointer, bAutoDelete);
    }

    internal unsafe OdGiVisualStyle* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiVisualStyle*)retval;
    }
  }

  /// <summary>
  /// Supertype for variant values.
  /// </summary>
  [Wrapper("OdGiVariant")]
  public sealed class Variant : RXObject
  {
    internal Variant(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiVariant* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiVariant*)retval;
    }
  }
} 
