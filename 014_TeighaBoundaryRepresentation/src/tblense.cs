using System;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
    [WrapperAttribute("AcBrMeshEntity")]
    public abstract class MeshEntity : DisposableWrapper
    {
        internal unsafe OdBrMeshEntity* GetImpObj()
        {
            var ret = (OdBrMeshEntity*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        internal MeshEntity(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete){}

        protected override unsafe void DeleteUnmanagedObject()
        {
            NativeMethods.DeleteMeshEntity(GetImpObj());
            GC.KeepAlive(this);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    [WrapperAttribute("AcBrElement")]
    public abstract class Element : MeshEntity
    {
        internal unsafe OdBrElement* GetImpObj()
        {
            var ret = (OdBrElement*)UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        internal Element(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) {}
    }



    [WrapperAttribute("AcBrNode")]
    public sealed class Node : MeshEntity
    {
        internal unsafe OdBrNode* GetImpObj()
        {
            var ret = (OdBrNode*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        internal Node(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) {}
    }


    /// <summary>
    /// Provides access to the nodes via node element.
    /// </summary>
    /// <remarks>
    /// This class allows to enumerate nodes in the specified 2d element.
    /// </remarks>
    public sealed class Element2dNodeCollection : System.Collections.Generic.IEnumerable<Node>
    {
        private Element2d m_element;
        private Node m_node;

        public Element2dNodeEnumerator GetEnumerator()
        {
            return new Element2dNodeEnumerator(m_element, m_node);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        System.Collections.Generic.IEnumerator<Node> System.Collections.Generic.IEnumerable<Node>.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="element">
        /// Element.
        /// </param>
        /// <param name="node">
        /// Node to start from.
        /// </param>
        internal Element2dNodeCollection(Element2d element, Node node)
        {
            m_element = element;
            m_node = node;
        }
    };



    /// <summary>
    /// Corresponds to AcBrElement2d native class.
    /// An instance of type Element2d can be obtained from the enumerator.
    /// </summary>
    [WrapperAttribute("AcBrElement2d")]
    public sealed class Element2d : Element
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
        internal Element2d(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        internal unsafe OdBrElement2d* GetImpObj()
        {
            var ret = (OdBrElement2d*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Retrives nodes contained in this element.
        /// </summary>
        /// <value>
        /// Returns the Element2dNodeCollection structure.
        /// </value>
        /// <remarks>
        /// Corresponds to iterator constructor of Element2dNodeIterator class.
        /// </remarks>
        public Element2dNodeCollection Nodes
        {
            get
            {
                return new Element2dNodeCollection(this, null);
            }
        }

        /// <summary>
        /// Returns enumerable object for nodes list in this element starting from the specified node.
        /// </summary>
        /// <param name="startFrom">
        /// Node to start from.
        /// </param>
        /// <returns>
        /// The Element2dNodeCollection structure.
        /// </returns>
        /// <remarks>
        /// Corresponds to enumerator constructor of Element2dNodeIterator class.
        /// </remarks>
        public Element2dNodeCollection GetNodesStartingFrom(Node startFrom)
        {
            return new Element2dNodeCollection(this, startFrom);
        }
    }
}
