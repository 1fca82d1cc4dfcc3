/*
 * Empty public class with only a default constructor and no state or behaviour.
 */
namespace Teigha.Runtime
{
  public class Utilities
  {
    public Utilities() {}
  }
}
