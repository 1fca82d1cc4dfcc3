/*
 * The count half of BlockParameterPropertyDescriptorCollection, read from the native array.
 */
using System;

namespace Teigha.Internal.DatabaseServices
{
  public partial class BlockParameterPropertyDescriptorCollection
  {
    public virtual unsafe int Count
    {
      get
      {
        int ret = Module1.BlockParameterPropertyDescriptorArrayLength(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }
  }
}
