using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
    /// <summary>
    /// Provides access to the loops in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate loops coincident with the specified edge.
    /// </remarks>
    public sealed class EdgeLoopCollection : System.Collections.Generic.IEnumerable<BoundaryLoop>
    {
        private Edge m_edge;
        private BoundaryLoop m_loop;

        public EdgeLoopEnumerator GetEnumerator()
        {
            return new EdgeLoopEnumerator(m_edge, m_loop);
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
        /// <param name="edge">
        /// Edge.
        /// </param>
        /// <param name="loop">
        /// Loop to start from.
        /// </param>
        internal EdgeLoopCollection(Edge edge, BoundaryLoop loop)
        {
            m_edge = edge;
            m_loop = loop;
        }
    };
}
