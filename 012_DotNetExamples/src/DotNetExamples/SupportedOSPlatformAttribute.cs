namespace System.Runtime.Versioning
{
    // net48 lacks this .NET 5+ attribute; the examples mark their Windows-only classes with it.
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    internal sealed class SupportedOSPlatformAttribute : Attribute
    {
        public SupportedOSPlatformAttribute(string platformName)
        {
        }
    }
}
