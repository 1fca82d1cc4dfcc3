// Stand-in for the host's native side: the drawing toolkit's color entries that the managed
// Teigha.Colors.Color wrapper calls. A colour is an engine object int[1]: a colour index (0 ByBlock,
// 1..255, 256 ByLayer) or, with TrueColorFlag set, the red, green and blue bytes.
using System;

internal unsafe partial class Module1
{
    internal const int TrueColorFlag = 0x1000000;

    internal static OdCmColor* CmColorNew() => Engine.Native.Ptr<OdCmColor>(new[] { 256 });
    internal static string CmColorToString(OdCmColor* color)
    {
        int value = Engine.Native.Obj<int[]>(color)[0];
        if ((value & TrueColorFlag) != 0)
        {
            return ((value >> 16) & 0xFF) + "," + ((value >> 8) & 0xFF) + "," + (value & 0xFF);
        }
        return value == 256 ? "BYLAYER" : value == 0 ? "BYBLOCK" : value.ToString();
    }
    internal static void CmColorSetRGB(OdCmColor* color, byte red, byte green, byte blue) => Engine.Native.Obj<int[]>(color)[0] = TrueColorFlag | red << 16 | green << 8 | blue;
    internal static byte CmColorRed(OdCmColor* color) => (byte)(Rgb(color, "CmColorRed") >> 16);
    internal static byte CmColorGreen(OdCmColor* color) => (byte)(Rgb(color, "CmColorGreen") >> 8);
    internal static byte CmColorBlue(OdCmColor* color) => (byte)Rgb(color, "CmColorBlue");

    // The red, green and blue bytes of a true colour, or of the colour indexes 1 to 9 (the standard colours and the two greys).
    private static readonly int[] s_indexRgb = { 0, 0xFF0000, 0xFFFF00, 0x00FF00, 0x00FFFF, 0x0000FF, 0xFF00FF, 0xFFFFFF, 0x808080, 0xC0C0C0 };

    private static int Rgb(OdCmColor* color, string name)
    {
        int value = Engine.Native.Obj<int[]>(color)[0];
        if ((value & TrueColorFlag) != 0)
        {
            return value & 0xFFFFFF;
        }
        return value >= 1 && value < s_indexRgb.Length ? s_indexRgb[value] : throw new NotSupportedException(name);
    }
}
