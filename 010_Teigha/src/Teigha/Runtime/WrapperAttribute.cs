/*
 * Attaches to a class, struct or enum the name of the unmanaged class it wraps. The name is kept
 * in a settable property, and because Inherited is true, derived classes report the attribute too.
 */
using System;

namespace Teigha.Runtime
{
  ///<summary>
  /// Names the unmanaged class wrapped by a managed type
  ///</summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false, Inherited = true)]
  public sealed class WrapperAttribute : Attribute
  {
    private string m_wrappedClass;
    public string WrappedClass
    {
      get { return m_wrappedClass; }
      set { m_wrappedClass = value; }
    }

    public WrapperAttribute(string wrappedClass)
    {
      WrappedClass = wrappedClass;
    }
  }
}
