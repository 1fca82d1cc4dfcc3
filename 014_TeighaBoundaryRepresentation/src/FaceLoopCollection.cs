using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
    /// <summary>
    /// Provides access to the loops in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate loops contained in the specified face.
    /// </remarks>
    public sealed class FaceLoopCollection : System.Collections.Generic.IEnumerable<BoundaryLoop>
    {
        private Face m_face;
        private BoundaryLoop m_loop;

        public FaceLoopEnumerator GetEnumerator()
        {
            return new FaceLoopEnumerator(m_face, m_loop);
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
        /// <param name="face">
        /// Face.
        /// </param>
        /// <param name="loop">
        /// BoundaryLoop to start from.
        /// </param>
        internal FaceLoopCollection(Face face, BoundaryLoop loop)
        {
            m_face = face;
            m_loop = loop;
        }
    };
}
