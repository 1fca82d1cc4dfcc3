/*
 * The type description provider that the wrapper classes name in their
 * [System.ComponentModel.TypeDescriptionProvider] attribute: it describes T by reflection.
 */
using System.ComponentModel;

namespace Teigha.ComponentModel
{
  public class TypeDescriptionProvider<T> : System.ComponentModel.TypeDescriptionProvider
  {
    public TypeDescriptionProvider()
      : base(TypeDescriptor.GetProvider(typeof(object)))
    {
    }
  }
}
