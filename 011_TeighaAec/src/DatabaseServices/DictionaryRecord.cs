/*
 * Wraps a native AECDbDictRecord object on top of the Aec DBObject base and exposes its address as
 * a typed pointer.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.DatabaseServices
{
[Wrapper("AECDbDictRecord")]
public class DictionaryRecord : DBObject
{

    protected internal DictionaryRecord(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Casts the stored address to AECDbDictRecord*. KeepAlive keeps the wrapper reachable until
    /// the pointer has been read.
    /// </summary>
    internal unsafe AECDbDictRecord * GetImpObj()
    {
        AECDbDictRecord *ret_val = default(AECDbDictRecord*);
        ret_val = (AECDbDictRecord*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
