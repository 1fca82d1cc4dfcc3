/*
 * Declares an internal assembly attribute that may be applied repeatedly; its one string argument
 * is discarded.
 */
#pragma warning disable 1591

using System;

namespace vc.cppcli.attributes.mu {
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  internal class CppInlineNamespaceAttribute : Attribute {
    public CppInlineNamespaceAttribute(System.String _)
      {}
  }
}
