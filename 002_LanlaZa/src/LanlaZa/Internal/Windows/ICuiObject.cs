namespace LanlaZa.Internal.Windows
{
    /// <summary>
    /// Common interface of the CUI wrapper objects; <see cref="CuiObject"/> implements it.
    /// </summary>
    public interface ICuiObject
    {
    }
}
