/*
 * A method attribute that records an OpenMode, fixed at construction. Only one is allowed per
 * method, and it is inherited by overrides.
 */
using System;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
  public sealed class OpenModeAttribute : Attribute
  {
    public OpenModeAttribute(OpenMode mode)
    {
      m_mode = mode;
    }

    public OpenMode OpenMode
    {
      get
      {
        return m_mode;
      }
    }

    private OpenMode m_mode;
  }
}
