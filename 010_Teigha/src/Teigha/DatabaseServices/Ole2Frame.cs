/*
 * Wraps a native OLE frame entity. It exposes its item kinds and an output-quality switch. The
 * switch is a byte on the managed side, but the native getter and setter work with a bool.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.DatabaseServices;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbOle2Frame")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Ole2Frame, TD_Mgd]], TD_Mgd")]
  public class Ole2Frame : Entity
  {
    public enum ItemType
    {
      Embedded = 2,
      Link = 1,
      Static = 3
    }

    internal unsafe OdDbOle2Frame* GetImpObj()
    {
      IntPtr unmngd = this.UnmanagedObject;

      void* pRet = (void*)unmngd;

      GC.KeepAlive(this);

      return (OdDbOle2Frame*)pRet;
    }

    internal Ole2Frame(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    public unsafe byte AutoOutputQuality
    {
      get
      {
        // The native getter returns a bool, which is mapped to exactly 1 or 0.
        byte ptrRet = (byte)(Module1.apnz(this.GetImpObj()) ? 1 : 0);
        GC.KeepAlive(this);
        return ptrRet;
      }
      set
      {
        OdDbOle2Frame* pThis = this.GetImpObj();
        // Any nonzero byte counts as true, so setting 5 turns the flag on, and reading it back
        // then gives 1, not 5.
        bool bValue = (value != (byte)0);
        Module1.apoa(pThis, bValue);
        GC.KeepAlive(this);
      }
    }
  }
}
