/*
 * Wraps a native dictionary-with-default object as a DBDictionary subclass and inherits its
 * lookup, enumeration and skip-erased behavior. The constructor only forwards the pointer and
 * ownership flag. GetImpObj exposes the typed native pointer.
 */
using System;
using System.Reflection;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDictionaryWithDefault")]
  [DefaultMember("Item")]
  public class DictionaryWithDefaultDictionary : DBDictionary
  {
    internal unsafe OdDbDictionaryWithDefault* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbDictionaryWithDefault*) pointer;
    }

    protected internal DictionaryWithDefaultDictionary(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
