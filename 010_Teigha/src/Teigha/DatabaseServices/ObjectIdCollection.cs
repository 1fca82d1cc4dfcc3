/*
 * A list of object ids that callers build and pass to the database services.
 */
using System.Collections.ObjectModel;

namespace Teigha.DatabaseServices
{
  public sealed class ObjectIdCollection : Collection<ObjectId>, System.IDisposable
  {
    public ObjectIdCollection()
    {
    }

    public ObjectIdCollection(ObjectId[] values)
    {
      foreach (ObjectId id in values)
        Add(id);
    }

    /// <summary>
    /// The ids are held in managed memory, so there is nothing to release.
    /// </summary>
    public void Dispose()
    {
    }
  }
}
