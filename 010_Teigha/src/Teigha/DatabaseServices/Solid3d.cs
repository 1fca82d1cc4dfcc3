/*
 * Carries the mass properties of a 3D solid in a read-only value type and wraps the native solid.
 * Solid3d exposes its native pointer through GetImpObj. Its one-argument Slice overloads forward
 * to two-argument overloads, passing false as the second argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel; // for TypeDescriptionProvider decoration
using Teigha.ComponentModel; // for TypeDescriptionProvider decoration
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    public struct Solid3dMassProperties
    {
        internal Point3d centroid;
        internal Extents3d extents;
        internal Vector3d momInertia;
        internal Vector3d[] PrinAxes;
        internal Vector3d prinMoments;
        internal Vector3d prodInertia;
        internal Vector3d radiiGyration;
        internal double volume;
/// <summary>
/// The int argument is never read. this() first zeroes every field and then extents.init() runs.
/// PrinAxes stays null, so the indexer throws until that array is assigned.
/// </summary>
public Solid3dMassProperties(int dummy) : this()
{
  extents.init();
}
        public double Volume { get { return volume; } }
        public Point3d Centroid { get { return centroid; } }
        public Vector3d MomentsOfIntertia { get { return momInertia; } }
        public Vector3d ProductsOfIntertia { get { return prodInertia; } }
        public Vector3d PrincipalMoments { get { return prinMoments; } }
        public Vector3d RadiiOfGyration { get { return radiiGyration; } }
        public Extents3d Extents { get { return extents; } }
        [IndexerName("PrincipalAxes")]
        public Vector3d this[int index]
        {
            get { return PrinAxes[index]; }
        }
    }

    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Solid3d>))]
    [Wrapper("AcDb3dSolid")]
    public partial class Solid3d : Entity
    {
        #region Constructors

        protected internal Solid3d(IntPtr unmanagedPointer, bool autoDelete)
        : base (unmanagedPointer, autoDelete)
        {
        }
        #endregion

        internal unsafe OdDb3dSolid* GetImpObj()
        {
          void* ptr = (void*) this.UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDb3dSolid*) ptr;
        }

        /// <summary>
        /// Virtual, so an override replaces only this one-argument path, and the two-argument
        /// overload is still reached directly.
        /// </summary>
        public virtual void Slice(Surface surface)
        {
            Slice(surface, false);
        }

        public virtual void Slice(Plane plane)
        {
            Slice(plane, false);
        }
    }
}
