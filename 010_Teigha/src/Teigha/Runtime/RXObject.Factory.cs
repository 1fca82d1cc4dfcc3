/*
 * The factory half of RXObject: GetClass maps a managed wrapper type to its native class through
 * the Wrapper attribute, and Create builds the managed wrapper whose Wrapper name matches the
 * native object's class (or the nearest parent class that has a wrapper).
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
  public abstract partial class RXObject
  {
    private static Dictionary<string, Type> wrapperTypes;

    protected RXObject(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    protected RXObject()
    {
    }

    private static Type FindWrapperType(string nativeClassName)
    {
      lock (typeof(RXObject))
      {
        if (wrapperTypes == null)
        {
          wrapperTypes = new Dictionary<string, Type>();
          foreach (Type type in typeof(RXObject).Assembly.GetTypes())
          {
            if (!typeof(RXObject).IsAssignableFrom(type) || type.IsAbstract && type != typeof(RXObject))
              continue;
            var attr = (WrapperAttribute)Attribute.GetCustomAttribute(type, typeof(WrapperAttribute), false);
            if (attr != null && !wrapperTypes.ContainsKey(attr.WrappedClass))
              wrapperTypes.Add(attr.WrappedClass, type);
          }
        }
        wrapperTypes.TryGetValue(nativeClassName, out Type result);
        return result;
      }
    }

    public static unsafe RXObject Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      if (unmanagedPointer == IntPtr.Zero)
        return null;
      OdRxClass* cls = Module1.RxObjectIsA((OdRxObject*)unmanagedPointer.ToPointer());
      while (cls != null)
      {
        Type type = FindWrapperType(Module1.RxClassName(cls));
        if (type != null && type != typeof(RXObject))
          return (RXObject)DisposableWrapper.Create(type, unmanagedPointer, autoDelete);
        cls = Module1.aqmu(cls);
      }
      return new ImpRXObject(unmanagedPointer, autoDelete);
    }

    public static unsafe RXClass GetClass(Type type)
    {
      for (; type != null; type = type.BaseType)
      {
        var attr = (WrapperAttribute)Attribute.GetCustomAttribute(type, typeof(WrapperAttribute), false);
        if (attr == null)
          continue;
        OdRxClass* cls = Module1.RxClassFind(attr.WrappedClass);
        return cls == null ? null : new RXClass(new IntPtr(cls), false);
      }
      return null;
    }

    public virtual unsafe object Clone()
    {
      OdRxObject* copy = Module1.RxObjectClone(this.GetImpObj());
      RXObject result = Create(new IntPtr(copy), true);
      GC.KeepAlive(this);
      return result;
    }

    public virtual unsafe void CopyFrom(RXObject source)
    {
      Module1.RxObjectCopyFrom(this.GetImpObj(), source.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(source);
    }

    protected override unsafe void DeleteUnmanagedObject()
    {
      Module1.RxObjectRelease(this.GetImpObj());
      GC.KeepAlive(this);
    }
  }

  public sealed partial class RXClass
  {
    public unsafe string Name
    {
      get
      {
        string result = Module1.RxClassName(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    public unsafe string DxfName
    {
      get
      {
        string result = Module1.RxClassDxfName(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

  }
}
