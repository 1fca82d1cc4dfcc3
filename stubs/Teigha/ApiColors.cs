// Stand-in for the host's native side: the drawing toolkit's color entries that the managed
// Teigha.Colors.Color wrapper calls. Not rebuilt here; no job reaches them yet.
using System;

internal unsafe partial class Module1
{
    internal static OdCmColor* CmColorNew() => throw new NotSupportedException("CmColorNew");
    internal static string CmColorToString(OdCmColor* color) => throw new NotSupportedException("CmColorToString");
    internal static void CmColorSetRGB(OdCmColor* color, byte red, byte green, byte blue) => throw new NotSupportedException("CmColorSetRGB");
    internal static byte CmColorRed(OdCmColor* color) => throw new NotSupportedException("CmColorRed");
    internal static byte CmColorGreen(OdCmColor* color) => throw new NotSupportedException("CmColorGreen");
    internal static byte CmColorBlue(OdCmColor* color) => throw new NotSupportedException("CmColorBlue");
}
