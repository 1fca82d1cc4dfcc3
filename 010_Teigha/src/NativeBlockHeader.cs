/*
 * Declares 8-byte and 16-byte layouts for native memory; ReleaseBlock hands Module1.akqn the
 * header's stored value minus 16.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlockHeader
{
  private long m_data;

  public static unsafe void ReleaseBlock(NativeBlockHeader* block)
  {
    // Works on the header's stored value less 16, not on the header's own address.
    Module1.akqn(block->m_data - 16L);
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal struct Buffer
  {
    private int m_value;
  }
}
