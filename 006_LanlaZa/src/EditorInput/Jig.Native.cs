/*
 * The native jigs behind DrawJig and EntityJig, made by the module (Module1.CreateNativeDrawJig,
 * CreateNativeEntityJig) around the managed jig.
 */
namespace LanlaZa.EditorInput
{
    public abstract partial class DrawJig
    {
        private static unsafe IcEdJig* Jig_CreateImplJig(DrawJig jig)
        {
            return (IcEdJig*)Module1.CreateNativeDrawJig(jig);
        }
    }

    public abstract partial class EntityJig
    {
        private static unsafe IcEdJig* Jig_EntityCreateImplJig(void* entity, EntityJig jig)
        {
            return (IcEdJig*)Module1.CreateNativeEntityJig((OdDbEntity*)entity, jig);
        }
    }
}
