/*
 * Curve wrapper for an xline that exposes a second point derived from the base point and the unit
 * direction, so the line can be read or set as two points.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;
  using Teigha.Colors ;
  using Teigha.GraphicsInterface ;
  using Teigha.Geometry;
  using System.ComponentModel ;
  
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.Xline>))]
  [WrapperAttribute("AcDbXline")]
  public partial class Xline : Curve
    {
      internal unsafe new OdDbXline* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer(); 
          GC.KeepAlive(this); 
          return (OdDbXline*)ret;
      }
  
      protected internal Xline(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete){
      }


        /// <summary>
        /// Gets or sets the second point of this Xline.
        /// </summary>
        /// <value>A Point3d</value>
        public Point3d SecondPoint
        {
            [Category("Geometry")]
            get
            {
                Vector3d vector = UnitDir;
                // The second point lies one unit along the direction from the base point; for
                // example, base (1,2,0) and direction (0,1,0) give (1,3,0).
                Point3d scnd_point = new Point3d(BasePoint.X + vector.X, BasePoint.Y + vector.Y, BasePoint.Z + vector.Z);
                GC.KeepAlive(this);
                return scnd_point;
            }
            set
            {
                Point3d frst_point = BasePoint;

                // Stores value minus BasePoint as the direction and leaves BasePoint unchanged;
                // for example, base (1,2,0) and value (1,5,0) set the direction to (0,3,0).
                UnitDir = new Vector3d(value.X - frst_point.X, value.Y - frst_point.Y, value.Z - frst_point.Z);
                GC.KeepAlive(this);
            }
        }
    }

}
