using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbTextStyleTableRecord")]
  public class TextStyleTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbTextStyleTableRecord* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbTextStyleTableRecord*) pointer;
    }

    protected internal TextStyleTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }

    /// <summary>   
    /// Gets and sets the font style flags of a text style table record. 
    /// 
    /// <para>
    /// The flags are held in the bits with the values 2 and 4.
    ///  </para>
    /// </summary>
    /// <returns>
    /// Specifies the info for the font in a text style.
    /// </returns>
    public unsafe byte FlagBits
    {
      get
      {
        byte num1 = 0;
        byte num2 = Module1.atrp(this.GetImpObj()) ? (byte) 2 : num1;
        if (Module1.atrr(this.GetImpObj()))
          num2 |= (byte) 4;
        int num3 = (int) num2;
        GC.KeepAlive((object) this);
        return (byte) num3;
      }
      set
      {
        OdDbTextStyleTableRecord* impObj1 = this.GetImpObj();
        int num1 = (int) (byte) (value & 2U) >> 1;
        Module1.atrq(impObj1, num1 != 0);
        OdDbTextStyleTableRecord* impObj2 = this.GetImpObj();
        int num2 = (int) (byte) ((uint) (byte) ((uint) value & 4U) >> 2);
        Module1.atrs(impObj2, num2 != 0);
        GC.KeepAlive((object) this);
      }
    }
  }
}
