/*
 * Empty public class whose parameterless constructor does nothing.
 */
#pragma warning disable 1591

namespace Teigha.Aec
{
public class InitAECApp
{
    public InitAECApp(
    )
    {
    }
}
}
#pragma warning restore 1591
