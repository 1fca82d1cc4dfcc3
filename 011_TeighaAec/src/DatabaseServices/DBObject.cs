/*
 * Aec base class over Teigha's DBObject that only forwards the native pointer and the autoDelete
 * flag. Anchor and DictionaryRecord derive from it.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.DatabaseServices
{
[Wrapper("AECDbObject")]
public class DBObject : Teigha.DatabaseServices.DBObject
{

    protected internal DBObject(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
}
}
#pragma warning restore 1591
