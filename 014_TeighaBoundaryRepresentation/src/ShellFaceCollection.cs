using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
    /// <summary>
    /// Provides access to the faces in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate faces contained in the specified shell.
    /// </remarks>
    public sealed class ShellFaceCollection : System.Collections.Generic.IEnumerable<Face>
    {
        private Shell m_shell;
        private Face m_face;

        public ShellFaceEnumerator GetEnumerator()
        {
            return new ShellFaceEnumerator(m_shell, m_face);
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
        /// <param name="shell">
        /// Shell.
        /// </param>
        /// <param name="face">
        /// Face to start from.
        /// </param>
        internal ShellFaceCollection(Shell shell, Face face)
        {
            m_shell = shell;
            m_face = face;
        }
    };
}
