/*
 * Lightweight handle that names one entry of a BlockParameterPropertyDescriptorCollection by
 * collection reference and index; it holds no native data of its own, and equality compares that
 * pair.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Teigha.Internal.DatabaseServices
{
  public class BlockParameterPropertyDescriptor
  {
    #region Members
    private BlockParameterPropertyDescriptorCollection m_col;
    private int m_index;
    #endregion 

    #region Constructor
    internal BlockParameterPropertyDescriptor(BlockParameterPropertyDescriptorCollection col, int index) {
      m_col = col;
      m_index = index;
    }

    #endregion
    #region Methods

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object other)
    {
      // Anything that is not a descriptor, including null, makes the result false.
      BlockParameterPropertyDescriptor parm = other as BlockParameterPropertyDescriptor;
      if (parm == null || parm.Equals(null))
      {     
        GC.KeepAlive(this);
        return false;
      }
      // The collection is compared by reference, so descriptors with the same index from two
      // different collection wrappers are unequal; col[2] and col[2] from one col are equal.
      if(m_col != parm.m_col)
      {
        GC.KeepAlive(this);
        return false;
      }
      return m_index == parm.m_index;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool op_Equality(BlockParameterPropertyDescriptor a, BlockParameterPropertyDescriptor b) 
    {
      // Null-aware: two nulls are equal, exactly one null is not, and otherwise Equals decides.
      return a != null ? a.Equals(b) : b == null;  
    }
    #endregion
  }
}
