/*
 * The event handler delegates of the database services and their argument classes.
 */
using System;

namespace Teigha.DatabaseServices
{
  public delegate void LayoutEventHandler(object sender, LayoutEventArgs e);
  public delegate void LayoutRenamedEventHandler(object sender, LayoutRenamedEventArgs e);
  public delegate void LayoutCopiedEventHandler(object sender, LayoutCopiedEventArgs e);
  public delegate void PlotStyleTableChangedEventHandler(object sender, PlotStyleTableChangedEventArgs e);
  public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);
  public delegate void ObjectErasedEventHandler(object sender, ObjectErasedEventArgs e);
  public delegate void ObjectClosedEventHandler(object sender, ObjectClosedEventArgs e);
  public delegate void BlockInsertionPointsEventHandler(object sender, BlockInsertionPointsEventArgs e);

  public class LayoutEventArgs : EventArgs
  {
  }

  public class LayoutRenamedEventArgs : LayoutEventArgs
  {
  }

  public class LayoutCopiedEventArgs : LayoutEventArgs
  {
  }

  public class PlotStyleTableChangedEventArgs : EventArgs
  {
  }

  public class ObjectEventArgs : EventArgs
  {
  }

  public class ObjectErasedEventArgs : ObjectEventArgs
  {
  }

  public class ObjectClosedEventArgs : EventArgs
  {
  }

  public class BlockInsertionPointsEventArgs : EventArgs
  {
  }
}
