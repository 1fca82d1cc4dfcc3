/*
 * The managed side of the database-wide events: the handlers the native database reactor raises
 * when a database is constructed or an xref attach is aborted.
 */
using System;

namespace Teigha.DatabaseServices
{
  internal sealed class CMgdDatabaseEventImpl
  {
    internal static EventHandler m_pDatabaseConstructedEvent;
    internal static EventHandler m_pXrefAttachAbortedEvent;
  }
}
