/*
 * The native half of ResultBuffer: a chain of native resbuf nodes. Add appends a node built from
 * a TypedValue at the tail; ResbufToTypedValue(s) turn nodes back into TypedValues.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  public sealed partial class ResultBuffer
  {
    internal ResultBuffer(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public ResultBuffer(params TypedValue[] values)
    {
      foreach (TypedValue value in values)
        Add(value);
    }

    public unsafe void Add(TypedValue value)
    {
      OdResBuf* node = Module1.ResBufNew(value);
      OdResBuf* tail = GetImpObj();
      if (tail == null)
      {
        Attach(new IntPtr(node), true);
      }
      else
      {
        for (OdResBuf* next = Module1.ResBufNext(tail); next != null; next = Module1.ResBufNext(tail))
          tail = next;
        Module1.ResBufSetNext(tail, node);
      }
      GC.KeepAlive(this);
    }

    internal static unsafe TypedValue ResbufToTypedValue(OdResBuf* resbuf)
    {
      return Module1.ResBufGetTypedValue(resbuf);
    }

    internal static unsafe TypedValue[] ResbufToTypedValues(OdResBuf* resbuf)
    {
      List<TypedValue> values = new List<TypedValue>();
      for (; resbuf != null; resbuf = Module1.ResBufNext(resbuf))
        values.Add(ResbufToTypedValue(resbuf));
      return values.ToArray();
    }
  }
}
