using System;

namespace Teigha.GraphicsSystem
{
	public sealed class ViewEventArgs : EventArgs
	{
    private View m_view;
    
    internal ViewEventArgs(View view)
    {
      m_view = view;
    }
    
    public View View
    {
      get { return m_view; }
      // Assigning a different view throws, so the view stays the one given at construction.
      set { if(value != m_view) throw new Teigha.Runtime.Exception(); }
    }
  }	
}
