using System;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
    /// <summary>
    /// Corresponds to OdBrLoop native class.
    /// An instance of type BoundaryLoop can be obtained from the enumerator of the EdgeLoopCollection class.
    /// </summary>
    [WrapperAttribute("OdBrLoop")]
    public sealed class BoundaryLoop : BrepEntity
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
        internal BoundaryLoop(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        internal unsafe OdBrLoop* GetImpObj()
        {
            var ret = (OdBrLoop*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Returns enumerable object for edges list in this loop starting from the specified edge.
        /// </summary>
        /// <param name="startFrom">
        /// Edge to start from.
        /// </param>
        /// <returns>
        /// The LoopEdgeCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItEdge class.
        /// </remarks>
        public LoopEdgeCollection GetEdgesStartingFrom(Edge startFrom)
        {
            return new LoopEdgeCollection(this, startFrom);
        }
        /// <summary>
        /// Returns enumerable object for vertices list in this loop starting from the specified vertex.
        /// </summary>
        /// <param name="startFrom">
        /// Vertex to start from.
        /// </param>
        /// <returns>
        /// The LoopVertexCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of OdBrepItVertex class.
        /// </remarks>
        public LoopVertexCollection GetVerticesStartingFrom(Vertex startFrom)
        {
            return new LoopVertexCollection(this, startFrom);
        }

        /// <summary>
        /// Retrives list of edges contained in this loop.
        /// </summary>
        /// <value>
        /// Returns the LoopEdgeCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItEdge class.
        /// </remarks>
        public LoopEdgeCollection Edges
        {
            get
            {
                return new LoopEdgeCollection(this, null);
            }
        }
        /// <summary>
        /// Retrives list of vertices contained in this loop.
        /// </summary>
        /// <value>
        /// Returns the LoopVertexCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of OdBrepItVertex class.
        /// </remarks>
        public LoopVertexCollection Vertices
        {
            get
            {
                return new LoopVertexCollection(this, null);
            }
        }
    }
    /// <summary>
    /// Provides access to the loops in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate loops contained in the specified vertex.
    /// </remarks>
    public sealed class VertexLoopCollection : System.Collections.Generic.IEnumerable<BoundaryLoop>
    {
        private BoundaryLoop m_loop;
        private Vertex m_vertex;

        public VertexLoopEnumerator GetEnumerator()
        {
            return new VertexLoopEnumerator(m_vertex, m_loop);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        System.Collections.Generic.IEnumerator<BoundaryLoop> System.Collections.Generic.IEnumerable<BoundaryLoop>.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="vertex">
        /// Vertex.
        /// </param>
        /// <param name="loop">
        /// Loop to start from.
        /// </param>
        internal VertexLoopCollection(Vertex vertex, BoundaryLoop loop)
        {
            m_vertex = vertex;
            m_loop = loop;
        }
    };
    /// <summary>
    /// Provides access to the edges in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate edges coincident with the specified vertex.
    /// </remarks>
    public sealed class VertexEdgeCollection : System.Collections.Generic.IEnumerable<Edge>
    {
        private Edge m_edge;
        private Vertex m_vertex;

        public VertexEdgeEnumerator GetEnumerator()
        {
            return new VertexEdgeEnumerator(m_vertex, m_edge);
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
        /// <param name="vertex">
        /// Vertex.
        /// </param>
        /// <param name="edge">
        /// Edge to start from.
        /// </param>
        internal VertexEdgeCollection(Vertex vertex, Edge edge)
        {
            m_vertex = vertex;
            m_edge = edge;
        }
    };
}
