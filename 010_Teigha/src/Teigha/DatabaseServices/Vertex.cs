/*
 * Wraps native vertex, 2D and 3D polyline, and polygon-mesh objects. Vertex2d, PolylineVertex3d
 * and PolygonMeshVertex derive from Vertex, and the polyline and mesh classes implement
 * IEnumerable. Every class exposes its native pointer through GetImpObj, which reads
 * UnmanagedObject and then calls GC.KeepAlive. The vertex subclasses hide Vertex.GetImpObj with
 * new instead of overriding it, so the native type a call returns depends on the static type of
 * the reference.
 */
using System;
using System.Collections;
using System.ComponentModel; // for TypeDescriptionProvider decoration
using Teigha.ComponentModel; // for TypeDescriptionProvider decoration
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    [Wrapper("AcDbVertex")]
    public class Vertex : Entity
    {
        #region Constructors

        protected internal Vertex(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

        #endregion
        /// <summary>
        /// Returns the pointer typed as the base vertex. Subclasses shadow this method, so code
        /// holding only a Vertex reference always runs this version.
        /// </summary>
        internal unsafe OdDbVertex* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDbVertex*) ptr;
        }
    }

    [Wrapper("AcDb2dVertex")]
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Vertex2d>))]
    public class Vertex2d : Vertex
    {
        #region Constructors

        protected internal Vertex2d(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

        #endregion

        /// <summary>
        /// Declared new: through a Vertex2d reference this returns OdDb2dVertex*, but through a
        /// Vertex reference to the same object, Vertex.GetImpObj runs and returns OdDbVertex* for
        /// the same address.
        /// </summary>
        internal new unsafe OdDb2dVertex* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDb2dVertex*) ptr;
        }
    }

    [Wrapper("AcDb2dPolyline")]
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Polyline2d>))]
    public partial class Polyline2d : Curve, IEnumerable
    {
        #region Constructors

        protected internal Polyline2d(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

        #endregion

        internal unsafe OdDb2dPolyline* GetImpObj()
        {
          void* ptr = (void*) this.UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDb2dPolyline*) ptr;
        }
    }

    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<PolylineVertex3d>))]
    [Wrapper("AcDb3dPolylineVertex")]
    public class PolylineVertex3d : Vertex
    {
        #region Constructors

        /// <summary>
        /// This constructor is internal rather than protected internal, so assemblies outside this
        /// one cannot derive from PolylineVertex3d.
        /// </summary>
        internal PolylineVertex3d(IntPtr unmanagedObjPtr, bool autoDelete)
    : base(unmanagedObjPtr, autoDelete)
    {
    }

        #endregion

        internal new unsafe OdDb3dPolylineVertex* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDb3dPolylineVertex*) ptr;
        }
    }

    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Polyline3d>))]
    [Wrapper("AcDb3dPolyline")]
    public partial class Polyline3d : Curve, IEnumerable
    {
        #region Constructors

        protected internal Polyline3d(IntPtr unmanagedObjPtr, bool autoDelete)
    : base(unmanagedObjPtr, autoDelete)
    {
    }

        #endregion

        internal unsafe OdDb3dPolyline* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDb3dPolyline*) ptr;
        }
    }

    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<PolygonMeshVertex>))]
    [Wrapper("AcDbPolygonMeshVertex")]
    public class PolygonMeshVertex : Vertex
    {
        #region Constructors

        /// <summary>
        /// Internal like the constructor of PolylineVertex3d, so only this assembly can construct
        /// or derive from PolygonMeshVertex.
        /// </summary>
        internal PolygonMeshVertex(IntPtr unmanagedObjPtr, bool autoDelete)
    : base(unmanagedObjPtr, autoDelete)
    {
    }

        #endregion

        internal new unsafe OdDbPolygonMeshVertex* GetImpObj()
        {
          void* ptr = (void*) this.UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDbPolygonMeshVertex*) ptr;
        }
    }

    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<PolygonMesh>))]
    [Wrapper("AcDbPolygonMesh")]
    public partial class PolygonMesh : Entity, IEnumerable
    {
        #region Constructors

        /// <summary>
        /// Internal, so only this assembly can construct a PolygonMesh wrapper or derive from it.
        /// </summary>
        internal PolygonMesh(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

        #endregion

        internal unsafe OdDbPolygonMesh* GetImpObj()
        {
          void* ptr = (void*) this.UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDbPolygonMesh*) ptr;
        }
    }
}
