using System;
using System.Runtime.InteropServices; // DllImport
using System.ComponentModel; // Category
using System.Diagnostics; // Debug

using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbAttributeDefinition")]
  public class AttributeDefinition : DBText
  {
    internal AttributeDefinition( IntPtr unmanagedObjPtr, [MarshalAs( UnmanagedType.U1 )] bool autoDelete )
      : base( unmanagedObjPtr, autoDelete ) { }

    internal unsafe OdDbAttributeDefinition* GetImpObj()
    {
      IntPtr unmngd = this.UnmanagedObject;

      void* pRet = (void*)unmngd;

      GC.KeepAlive(this);

      return (OdDbAttributeDefinition*)pRet;
    }

		#region Properties

    /// <summary>
    /// Sets a value indicating whether this attribute definition is constant.
    /// </summary>
    [Category( "Misc" )]
    public unsafe bool Constant
    {
      set
      {
        Module1.aruq(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets or sets the field length of this attribute definition.
    /// </summary>
    [Category( "Misc" )]
    public unsafe int FieldLength
    {
      get
      {
        ushort ptrRet = Module1.aruv(this.GetImpObj());
        GC.KeepAlive(this);
        return ptrRet;
      }
      set
      {
        Module1.aruw(this.GetImpObj(), (ushort)value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets or sets a flag indicating whether this attribute
    /// definition is set to is invisible mode.
    /// </summary>
    [Category("Misc")]
    public unsafe bool Invisible
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ptrRet = Module1.aruo(this.GetImpObj());
        GC.KeepAlive(this);
        return ptrRet;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.arup(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Tests whether this attribute definition is of MText type. MText type
    /// is set up when an Attribute is defined with the attribute editor.
    /// </summary>
    public unsafe bool IsMTextAttributeDefinition
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ptrRet = Module1.aruz(this.GetImpObj());
        GC.KeepAlive(this);
        return ptrRet;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this attribute definition is locked on its
    /// related block.
    /// </summary>
    /// <remarks>
    /// If the block reference is located within a space that has a different scale
    /// than the Attribute definition then, when this property is set to false, the AttributeDefinition
    /// will scale its position with the new scale. If the property is set to true, the AttributeDefinition
    /// will keep its Position unchanged. This property can be changed only when IsMTextAttributeDefinition
    /// property is equal to false: this feature is not supported for MText Attributes.
    /// </remarks>
    [Category("Geometry")]
    public unsafe bool LockPositionInBlock
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ptrRet = Module1.arux(this.GetImpObj());
        GC.KeepAlive(this);
        return ptrRet;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.aruy(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets or sets the flag of this attribute definition.
    /// </summary>
    [Category("Misc")]
    public unsafe bool Preset
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ptrRet = Module1.arut(this.GetImpObj());
        GC.KeepAlive(this);
        return ptrRet;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.aruu(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Gets or sets the verifiable value of this attribute definition.
    /// </summary>
    [Category("Misc")]
    public unsafe bool Verifiable
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ptrRet = Module1.arur(this.GetImpObj());
        GC.KeepAlive(this);
        return ptrRet;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.arus(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
		#endregion
  }
}
