/*
 * Attribute collection tied to one block reference through mpRef. The typed CopyTo delegates to
 * the explicit ICollection.CopyTo, and the collection reports itself unsynchronized, using itself
 * as lock root.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public sealed partial class AttributeCollection : ICollection, IEnumerable
  {
    private BlockReference mpRef;

    internal AttributeCollection(BlockReference pRef)
    {
      mpRef = pRef;
    }

    public void CopyTo(ObjectId[] array, int index)
    {
      ((ICollection) this).CopyTo(array, index);
    }

    bool ICollection.IsSynchronized { get { return false; } }
    object ICollection.SyncRoot { get { return this; } }
  }
}
