/*
 * Stand-in for the host's native side: the native toolkit entries that the Teigha project calls
 * through ExPInvoke and no file defines. Signatures follow the calls. No job reaches them yet, so each
 * throws NotSupportedException with its own name.
 */
namespace Teigha
{
    internal static class ExPInvoke
    {
        internal static unsafe sbyte OdDbMline_justification(global::OdDbMline* a0) => throw new global::System.NotSupportedException("OdDbMline_justification");
        internal static unsafe void OdDbMline_setJustification(global::OdDbMline* a0, sbyte a1) => throw new global::System.NotSupportedException("OdDbMline_setJustification");
        internal static unsafe void OdGiVisualStyle_configureForType(global::OdGiVisualStyle* a0, global::OdGiVisualStyle.Type a1) => throw new global::System.NotSupportedException("OdGiVisualStyle_configureForType");
    }
}
