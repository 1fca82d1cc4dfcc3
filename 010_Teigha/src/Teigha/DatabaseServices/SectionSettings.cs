using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  // Wrapper for OdDbSectionSettings
  /// <summary>
  /// Manage settings section with specific type.
  /// </summary>
  /// <remarks>
  /// <para>SectionManager provides multiple levels of settings, including Section Settings (class
  /// SectionSettings), Geometry Settings (class OdDbSectionGeometrySettings), and Sub-ItemSettings
  /// (various classes derived from SectionSubItem).</para>
  /// <para>There is only one section manager per database.  To get section manager from database, use
  /// Database.SectionManagerId().</para>
  /// <para>There are several category properties for Teigha.DatabaseServices.SectionSettings:
  /// 1. Advanced section settings. Advanced section settings include transparency, auto-hatch option, 
  /// section line style override and background fill settings.
  /// 2. Generation settings. Generation settings include Destination object, section exclusion options,
  /// destination name options, and background fill settings.
  /// 3. Live Settings. Live section settings include whether to generate block or not.</para>
  /// </remarks>
  /// <seealso cref="Teigha.DatabaseServices.Section">Section</seealso>
  [Wrapper("AcDbSectionSettings")]
  public class SectionSettings : DBObject
  {
    internal unsafe OdDbSectionSettings* GetImpObj()
    {
      IntPtr unmngd = this.UnmanagedObject;

      void* pRet = (void*)unmngd;

      GC.KeepAlive(this);

      return (OdDbSectionSettings*)pRet;
    }

    protected internal SectionSettings(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }
}
