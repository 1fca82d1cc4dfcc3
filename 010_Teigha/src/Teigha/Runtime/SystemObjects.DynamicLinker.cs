/*
 * The native dynamic linker that SystemObjects wraps.
 */
namespace Teigha.Runtime
{
  public sealed partial class SystemObjects
  {
    private static unsafe void* odrxDynamicLinker()
    {
      return Module1.RxDynamicLinker();
    }
  }
}
