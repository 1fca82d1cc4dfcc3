using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
    /// <summary>
    /// Provides access to the edges in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate edges contained in the specified loop.
    /// </remarks>
    public sealed class LoopEdgeCollection : System.Collections.Generic.IEnumerable<Edge>
    {
        private BoundaryLoop m_loop;
        private Edge m_edge;

        public LoopEdgeEnumerator GetEnumerator()
        {
            return new LoopEdgeEnumerator(m_loop, m_edge);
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
        /// <param name="loop">
        /// BoundaryLoop.
        /// </param>
        /// <param name="edge">
        /// Edge to start from.
        /// </param>
        internal LoopEdgeCollection(BoundaryLoop loop, Edge edge)
        {
            m_loop = loop;
            m_edge = edge;
        }
    };
}
