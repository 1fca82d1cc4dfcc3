/*
 * Holds the area properties of a planar region in a read-only value type and wraps the native
 * region object. The fields of RegionAreaProperties are internal, so only code in this assembly
 * fills them, and outside callers see only the getters and a PrincipalAxes indexer. Region reaches
 * its native object through GetImpObj and answers IsNull by calling Module1.aoil.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel; // for TypeDescriptionProvider decoration
using Teigha.ComponentModel; // for TypeDescriptionProvider decoration
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    // Describes a collection of the following region properties:
    //    - areaProperties                   - perimeter
    //    - centroid                         - momentsOfInertia
    //    - productOfInertia                 - radiiOfGyration
    //    - principalMoments                 - principalAxes
    //    - extents

    public struct RegionAreaProperties
    {
        /// <summary>
        /// This is null in a default-constructed struct, so the indexer throws
        /// NullReferenceException until the array is assigned. It throws IndexOutOfRangeException
        /// for an index outside the array.
        /// </summary>
        internal Vector2d[] principalAxes;
        internal double       area;
        internal Point2d      centroid;
        internal Extents2d    extents;
        internal Vector2d     momentsOfInertia;
        internal double       perimeter;
        internal Vector2d     principalMoments;
        internal double       productOfInertia;
        internal Vector2d     radiiOfGyration;

        /// <summary>
        /// IndexerName makes languages without indexers see this member as PrincipalAxes instead of
        /// Item. The indexer returns the stored vector directly and does no bounds checking of its
        /// own.
        /// </summary>
        [IndexerName("PrincipalAxes")]
        public Vector2d this[int index]
        {
            get { return principalAxes[index]; }
        }

        [UnitType(UnitType.Area)]
        public double Area { get { return area; } }
        public Point2d Centroid { get { return centroid; } }
        public Extents2d Extents { get { return extents; } }
        public Vector2d MomentsOfInertia { get { return momentsOfInertia; } }
        [UnitType(UnitType.Distance)]
        public double Perimeter { get { return perimeter; } }
        public Vector2d PrincipalMoments { get { return principalMoments; } }
        public double ProductOfInertia { get { return productOfInertia; } }
        public Vector2d RadiiOfGyration { get { return radiiOfGyration; } }
    }

    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Region>))]
    [Wrapper("AcDbRegion")]
    public class Region : Entity
    {
        #region Constructors

        protected internal Region(IntPtr unmanagedObjPtr, bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {
        }

        #endregion

        internal unsafe OdDbRegion* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDbRegion*) ptr;
        }

        #region Properties

        /// <summary>
        /// Virtual, so a derived wrapper can replace the answer; the base answer is fetched
        /// natively on every read.
        /// </summary>
        public virtual unsafe bool IsNull
        {
            get
            {
                bool num = Module1.aoil(this.GetImpObj());
                        GC.KeepAlive((object)this);
                        return num;
            }
        }

        #endregion
    }
}
