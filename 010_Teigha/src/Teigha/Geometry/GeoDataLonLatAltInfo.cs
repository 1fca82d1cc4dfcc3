/*
 * Holds a longitude, latitude and altitude triple as a plain mutable value type; the properties
 * read and write the fields with no range checks.
 */
namespace Teigha.Geometry 
{
  public struct GeoDataLonLatAltInfo
  {
    internal double alt;
    internal double lat;
    internal double lon;

    /// <summary>
    /// Takes the longitude first, then the latitude, then the altitude.
    /// </summary>
    public GeoDataLonLatAltInfo(double dbLong, double dbLat, double dbAlt)
    {
      lon = dbLong;
      lat = dbLat;
      alt = dbAlt;
    }

    public double Altitude
    {
      get
      {
        return alt;
      }
      set
      {
        alt = value;
      }
    }

    public double Latitude
    {
      get
      {
        return lat;
      }
      set
      {
        lat = value;
      }
    }

    public double Longitude
    {
      get
      {
        return lon;
      }
      set
      {
        lon = value;
      }
    }
  }
}
