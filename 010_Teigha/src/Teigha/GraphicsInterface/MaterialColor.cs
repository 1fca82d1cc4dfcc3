using System;

namespace Teigha.GraphicsInterface
{
  using Runtime;

  [Wrapper("OdGiMaterialColor")]
  public sealed partial class MaterialColor : RXObject
  {
    internal MaterialColor(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) 
    {
    }
    
    /// <summary>
    /// The KeepAlive call keeps this wrapper reachable until the raw pointer has been read.
    /// </summary>
    internal unsafe OdGiMaterialColorNet* GetImpObj()
    {
      IntPtr UnmanagedPointer = UnmanagedObject;
      void* ptr = UnmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (OdGiMaterialColorNet*)(ptr);
    }

    /// <summary>
    /// Anything that is not a MaterialColor, null included, is unequal.
    /// </summary>
    public sealed override unsafe bool Equals(Object other) 
    {
      MaterialColor material = other as MaterialColor;

      if(material == null) {        
        GC.KeepAlive(this);
        return false;
      }

      bool res = (GetImpObj() == material.GetImpObj());
      
      GC.KeepAlive(this);
      return res;
    }
    
    public sealed override int GetHashCode()
    {
      int res = UnmanagedObject.GetHashCode();
      GC.KeepAlive(this);
      return (Int32)(res);
    }
  }
}
