/*
 * Encodes a variant's element type as a small code, with ByRef and Array as separate high bit
 * flags.
 */
using System;

namespace Teigha.Runtime
{
  [Flags]
  public enum RxVariantType
  {
    Void = 0x0,
    String = 0x1,
    Bool = 0x2,
    Int8 = 0x3,
    /// <summary>
    /// Each unsigned name aliases the signed code of the same width, so the code alone cannot tell
    /// them apart.
    /// </summary>
    UInt8 = Int8,
    Int16 = 0x4,
    UInt16 = Int16,
    Int32 = 0x5,
    UInt32 = Int32,
    Int64 = 0x6,
    UInt64 = Int64,
    Double = 0x7,
    WString = 0x8,
    AnsiString = WString,
    RxObjectPtr = 0x9,
    NextType = 0xA,
    ByRef = 0x40,
    Array = 0x80,
  }
}
