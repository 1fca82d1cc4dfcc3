using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
    /// <summary>
    /// Provides access to the shells in boundary representation.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate shells contained in the specified complex.
    /// </remarks>
    public sealed class ComplexShellCollection : System.Collections.Generic.IEnumerable<Shell>
    {
        private Complex m_complex;
        private Shell m_shell;

        public ComplexShellEnumerator GetEnumerator()
        {
            return new ComplexShellEnumerator(m_complex, m_shell);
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
        /// <param name="complex">
        /// Complex.
        /// </param>
        /// <param name="shell">
        /// Shell to start from.
        /// </param>
        internal ComplexShellCollection(Complex complex, Shell shell)
        {
            m_complex = complex;
            m_shell = shell;
        }
    };
}
