/*
 * Stand-in for the host's native side of TeighaBoundaryRepresentation: the native boundary
 * representation classes the wrappers point at. They stay opaque; no code reads their fields.
 */

namespace Teigha.BoundaryRepresentation
{
    internal struct OdBrEntity
    {
    }

    internal struct OdBrBrep
    {
    }

    internal struct OdBrComplex
    {
    }

    internal struct OdBrShell
    {
    }

    internal struct OdBrFace
    {
    }

    internal struct OdBrLoop
    {
    }

    internal struct OdBrEdge
    {
    }

    internal struct OdBrVertex
    {
    }

    internal struct OdBrHit
    {
    }

    internal struct OdBrMeshEntity
    {
    }

    internal struct OdBrElement
    {
    }

    internal struct OdBrElement2d
    {
    }

    internal struct OdBrNode
    {
    }

    /// <summary>A native traverser over boundary representation elements.</summary>
    internal struct OdBrTraverser
    {
    }

    internal struct OdDbEntity
    {
    }
}
