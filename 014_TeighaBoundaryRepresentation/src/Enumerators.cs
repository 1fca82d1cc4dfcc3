using System;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
    /// <summary>
    /// Holds a native traverser of boundary representation elements; the enumerators use it.
    /// </summary>
    internal sealed unsafe class Traverser : IDisposable
    {
        private OdBrTraverser* m_imp;
        private bool m_started;

        internal Traverser(OdBrTraverser* imp)
        {
            m_imp = imp;
        }

        /// <summary>
        /// Pointer to a new native copy of the current element.
        /// </summary>
        internal IntPtr Element
        {
            get
            {
                var retVal = NativeMethods.TraverserGetElement(m_imp);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        internal bool MoveNext()
        {
            if (m_started)
                NativeMethods.TraverserNext(m_imp);
            m_started = true;
            var retVal = !NativeMethods.TraverserDone(m_imp);
            GC.KeepAlive(this);
            return retVal;
        }

        internal void Reset()
        {
            NativeMethods.TraverserRestart(m_imp);
            m_started = false;
            GC.KeepAlive(this);
        }

        public void Dispose()
        {
            if (m_imp != null)
            {
                NativeMethods.TraverserDelete(m_imp);
                m_imp = null;
            }
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Enumerates the Complex objects of the specified Brep.
    /// </summary>
    public sealed class BrepComplexEnumerator : System.Collections.Generic.IEnumerator<Complex>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="brep">
        /// Brep.
        /// </param>
        /// <param name="complex">
        /// Complex to start from.
        /// </param>
        internal unsafe BrepComplexEnumerator(Brep brep, Complex complex)
        {
            m_traverser = new Traverser(NativeMethods.BrepComplexTraverser(brep.GetImpObj(), complex == null ? null : complex.GetImpObj()));
            GC.KeepAlive(brep);
            GC.KeepAlive(complex);
        }

        public Complex Current
        {
            get
            {
                var retVal = new Complex(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the Edge objects of the specified Brep.
    /// </summary>
    public sealed class BrepEdgeEnumerator : System.Collections.Generic.IEnumerator<Edge>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="brep">
        /// Brep.
        /// </param>
        /// <param name="edge">
        /// Edge to start from.
        /// </param>
        internal unsafe BrepEdgeEnumerator(Brep brep, Edge edge)
        {
            m_traverser = new Traverser(NativeMethods.BrepEdgeTraverser(brep.GetImpObj(), edge == null ? null : edge.GetImpObj()));
            GC.KeepAlive(brep);
            GC.KeepAlive(edge);
        }

        public Edge Current
        {
            get
            {
                var retVal = new Edge(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the Face objects of the specified Brep.
    /// </summary>
    public sealed class BrepFaceEnumerator : System.Collections.Generic.IEnumerator<Face>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="brep">
        /// Brep.
        /// </param>
        /// <param name="face">
        /// Face to start from.
        /// </param>
        internal unsafe BrepFaceEnumerator(Brep brep, Face face)
        {
            m_traverser = new Traverser(NativeMethods.BrepFaceTraverser(brep.GetImpObj(), face == null ? null : face.GetImpObj()));
            GC.KeepAlive(brep);
            GC.KeepAlive(face);
        }

        public Face Current
        {
            get
            {
                var retVal = new Face(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the Shell objects of the specified Brep.
    /// </summary>
    public sealed class BrepShellEnumerator : System.Collections.Generic.IEnumerator<Shell>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="brep">
        /// Brep.
        /// </param>
        /// <param name="shell">
        /// Shell to start from.
        /// </param>
        internal unsafe BrepShellEnumerator(Brep brep, Shell shell)
        {
            m_traverser = new Traverser(NativeMethods.BrepShellTraverser(brep.GetImpObj(), shell == null ? null : shell.GetImpObj()));
            GC.KeepAlive(brep);
            GC.KeepAlive(shell);
        }

        public Shell Current
        {
            get
            {
                var retVal = new Shell(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the Vertex objects of the specified Brep.
    /// </summary>
    public sealed class BrepVertexEnumerator : System.Collections.Generic.IEnumerator<Vertex>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="brep">
        /// Brep.
        /// </param>
        /// <param name="vertex">
        /// Vertex to start from.
        /// </param>
        internal unsafe BrepVertexEnumerator(Brep brep, Vertex vertex)
        {
            m_traverser = new Traverser(NativeMethods.BrepVertexTraverser(brep.GetImpObj(), vertex == null ? null : vertex.GetImpObj()));
            GC.KeepAlive(brep);
            GC.KeepAlive(vertex);
        }

        public Vertex Current
        {
            get
            {
                var retVal = new Vertex(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the Shell objects of the specified Complex.
    /// </summary>
    public sealed class ComplexShellEnumerator : System.Collections.Generic.IEnumerator<Shell>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="complex">
        /// Complex.
        /// </param>
        /// <param name="shell">
        /// Shell to start from.
        /// </param>
        internal unsafe ComplexShellEnumerator(Complex complex, Shell shell)
        {
            m_traverser = new Traverser(NativeMethods.ComplexShellTraverser(complex.GetImpObj(), shell == null ? null : shell.GetImpObj()));
            GC.KeepAlive(complex);
            GC.KeepAlive(shell);
        }

        public Shell Current
        {
            get
            {
                var retVal = new Shell(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the BoundaryLoop objects of the specified Edge.
    /// </summary>
    public sealed class EdgeLoopEnumerator : System.Collections.Generic.IEnumerator<BoundaryLoop>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="edge">
        /// Edge.
        /// </param>
        /// <param name="loop">
        /// BoundaryLoop to start from.
        /// </param>
        internal unsafe EdgeLoopEnumerator(Edge edge, BoundaryLoop loop)
        {
            m_traverser = new Traverser(NativeMethods.EdgeLoopTraverser(edge.GetImpObj(), loop == null ? null : loop.GetImpObj()));
            GC.KeepAlive(edge);
            GC.KeepAlive(loop);
        }

        public BoundaryLoop Current
        {
            get
            {
                var retVal = new BoundaryLoop(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the BoundaryLoop objects of the specified Vertex.
    /// </summary>
    public sealed class VertexLoopEnumerator : System.Collections.Generic.IEnumerator<BoundaryLoop>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="vertex">
        /// Vertex.
        /// </param>
        /// <param name="loop">
        /// BoundaryLoop to start from.
        /// </param>
        internal unsafe VertexLoopEnumerator(Vertex vertex, BoundaryLoop loop)
        {
            m_traverser = new Traverser(NativeMethods.VertexLoopTraverser(vertex.GetImpObj(), loop == null ? null : loop.GetImpObj()));
            GC.KeepAlive(vertex);
            GC.KeepAlive(loop);
        }

        public BoundaryLoop Current
        {
            get
            {
                var retVal = new BoundaryLoop(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the Edge objects of the specified Vertex.
    /// </summary>
    public sealed class VertexEdgeEnumerator : System.Collections.Generic.IEnumerator<Edge>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="vertex">
        /// Vertex.
        /// </param>
        /// <param name="edge">
        /// Edge to start from.
        /// </param>
        internal unsafe VertexEdgeEnumerator(Vertex vertex, Edge edge)
        {
            m_traverser = new Traverser(NativeMethods.VertexEdgeTraverser(vertex.GetImpObj(), edge == null ? null : edge.GetImpObj()));
            GC.KeepAlive(vertex);
            GC.KeepAlive(edge);
        }

        public Edge Current
        {
            get
            {
                var retVal = new Edge(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the Node objects of the specified Element2d.
    /// </summary>
    public sealed class Element2dNodeEnumerator : System.Collections.Generic.IEnumerator<Node>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="element">
        /// Element2d.
        /// </param>
        /// <param name="node">
        /// Node to start from.
        /// </param>
        internal unsafe Element2dNodeEnumerator(Element2d element, Node node)
        {
            m_traverser = new Traverser(NativeMethods.Element2dNodeTraverser(element.GetImpObj(), node == null ? null : node.GetImpObj()));
            GC.KeepAlive(element);
            GC.KeepAlive(node);
        }

        public Node Current
        {
            get
            {
                var retVal = new Node(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the Face objects of the specified Shell.
    /// </summary>
    public sealed class ShellFaceEnumerator : System.Collections.Generic.IEnumerator<Face>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="shell">
        /// Shell.
        /// </param>
        /// <param name="face">
        /// Face to start from.
        /// </param>
        internal unsafe ShellFaceEnumerator(Shell shell, Face face)
        {
            m_traverser = new Traverser(NativeMethods.ShellFaceTraverser(shell.GetImpObj(), face == null ? null : face.GetImpObj()));
            GC.KeepAlive(shell);
            GC.KeepAlive(face);
        }

        public Face Current
        {
            get
            {
                var retVal = new Face(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the BoundaryLoop objects of the specified Face.
    /// </summary>
    public sealed class FaceLoopEnumerator : System.Collections.Generic.IEnumerator<BoundaryLoop>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="face">
        /// Face.
        /// </param>
        /// <param name="loop">
        /// BoundaryLoop to start from.
        /// </param>
        internal unsafe FaceLoopEnumerator(Face face, BoundaryLoop loop)
        {
            m_traverser = new Traverser(NativeMethods.FaceLoopTraverser(face.GetImpObj(), loop == null ? null : loop.GetImpObj()));
            GC.KeepAlive(face);
            GC.KeepAlive(loop);
        }

        public BoundaryLoop Current
        {
            get
            {
                var retVal = new BoundaryLoop(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the Edge objects of the specified BoundaryLoop.
    /// </summary>
    public sealed class LoopEdgeEnumerator : System.Collections.Generic.IEnumerator<Edge>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="loop">
        /// BoundaryLoop.
        /// </param>
        /// <param name="edge">
        /// Edge to start from.
        /// </param>
        internal unsafe LoopEdgeEnumerator(BoundaryLoop loop, Edge edge)
        {
            m_traverser = new Traverser(NativeMethods.LoopEdgeTraverser(loop.GetImpObj(), edge == null ? null : edge.GetImpObj()));
            GC.KeepAlive(loop);
            GC.KeepAlive(edge);
        }

        public Edge Current
        {
            get
            {
                var retVal = new Edge(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }

    /// <summary>
    /// Enumerates the Vertex objects of the specified BoundaryLoop.
    /// </summary>
    public sealed class LoopVertexEnumerator : System.Collections.Generic.IEnumerator<Vertex>
    {
        private Traverser m_traverser;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="loop">
        /// BoundaryLoop.
        /// </param>
        /// <param name="vertex">
        /// Vertex to start from.
        /// </param>
        internal unsafe LoopVertexEnumerator(BoundaryLoop loop, Vertex vertex)
        {
            m_traverser = new Traverser(NativeMethods.LoopVertexTraverser(loop.GetImpObj(), vertex == null ? null : vertex.GetImpObj()));
            GC.KeepAlive(loop);
            GC.KeepAlive(vertex);
        }

        public Vertex Current
        {
            get
            {
                var retVal = new Vertex(m_traverser.Element, true);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public bool MoveNext()
        {
            return m_traverser.MoveNext();
        }

        public void Reset()
        {
            m_traverser.Reset();
        }

        public void Dispose()
        {
            m_traverser.Dispose();
        }
    }
}
