/*
 * Wraps a native block table record and adds two things: a static BlockInsertionPoints event and a
 * per-wrapper flag for skipping erased entries. Adding or removing a handler changes a handler
 * count in step with the delegate list. raise_BlockInsertionPoints invokes the combined delegate
 * only when one is attached. Copy builds a new wrapper over the same native pointer and carries
 * the skip flag across.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbBlockTableRecord")]
  public partial class BlockTableRecord : SymbolTableRecord, IEnumerable
  {
    public static readonly string ModelSpace = "*MODEL_SPACE";
    public static readonly string PaperSpace = "*PAPER_SPACE";
    /// <summary>
    /// Combined delegate of all subscribers, shared by every instance; null when none are attached.
    /// </summary>
    private static BlockInsertionPointsEventHandler m_blockInsertionPoints;
    private static int m_nInsPtCount;
    /// <summary>
    /// Set to true by the constructor, carried over by Copy, and read through SkipDeleted.
    /// </summary>
    private bool m_bSkipDeleted;

    public static event BlockInsertionPointsEventHandler BlockInsertionPoints
    {
      add
      {
        // The count goes up before the handler is combined, and remove lowers it only after the
        // handler is taken out.
        BlockTableRecord.IncrementInsPtHandlerCount();
        BlockTableRecord.m_blockInsertionPoints = (BlockInsertionPointsEventHandler) Delegate.Combine((Delegate) BlockTableRecord.m_blockInsertionPoints, (Delegate) value);
      }
      remove
      {
        BlockTableRecord.m_blockInsertionPoints = (BlockInsertionPointsEventHandler) Delegate.Remove((Delegate) BlockTableRecord.m_blockInsertionPoints, (Delegate) value);
        BlockTableRecord.DecrementInsPtHandlerCount();
      }
    }

    internal unsafe OdDbBlockTableRecord* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbBlockTableRecord*) pointer;
    }

    protected internal BlockTableRecord(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      bool success = false;
      // If setting the field throws, the finally block disposes the half-built wrapper instead of
      // leaving it behind.
      try
      {
        this.m_bSkipDeleted = true;
        success = true;
      }
      finally
      {
        if (!success)
          this.Dispose(true);
      }
    }

    [SpecialName]
    public static void raise_BlockInsertionPoints(object sender, BlockInsertionPointsEventArgs arguments)
    {
      // With no subscribers the delegate is null, so the call returns instead of invoking it.
      if (BlockTableRecord.m_blockInsertionPoints == null)
        return;
      BlockTableRecord.m_blockInsertionPoints(sender, arguments);
    }

    /// <summary>   
    /// Returns a copy of the block table record wrapper that keeps its SkipDeleted setting.
    /// </summary>
    /// <returns>BlockTableRecord</returns>
    protected internal virtual unsafe BlockTableRecord Copy()
    {
      IntPtr num = new IntPtr((void*) this.GetImpObj());
      // Passes the same native pointer to RXObject.Create with autoDelete true; the next line
      // copies the skip flag so the new wrapper enumerates the same way.
      BlockTableRecord blockTableRecord = (BlockTableRecord) RXObject.Create(num, true);
      blockTableRecord.m_bSkipDeleted = this.m_bSkipDeleted;
      return blockTableRecord;
    }

    IEnumerator IEnumerable.GetEnumerator() => this.IEnumerable_GetEnumerator();

    protected virtual IEnumerator IEnumerable_GetEnumerator() => (IEnumerator) this.GetEnumerator();

    protected bool SkipDeleted => this.m_bSkipDeleted;
  }
}
