using System;
using System.IO; //Stream
using System.Collections;
using System.Collections.Generic;
using System.Text; // StringBuilder
using System.Runtime.InteropServices; // MarshalAs attribute
using Teigha.Geometry;
using Teigha.Runtime;


namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Used to create section, jog, and live section objects and manage associated settings.
  /// </summary>
  [Wrapper("AcDbSectionManager")]
  public partial class SectionManager : DBObject, IEnumerable
  {
    internal unsafe OdDbSectionManager* GetImpObj()
    {
      IntPtr unmngd = this.UnmanagedObject;

      void* pRet = (void*)unmngd;

      GC.KeepAlive(this);

      return (OdDbSectionManager*)pRet;
    }

    protected internal SectionManager(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }
}
