namespace Teigha.BoundaryRepresentation
{
    /// <summary>
    /// Status of a boundary representation error.
    /// </summary>
    public enum ErrorStatus
    {
        InvalidInput
    }

    /// <summary>
    /// Mode of a hit test.
    /// </summary>
    public enum HitMode
    {
    }
}
