/*
 * Stand-in for the host's native side of LanlaZaDatabaseServices: the native functions the
 * advanced-block wrappers call through Module1 (the native structs stand in 004 itself). The native
 * advanced-block reference holds the engine's block reference; it is an advanced block where its
 * block is marked IsAdvancedBlock in the drawing, and its properties are the block's with the
 * reference's values (Engine.Drawing.BlockProperties). What no job reaches throws NotSupportedException.
 */
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    /// <summary>Creates the native advanced-block reference for the block reference with this id.</summary>
    internal static OdDbAdvancedBlockReference* OdDbAdvancedBlockReference_Create(OdDbStub* id)
    {
        Engine.DbObject insert = Engine.Native.Obj<Engine.DbObject>(id);
        if (insert == null || insert.Class != "INSERT")
            throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.WrongObjectType);
        return Engine.Native.Ptr<OdDbAdvancedBlockReference>(new AdvancedBlockNode { Insert = insert });
    }

    internal static void OdDbAdvancedBlockReference_Delete(OdDbAdvancedBlockReference* reference)
    {
        Engine.Native.Free(new IntPtr(reference));
    }

    /// <summary>A new property array (8 bytes, freed by ln and @delete) of the reference.</summary>
    internal static PropertyArrayImpl* OdDbAdvancedBlockReference_GetProperties(OdDbAdvancedBlockReference* reference)
    {
        Engine.DbObject insert = Engine.Native.Obj<AdvancedBlockNode>(reference).Insert;
        return Engine.Native.Ptr<PropertyArrayImpl>(insert.Drawing.BlockProperties(insert).ConvertAll(value => new AdvancedBlockPropertyNode { Value = value }));
    }

    /// <summary>isAdvancedBlock</summary>
    internal static bool lu(OdDbAdvancedBlockReference* reference)
    {
        Engine.DbObject insert = Engine.Native.Obj<AdvancedBlockNode>(reference).Insert;
        return insert.Drawing?[insert.Get<long>("BlockTableRecord")]?.Get<bool>("IsAdvancedBlock") == true;
    }

    /// <summary>Length of the property array.</summary>
    internal static uint nv(PropertyArrayImpl* array)
    {
        return (uint)Engine.Native.Obj<List<AdvancedBlockPropertyNode>>(array).Count;
    }

    /// <summary>Releases the property array's buffer.</summary>
    internal static void ln(PropertyArrayImpl* array)
    {
        List<AdvancedBlockPropertyNode> properties = Engine.Native.Obj<List<AdvancedBlockPropertyNode>>(array);
        properties.ForEach(property => Engine.Native.Free(Engine.Native.Ptr(property)));
        properties.Clear();
    }

    internal static void @delete(void* pointer, ulong size)
    {
        Engine.Native.Free(new IntPtr(pointer));
    }

    /// <summary>Element of the property array.</summary>
    internal static OdDbAdvancedBlockReferenceProperty* mg(PropertyArrayImpl* array, uint index)
    {
        return Engine.Native.Ptr<OdDbAdvancedBlockReferenceProperty>(Engine.Native.Obj<List<AdvancedBlockPropertyNode>>(array)[(int)index]);
    }

    /// <summary>The dynamic-block property of an advanced-block property.</summary>
    internal static OdDbDynBlockReferenceProperty* mf(OdDbAdvancedBlockReferenceProperty* property)
    {
        throw new NotSupportedException("mf");
    }

    /// <summary>The value slot of an advanced-block property.</summary>
    internal static OdDbEvalVariant* me(OdDbAdvancedBlockReferenceProperty* property)
    {
        return (OdDbEvalVariant*)property;
    }

    /// <summary>ReadOnly</summary>
    internal static bool mn(OdDbDynBlockReferenceProperty* property)
    {
        throw new NotSupportedException("mn");
    }

    /// <summary>Show</summary>
    internal static bool mm(OdDbDynBlockReferenceProperty* property)
    {
        throw new NotSupportedException("mm");
    }

    /// <summary>VisibleInCurrentVisibilityState</summary>
    internal static bool mk(OdDbDynBlockReferenceProperty* property)
    {
        throw new NotSupportedException("mk");
    }

    /// <summary>UnitsType</summary>
    internal static int ml(OdDbDynBlockReferenceProperty* property)
    {
        throw new NotSupportedException("ml");
    }

    /// <summary>Writes a managed value into the native variant.</summary>
    internal static void hq(object value, OdDbEvalVariant* variant)
    {
        throw new NotSupportedException("hq");
    }

    /// <summary>Reads the native variant as a managed value.</summary>
    internal static object EvalVariantToObject(OdDbEvalVariant* variant)
    {
        return Engine.Native.Obj<AdvancedBlockPropertyNode>(variant).Value;
    }
}

// The native advanced-block reference: the block reference it was made for.
internal sealed class AdvancedBlockNode
{
    internal Engine.DbObject Insert;
}

// A native advanced-block property: its value slot holds the value.
internal sealed class AdvancedBlockPropertyNode
{
    internal object Value;
}
