/*
 * Exposes a native id-mapping iterator as a forward-only enumerator of IdPair values. MoveNext
 * skips the advance on its first call so the iterator's starting entry is yielded. Current reads
 * key and value from wherever the iterator sits, and Reset is not supported.
 */
#pragma warning disable 1591

using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
  using Teigha.Runtime;

  [Wrapper("OdDbIdMappingIter")]
  sealed class IdMappingEnumerator : RXObject, IEnumerator
  {
    internal IdMappingEnumerator(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    unsafe internal OdDbIdMappingIter* GetImpObj()
    {
      OdDbIdMappingIter* ret = (OdDbIdMappingIter*)(UnmanagedObject).ToPointer();
      System.GC.KeepAlive(this);
      return ret;
    }
    /// <summary>
    /// True until the first MoveNext, which must test the current entry rather than step past it.
    /// </summary>
    private bool   m_bBeforeFirst   = true;

    public unsafe IdPair Current
    {
      get
      {
        // Key and value are fetched in two separate native calls at the same iterator position.
        IdPair ret = new IdPair(Module1.DbIdMappingIterKey(GetImpObj()), Module1.DbIdMappingIterValue(GetImpObj()));
        System.GC.KeepAlive(this);
        return ret;
      }
    }

    object IEnumerator.Current
    {
      get { return Current; }
    }

    public unsafe bool MoveNext()
    {
      if (m_bBeforeFirst)
        m_bBeforeFirst = false;
      else
        Module1.DbIdMappingIterNext(GetImpObj());
      bool ret = !Module1.DbIdMappingIterDone(GetImpObj());
      System.GC.KeepAlive(this);
      return ret;
    }

    public void Reset()
    {
      throw new System.InvalidOperationException();
    }
  }

  /// <summary>
  /// One entry of an id map: the id of the source object and the id of its copy.
  /// </summary>
  public struct IdPair
  {
    private ObjectId m_key;
    private ObjectId m_value;

    public IdPair(ObjectId key, ObjectId value)
    {
      m_key = key;
      m_value = value;
    }

    public ObjectId Key
    {
      get { return m_key; }
    }

    public ObjectId Value
    {
      get { return m_value; }
    }
  }
}
