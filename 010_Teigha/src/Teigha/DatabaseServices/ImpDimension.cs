/*
 * Internal concrete Dimension that wraps a native pointer without adding any members.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  internal sealed class ImpDimension : Dimension
  {
    protected internal ImpDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
