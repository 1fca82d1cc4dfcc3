/*
 * Wraps native geo-location data as a database object; the private typed-pointer accessor is the
 * only route the class has to its unmanaged object.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;
  using Teigha.Geometry;

  [Wrapper("AcDbGeoData")]
  public class GeoLocationData : DBObject
  {
    private unsafe OdDbGeoData* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbGeoData*)retval;
    }


    internal GeoLocationData(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
