using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
    /// <summary>
    /// Provides access to the vertices in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate vertices contained in the specified loop.
    /// </remarks>
    public sealed class LoopVertexCollection : System.Collections.Generic.IEnumerable<Vertex>
    {
        private BoundaryLoop m_loop;
        private Vertex m_vertex;

        public LoopVertexEnumerator GetEnumerator()
        {
            return new LoopVertexEnumerator(m_loop, m_vertex);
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
        /// <param name="loop">
        /// BoundaryLoop.
        /// </param>
        /// <param name="vertex">
        /// Vertex to start from.
        /// </param>
        internal LoopVertexCollection(BoundaryLoop loop, Vertex vertex)
        {
            m_loop = loop;
            m_vertex = vertex;
        }
    };
}
