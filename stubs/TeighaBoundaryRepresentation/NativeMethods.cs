/*
 * Stand-in for the host's native side of TeighaBoundaryRepresentation: the native functions the
 * wrappers call through NativeMethods. No job reaches them yet, so each throws
 * NotSupportedException with its own name.
 */
using System;

namespace Teigha.BoundaryRepresentation
{
  internal static unsafe class NativeMethods
  {
    internal static bool EntitiesEqual(OdBrEntity* entity, OdBrEntity* other)
    {
        throw new NotSupportedException("EntitiesEqual");
    }

    internal static bool HitsEqual(OdBrHit* hit, OdBrHit* other)
    {
        throw new NotSupportedException("HitsEqual");
    }

    internal static void DeleteEntity(OdBrEntity* entity)
    {
        throw new NotSupportedException("DeleteEntity");
    }

    internal static void DeleteMeshEntity(OdBrMeshEntity* entity)
    {
        throw new NotSupportedException("DeleteMeshEntity");
    }

    internal static void DeleteHit(OdBrHit* hit)
    {
        throw new NotSupportedException("DeleteHit");
    }

    /// <summary>A new copy of the entity the boundary representation was made from, or null.</summary>
    internal static OdDbEntity* BrepCloneEntity(OdBrBrep* brep)
    {
        throw new NotSupportedException("BrepCloneEntity");
    }

    internal static bool TraverserDone(OdBrTraverser* traverser)
    {
        throw new NotSupportedException("TraverserDone");
    }

    internal static void TraverserNext(OdBrTraverser* traverser)
    {
        throw new NotSupportedException("TraverserNext");
    }

    internal static void TraverserRestart(OdBrTraverser* traverser)
    {
        throw new NotSupportedException("TraverserRestart");
    }

    /// <summary>A new native copy of the traverser's current element.</summary>
    internal static IntPtr TraverserGetElement(OdBrTraverser* traverser)
    {
        throw new NotSupportedException("TraverserGetElement");
    }

    internal static void TraverserDelete(OdBrTraverser* traverser)
    {
        throw new NotSupportedException("TraverserDelete");
    }

    internal static OdBrTraverser* BrepComplexTraverser(OdBrBrep* brep, OdBrComplex* startFrom)
    {
        throw new NotSupportedException("BrepComplexTraverser");
    }

    internal static OdBrTraverser* BrepEdgeTraverser(OdBrBrep* brep, OdBrEdge* startFrom)
    {
        throw new NotSupportedException("BrepEdgeTraverser");
    }

    internal static OdBrTraverser* BrepFaceTraverser(OdBrBrep* brep, OdBrFace* startFrom)
    {
        throw new NotSupportedException("BrepFaceTraverser");
    }

    internal static OdBrTraverser* BrepShellTraverser(OdBrBrep* brep, OdBrShell* startFrom)
    {
        throw new NotSupportedException("BrepShellTraverser");
    }

    internal static OdBrTraverser* BrepVertexTraverser(OdBrBrep* brep, OdBrVertex* startFrom)
    {
        throw new NotSupportedException("BrepVertexTraverser");
    }

    internal static OdBrTraverser* ComplexShellTraverser(OdBrComplex* complex, OdBrShell* startFrom)
    {
        throw new NotSupportedException("ComplexShellTraverser");
    }

    internal static OdBrTraverser* EdgeLoopTraverser(OdBrEdge* edge, OdBrLoop* startFrom)
    {
        throw new NotSupportedException("EdgeLoopTraverser");
    }

    internal static OdBrTraverser* VertexLoopTraverser(OdBrVertex* vertex, OdBrLoop* startFrom)
    {
        throw new NotSupportedException("VertexLoopTraverser");
    }

    internal static OdBrTraverser* VertexEdgeTraverser(OdBrVertex* vertex, OdBrEdge* startFrom)
    {
        throw new NotSupportedException("VertexEdgeTraverser");
    }

    internal static OdBrTraverser* Element2dNodeTraverser(OdBrElement2d* element, OdBrNode* startFrom)
    {
        throw new NotSupportedException("Element2dNodeTraverser");
    }

    internal static OdBrTraverser* ShellFaceTraverser(OdBrShell* shell, OdBrFace* startFrom)
    {
        throw new NotSupportedException("ShellFaceTraverser");
    }

    internal static OdBrTraverser* FaceLoopTraverser(OdBrFace* face, OdBrLoop* startFrom)
    {
        throw new NotSupportedException("FaceLoopTraverser");
    }

    internal static OdBrTraverser* LoopEdgeTraverser(OdBrLoop* loop, OdBrEdge* startFrom)
    {
        throw new NotSupportedException("LoopEdgeTraverser");
    }

    internal static OdBrTraverser* LoopVertexTraverser(OdBrLoop* loop, OdBrVertex* startFrom)
    {
        throw new NotSupportedException("LoopVertexTraverser");
    }
  }
}
