using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
    /// <summary>
    /// Exception thrown by boundary representation operations.
    /// </summary>
    [Serializable]
    public class Exception : System.Exception, ISerializable
    {
        private ErrorStatus m_es;

        public Exception(ErrorStatus es, string message, Exception innerException)
            : base(message, (System.Exception) innerException)
        {
            m_es = es;
        }

        public Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            m_es = (ErrorStatus) info.GetInt32("ErrorStatus");
            GC.KeepAlive(this);
        }

        public Exception(ErrorStatus es, string message)
            : base(message)
        {
            m_es = es;
        }

        public Exception(ErrorStatus es)
            : base((string) null)
        {
            m_es = es;
        }

        public Exception()
        {
            m_es = Teigha.BoundaryRepresentation.ErrorStatus.InvalidInput;
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");
            base.GetObjectData(info, context);
            info.AddValue("ErrorStatus", (int) m_es);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Status of the error.
        /// </summary>
        public ErrorStatus ErrorStatus
        {
            get
            {
                return m_es;
            }
            set
            {
                m_es = value;
            }
        }
    }

    /// <summary>
    /// Mass properties of a boundary representation.
    /// </summary>
    [WrapperAttribute("AcBrMassProps")]
    public struct MassProperties
    {
        private double mVolume;
        private double mMass;
        private Point3d mCentroid;
        private double[] mRadiiGyration;
        private double[] mMomInertia;
        private double[] mProdInertia;
        private double[] mPrinMoments;
        private Vector3d[] mPrinAxes;

        public Point3d Centroid
        {
            get
            {
                return mCentroid;
            }
        }

        public double Mass
        {
            get
            {
                return mMass;
            }
        }

        public Vector3d MomentsOfIntertia
        {
            get
            {
                var retVal = new Vector3d(mMomInertia);
                return retVal;
            }
        }

        public Vector3d PrincipalMoments
        {
            get
            {
                var retVal = new Vector3d(mPrinMoments);
                return retVal;
            }
        }

        public Vector3d ProductsOfIntertia
        {
            get
            {
                var retVal = new Vector3d(mProdInertia);
                return retVal;
            }
        }

        public Vector3d RadiiOfGyration
        {
            get
            {
                var retVal = new Vector3d(mRadiiGyration);
                return retVal;
            }
        }

        public double Volume
        {
            get
            {
                return mVolume;
            }
        }
    }

    /// <summary>
    /// Corresponds to OdBrEntity native class.
    /// Base class for the elements of boundary representation.
    /// </summary>
    [WrapperAttribute("OdBrEntity")]
    public abstract class BrepEntity : DisposableWrapper
    {
        internal unsafe OdBrEntity* GetImpObj()
        {
            var ret = (OdBrEntity*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="unmanagedPointer">
        /// Pointer to unmanaged object.
        /// </param>
        /// <param name="autoDelete">
        /// Pass <b>true</b> to delete object in Dispose method.
        /// </param>
        internal BrepEntity(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        protected override unsafe void DeleteUnmanagedObject()
        {
            NativeMethods.DeleteEntity(GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Compares specified object with this entity.
        /// </summary>
        /// <param name="obj">
        /// Object to compare.
        /// </param>
        /// <returns>
        /// <b>true</b> if obj is equal to this entity, <b>false</b> otherwise.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool Equals(object obj)
        {
            var castObj = obj as BrepEntity;
            if (castObj == null)
            {
                GC.KeepAlive(this);
                return false;
            }

            var retVal = NativeMethods.EntitiesEqual(GetImpObj(), castObj.GetImpObj());
            GC.KeepAlive(this);
            return retVal;
        }
    }

    /// <summary>
    /// Corresponds to OdBrBrep native class.
    /// This class allows getting access to the boundary representation.
    /// </summary>
    [WrapperAttribute("OdBrBrep")]
    public sealed partial class Brep : BrepEntity
    {
        private IntPtr m_Entity;
        private bool entityNeedsDispose;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="unmanagedPointer">
        /// Pointer to unmanaged object.
        /// </param>
        /// <param name="autoDelete">
        /// Pass <b>true</b> to delete object in Dispose method.
        /// </param>
        internal unsafe Brep(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            bool succeeded = false;
            try
            {
                m_Entity = IntPtr.Zero;
                entityNeedsDispose = false;
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                    base.Dispose(true);
            }
        }

        internal unsafe OdBrBrep* GetImpObj()
        {
            var ret = (OdBrBrep*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        internal unsafe OdDbEntity* getOriginalEntity()
        {
            var ret = (OdDbEntity*) m_Entity.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns enumerable object for complex list in this boundary representation starting from the specified complex.
        /// </summary>
        /// <param name="startFrom">
        /// Complex to start from.
        /// </param>
        /// <returns>
        /// The BrepComplexCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItComplex class.
        /// </remarks>
        public BrepComplexCollection GetComplexsStartingFrom(Complex startFrom)
        {
            return new BrepComplexCollection(this, startFrom);
        }

        /// <summary>
        /// Returns enumerable object for edges list in this boundary representation starting from the specified edge.
        /// </summary>
        /// <param name="startFrom">
        /// Edge to start from.
        /// </param>
        /// <returns>
        /// The BrepEdgeCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItEdge class.
        /// </remarks>
        public BrepEdgeCollection GetEdgesStartingFrom(Edge startFrom)
        {
            return new BrepEdgeCollection(this, startFrom);
        }
        /// <summary>
        /// Returns enumerable object for faces list in this boundary representation starting from the specified face.
        /// </summary>
        /// <param name="startFrom">
        /// Face to start from.
        /// </param>
        /// <returns>
        /// The BrepFaceCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItFace class.
        /// </remarks>
        public BrepFaceCollection GetFacesStartingFrom(Face startFrom)
        {
            return new BrepFaceCollection(this, startFrom);
        }
        /// <summary>
        /// Returns enumerable object for shells list in this boundary representation starting from the specified shell.
        /// </summary>
        /// <param name="startFrom">
        /// Shell to start from.
        /// </param>
        /// <returns>
        /// The BrepShellCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItShell class.
        /// </remarks>
        public BrepShellCollection GetShellsStartingFrom(Shell startFrom)
        {
            return new BrepShellCollection(this, startFrom);
        }
        /// <summary>
        /// Returns enumerable object for vertices list in this boundary representation starting from the specified vertex.
        /// </summary>
        /// <param name="startFrom">
        /// Vertex to start from.
        /// </param>
        /// <returns>
        /// The BrepVertexCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItVertex class.
        /// </remarks>
        public BrepVertexCollection GetVerticesStartingFrom(Vertex startFrom)
        {
            return new BrepVertexCollection(this, startFrom);
        }

        /// <summary>
        /// Retrives list of complexes contained in this boundary representation.
        /// </summary>
        /// <value>
        /// Returns the BrepComplexCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItComplex class.
        /// </remarks>
        public BrepComplexCollection Complexes
        {
            get
            {
                return new BrepComplexCollection(this, null);
            }
        }

        /// <summary>
        /// Retrives list of edges contained in this boundary representation.
        /// </summary>
        /// <value>
        /// Returns the BrepEdgeCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItEdge class.
        /// </remarks>
        public BrepEdgeCollection Edges
        {
            get
            {
                return new BrepEdgeCollection(this, null);
            }
        }
        /// <summary>
        /// Retrives list of faces contained in this boundary representation.
        /// </summary>
        /// <value>
        /// Returns the BrepFaceCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItFace class.
        /// </remarks>
        public BrepFaceCollection Faces
        {
            get
            {
                return new BrepFaceCollection(this, null);
            }
        }
        /// <summary>
        /// Retrives list of shells contained in this boundary representation.
        /// </summary>
        /// <value>
        /// Returns the BrepShellCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItShell class.
        /// </remarks>
        public BrepShellCollection Shells
        {
            get
            {
                return new BrepShellCollection(this, null);
            }
        }
        /// <summary>
        /// Retrives list of vertices contained in this boundary representation.
        /// </summary>
        /// <value>
        /// Returns the BrepVertexCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItVertex class.
        /// </remarks>
        public BrepVertexCollection Vertices
        {
            get
            {
                return new BrepVertexCollection(this, null);
            }
        }

        /// <summary>
        /// Retrives associated surface.
        /// </summary>
        /// <value>
        /// Returns the associated Surface object.
        /// </value>
        public Teigha.DatabaseServices.Surface Surf
        {
            get
            {
                var retVal = getWrappedClonedEntity() as Teigha.DatabaseServices.Surface;
                GC.KeepAlive(this);
                return retVal;
            }
        }
    }

    /// <summary>
    /// Corresponds to OdBrComplex native class.
    /// An instance of type Complex can be obtained from the enumerator of the BrepComplexCollection class.
    /// </summary>
    [WrapperAttribute("OdBrComplex")]
    public sealed class Complex : BrepEntity
    {
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="unmanagedPointer">
        /// Pointer to unmanaged object.
        /// </param>
        /// <param name="autoDelete">
        /// Pass <b>true</b> to delete object in Dispose method.
        /// </param>
        internal Complex(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        internal unsafe OdBrComplex* GetImpObj()
        {
            var ret = (OdBrComplex*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns enumerable object for shells list in this complex starting from the specified shell.
        /// </summary>
        /// <param name="startFrom">
        /// Shell to start from.
        /// </param>
        /// <returns>
        /// The ComplexShellCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItShell class.
        /// </remarks>
        public ComplexShellCollection GetShellsStartingFrom(Shell startFrom)
        {
            return new ComplexShellCollection(this, startFrom);
        }

        /// <summary>
        /// Retrives list of shells contained in this complex.
        /// </summary>
        /// <value>
        /// Returns the ComplexShellCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItShell class.
        /// </remarks>
        public ComplexShellCollection Shells
        {
            get
            {
                return new ComplexShellCollection(this, null);
            }
        }
    }

    /// <summary>
    /// Corresponds to OdBrEdge native class.
    /// An instance of type Edge can be obtained from the enumerator of the BrepEdgeCollection class.
    /// </summary>
    [WrapperAttribute("OdBrEdge")]
    public sealed class Edge : BrepEntity
    {
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="unmanagedPointer">
        /// Pointer to unmanaged object.
        /// </param>
        /// <param name="autoDelete">
        /// Pass <b>true</b> to delete object in Dispose method.
        /// </param>
        internal Edge(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        internal unsafe OdBrEdge* GetImpObj()
        {
            var ret = (OdBrEdge*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns enumerable object for loops list coincident with this edge starting from the specified loop.
        /// </summary>
        /// <param name="startFrom">
        /// Loop to start from.
        /// </param>
        /// <returns>
        /// The EdgeLoopCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItLoop class.
        /// </remarks>
        public EdgeLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
        {
            return new EdgeLoopCollection(this, startFrom);
        }

        /// <summary>
        /// Retrives list of loops coincident with this edge.
        /// </summary>
        /// <value>
        /// Returns the EdgeLoopCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItLoop class.
        /// </remarks>
        public EdgeLoopCollection Loops
        {
            get
            {
                return new EdgeLoopCollection(this, null);
            }
        }
    }

    /// <summary>
    /// Corresponds to OdBrFace native class.
    /// An instance of type Face can be obtained from the enumerator of the BrepFaceCollection class.
    /// </summary>
    [WrapperAttribute("OdBrFace")]
    public sealed class Face : BrepEntity
    {
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="unmanagedPointer">
        /// Pointer to unmanaged object.
        /// </param>
        /// <param name="autoDelete">
        /// Pass <b>true</b> to delete object in Dispose method.
        /// </param>
        internal Face(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        internal unsafe OdBrFace* GetImpObj()
        {
            var ret = (OdBrFace*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns enumerable object for loops list contained in this face starting from the specified loop.
        /// </summary>
        /// <param name="startFrom">
        /// Loop to start from.
        /// </param>
        /// <returns>
        /// The FaceLoopCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItLoop class.
        /// </remarks>
        public FaceLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
        {
            return new FaceLoopCollection(this, startFrom);
        }

        /// <summary>
        /// Retrives list of loops contained in this face.
        /// </summary>
        /// <value>
        /// Returns the FaceLoopCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItLoop class.
        /// </remarks>
        public FaceLoopCollection Loops
        {
            get
            {
                return new FaceLoopCollection(this, null);
            }
        }
    }

    /// <summary>
    /// Corresponds to OdBrShell native class.
    /// An instance of type Shell can be obtained from the enumerator of the BrepShellCollection class.
    /// </summary>
    [WrapperAttribute("OdBrShell")]
    public sealed class Shell : BrepEntity
    {
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="unmanagedPointer">
        /// Pointer to unmanaged object.
        /// </param>
        /// <param name="autoDelete">
        /// Pass <b>true</b> to delete object in Dispose method.
        /// </param>
        internal Shell(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        internal unsafe OdBrShell* GetImpObj()
        {
            var ret = (OdBrShell*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns enumerable object for faces list in this shell starting from the specified face.
        /// </summary>
        /// <param name="startFrom">
        /// Face to start from.
        /// </param>
        /// <returns>
        /// The ShellFaceCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItFace class.
        /// </remarks>
        public ShellFaceCollection GetFacesStartingFrom(Face startFrom)
        {
            return new ShellFaceCollection(this, startFrom);
        }

        /// <summary>
        /// Retrives list of faces contained in this shell.
        /// </summary>
        /// <value>
        /// Returns the ShellFaceCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItFace class.
        /// </remarks>
        public ShellFaceCollection Faces
        {
            get
            {
                return new ShellFaceCollection(this, null);
            }
        }
    }

    /// <summary>
    /// Corresponds to OdBrVertex native class.
    /// An instance of type Vertex can be obtained from the enumerator of the BrepVertexCollection class.
    /// </summary>
    [WrapperAttribute("OdBrVertex")]
    public sealed class Vertex : BrepEntity
    {
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="unmanagedPointer">
        /// Pointer to unmanaged object.
        /// </param>
        /// <param name="autoDelete">
        /// Pass <b>true</b> to delete object in Dispose method.
        /// </param>
        internal Vertex(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        internal unsafe OdBrVertex* GetImpObj()
        {
            var ret = (OdBrVertex*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns enumerable object for loops list with this vertex starting from the specified loop.
        /// </summary>
        /// <param name="startFrom">
        /// Loop to start from.
        /// </param>
        /// <returns>
        /// The VertexLoopCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItLoop class.
        /// </remarks>
        public VertexLoopCollection GetLoopsStartingFrom(BoundaryLoop startFrom)
        {
            return new VertexLoopCollection(this, startFrom);
        }

        /// <summary>
        /// Returns enumerable object for edges list with this vertex starting from the specified edge.
        /// </summary>
        /// <param name="startFrom">
        /// Edge to start from.
        /// </param>
        /// <returns>
        /// The VertexEdgeCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItEdge class.
        /// </remarks>
        public VertexEdgeCollection GetEdgesStartingFrom(Edge startFrom)
        {
            return new VertexEdgeCollection(this, startFrom);
        }

        /// <summary>
        /// Retrives list of edges coincident with this vertex.
        /// </summary>
        /// <value>
        /// Returns the VertexEdgeCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItEdge class.
        /// </remarks>
        public VertexEdgeCollection Edges
        {
            get
            {
                return new VertexEdgeCollection(this, null);
            }
        }
        /// <summary>
        /// Retrives list of loops coincident with this vertex.
        /// </summary>
        /// <value>
        /// Returns the VertexLoopCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItLoop class.
        /// </remarks>
        public VertexLoopCollection Loops
        {
            get
            {
                return new VertexLoopCollection(this, null);
            }
        }
    }

    /// <summary>
    /// Provides access to the complexes in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate complexes of boundary representstion.
    /// </remarks>
    public sealed class BrepComplexCollection : System.Collections.Generic.IEnumerable<Complex>
    {
        private Brep m_brep;
        private Complex m_complex;

        public BrepComplexEnumerator GetEnumerator()
        {
            return new BrepComplexEnumerator(m_brep, m_complex);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        System.Collections.Generic.IEnumerator<Complex> System.Collections.Generic.IEnumerable<Complex>.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="brep">
        /// Boundary representation.
        /// </param>
        /// <param name="complex">
        /// Complex to start from.
        /// </param>
        internal BrepComplexCollection(Brep brep, Complex complex)
        {
            m_brep = brep;
            m_complex = complex;
        }
    };

    /// <summary>
    /// Provides access to the edges in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate edges of boundary representstion.
    /// </remarks>
    public sealed class BrepEdgeCollection : System.Collections.Generic.IEnumerable<Edge>
    {
        private Brep m_brep;
        private Edge m_edge;

        public BrepEdgeEnumerator GetEnumerator()
        {
            return new BrepEdgeEnumerator(m_brep, m_edge);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        System.Collections.Generic.IEnumerator<Edge> System.Collections.Generic.IEnumerable<Edge>.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="brep">
        /// Boundary representation.
        /// </param>
        /// <param name="edge">
        /// Edge to start from.
        /// </param>
        internal BrepEdgeCollection(Brep brep, Edge edge)
        {
            m_brep = brep;
            m_edge = edge;
        }
    };

    /// <summary>
    /// Provides access to the faces in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate faces of boundary representstion.
    /// </remarks>
    public sealed class BrepFaceCollection : System.Collections.Generic.IEnumerable<Face>
    {
        private Brep m_brep;
        private Face m_face;

        public BrepFaceEnumerator GetEnumerator()
        {
            return new BrepFaceEnumerator(m_brep, m_face);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        System.Collections.Generic.IEnumerator<Face> System.Collections.Generic.IEnumerable<Face>.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="brep">
        /// Boundary representation.
        /// </param>
        /// <param name="face">
        /// Face to start from.
        /// </param>
        internal BrepFaceCollection(Brep brep, Face face)
        {
            m_brep = brep;
            m_face = face;
        }
    };

    /// <summary>
    /// Provides access to the shells in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate shells of boundary representstion.
    /// </remarks>
    public sealed class BrepShellCollection : System.Collections.Generic.IEnumerable<Shell>
    {
        private Brep m_brep;
        private Shell m_shell;

        public BrepShellEnumerator GetEnumerator()
        {
            return new BrepShellEnumerator(m_brep, m_shell);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        System.Collections.Generic.IEnumerator<Shell> System.Collections.Generic.IEnumerable<Shell>.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="brep">
        /// Boundary representation.
        /// </param>
        /// <param name="shell">
        /// Shell to start from.
        /// </param>
        internal BrepShellCollection(Brep brep, Shell shell)
        {
            m_brep = brep;
            m_shell = shell;
        }
    };

    /// <summary>
    /// Provides access to the vertices in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate vertices of boundary representstion.
    /// </remarks>
    public sealed class BrepVertexCollection : System.Collections.Generic.IEnumerable<Vertex>
    {
        private Brep m_brep;
        private Vertex m_vertex;

        public BrepVertexEnumerator GetEnumerator()
        {
            return new BrepVertexEnumerator(m_brep, m_vertex);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        System.Collections.Generic.IEnumerator<Vertex> System.Collections.Generic.IEnumerable<Vertex>.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="brep">
        /// Boundary representation.
        /// </param>
        /// <param name="vertex">
        /// Vertex to start from.
        /// </param>
        internal BrepVertexCollection(Brep brep, Vertex vertex)
        {
            m_brep = brep;
            m_vertex = vertex;
        }
    };
}
