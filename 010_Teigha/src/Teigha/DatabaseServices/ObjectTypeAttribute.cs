/*
 * An attribute that carries a Type for a property, field, parameter or return value. Only one is
 * allowed per target, and it is inherited.
 */
using System;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = true)]
  public sealed class ObjectTypeAttribute : Attribute
  {
    private Type m_type;

    public ObjectTypeAttribute(Type type)
    {
      m_type = type;
    }

    public Type ObjectType
    {
      get
      {
        // Returns the constructor argument unchanged, including null.
        return m_type;
      }
    }
  }
}
