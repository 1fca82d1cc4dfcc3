/*
 * Wraps a native tool palette as a lockable collection of Palette objects, with its settings
 * cached in fields and synchronised through Module1 calls. Most members lock on the instance.
 * Name, Dock, AutoRollUp and Opacity are read back by Update methods and pushed by Apply methods
 * only once the window has started and is Visible; before that, setters just record values. Adding
 * a BeginClose or Close handler lazily allocates a native reactors holder. Removing the last
 * handler of both events frees it, and Veto acts only while a holder exists.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using CMld = LanlaZa.Internal.Utils;
using System.Windows.Threading;


namespace LanlaZa.Windows {
	/// <summary>
	/// Represents a canvas object that provides docking and other features.
	/// 
  /// </summary>
  public unsafe partial class PaletteSet : ICollection, IDisposable
	{
	
		// Constructors
	
	  public PaletteSet(string strName, string cmd, Guid toolID) 
		{
      // Both constructors set the same defaults through Initialize, and the tool Guid is kept in
      // m_id.
      Initialize(strName, cmd, toolID);
    }
    public PaletteSet(string strName, Guid toolID) 
		{
      Initialize(strName, null, toolID);
    }

		// dispose
	
	  protected virtual void Dispose(bool disposing)
		{
			// Native-backed properties are released only on explicit disposal; a call with false
			// does nothing.
			if (disposing)
			{
				DisposeProperties();
			}
		}

		public void Dispose()
		{
			Dispose(true);  //I am calling you from Dispose, it's safe
			GC.SuppressFinalize(this);
		}

    #region ICollection Members

    /// <summary>
    /// Copies into a Palette array under the lock, so the target gets a consistent snapshot;
    /// Array.CopyTo throws if items is too small from index or has an incompatible element type.
    /// </summary>
    public virtual void CopyTo(Array items, int index)
    {
			lock (this) {
			Palette[] mobjPalettesArray = new Palette [Count];
			for (int i= 0; i<Count; i++)
			{
				Palette pal = (Palette)mobjPalettes[i];
				mobjPalettesArray[i] = pal;
			}
			mobjPalettesArray.CopyTo(items, index);
		}
    }

    public virtual int Count
    {
			get
      {
				lock (this) {
					int retVal = mobjPalettes.Count;
					GC.KeepAlive(this);
					return retVal;
				}
      }
    }

    /// <summary>
    /// The enumerator is created under the lock but used after the lock is released, so adding or
    /// removing palettes during enumeration makes the List enumerator throw on its next MoveNext.
    /// </summary>
    public virtual IEnumerator GetEnumerator()
    {
			lock (this) {
				IEnumerator retVal = mobjPalettes.GetEnumerator();
				GC.KeepAlive(this);
				return retVal;
			}
    }

    public virtual bool IsSynchronized
    {
			get
      {
				return false;
      }
    }

    /// <summary>
    /// Returning the instance itself means an external lock on SyncRoot takes the same monitor that
    /// these members take with lock(this).
    /// </summary>
    public virtual object SyncRoot
    {
			get
      {
        lock (this) {
          return this;
        }
      }
    }

    #endregion

		/// <summary>
		/// Does nothing when the set is not Visible or when Module1.fmi yields no manager; confirm
		/// is passed through to Module1.fpi.
		/// </summary>
		public void Hide(bool confirm)
		{
			lock (this) {
				if (Visible == true) {
					ACDialogBarMngr* dbm = Module1.fmi();
					if (null != dbm) {
						Module1.fpi(dbm, (ACDialogBar*)GetPalette(), false, confirm);
					}
				}			
			}
		}
		public void Hide()
		{
			Hide(true);
		}

		public unsafe void RecalculateDockSiteLayout()
		{
			lock (this) {
				ACDialogBarMngr* dbm = Module1.fmi();
				if (null != dbm) {
					Module1.fmb(dbm);
				}
			}		
		}

		public unsafe void EnableTransparency(bool use)
		{
			lock (this) {
				ACDialogBarMngr* dbm = Module1.fmi();
				if (null != dbm) {
					Module1.fov(dbm, use);
				}
			}	
		}
	
    /// <summary>
    /// Dispatcher.CurrentDispatcher belongs to the calling thread and is created if that thread has
    /// none, so the result depends on the caller's thread, not on the palette.
    /// </summary>
    public Dispatcher Dispatcher
    {
			get
      {
				lock (this) {
					Dispatcher retVal = Dispatcher.CurrentDispatcher;
					GC.KeepAlive(this);
					return retVal;
				}
      }
    }

    /// <summary>
    /// While the window has started and is Visible, reading refreshes m_name through UpdateName;
    /// otherwise the cached value is returned.
    /// </summary>
    public string Name
    {
      get {
				lock (this) {
					if (m_bWindowStarted && Visible) {
					  UpdateName();
					}
					return m_name;
				}
      }
      set {
				lock (this) {
					// Comparing against the Name getter may refresh the cache first, so assigning
					// the live native name is skipped; before the window starts, the value is only
					// stored in m_name.
					if (value != Name) {
						m_name = value;
					  if (m_bWindowStarted && Visible) {
							ApplyName();
						}
					}
				}
      }
    }

		public unsafe PaletteSetStyles Style
		{
      get {
				lock (this) {
					PaletteSetStyles retVal = m_style;

					return retVal;
				}
			}

			set {
				lock (this) {
					// The requested styles are cached exactly as given, even though only some bits
					// are translated into native flags below.
					m_style = value;
					
					// Starts from the current native flags so that bits not handled here survive,
					// then sets or clears one native flag per style bit. Example: a value of only
					// AnchoredSides sets _AnchorX and _HideStatusBar and clears _FixedHorz,
					// _ResizeHorz, _FixedVert, _MoveButtons and _DockNewLine.
					uint flags = (uint)Module1.ejt(GetPalette());
					uint origFlags = flags;		
					if ( 0 != (value & PaletteSetStyles.FixedSidesHorzAllowsVert ) ) {
						flags |= (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._FixedHorz | (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._ResizeHorz;		
					}
					else {
						flags &= ~((uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._FixedHorz | (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._ResizeHorz);		
					}

					if ( 0 != (value & PaletteSetStyles.FixedSidesVertAllowsHorz ) ) {
						flags |= (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._FixedVert;		
					}
					else {
						flags &= ~(uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._FixedVert;		
					}

					if ( 0 != (value & PaletteSetStyles.AnchoredSides) ) {
						flags |= (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._AnchorX;		
					}
					else {
						flags &= ~(uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._AnchorX;
					}
				
					if ( 0 != (value & PaletteSetStyles.MovableButtons) ) {
						flags |= (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._MoveButtons;		
					}
					else {
						flags &= ~(uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._MoveButtons;
					}
				
					if ( 0 != (value & PaletteSetStyles.DockNewLine) ) {
						flags |= (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._DockNewLine;	
					}
					else {
						flags &= ~(uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._DockNewLine;
					}

					// The mapping is inverted here: with this bit set in value, _HideStatusBar is
					// cleared, and without it the flag is set.
					if ( 0 != (value & (PaletteSetStyles)0x08000) ) {
						flags &= ~(uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._HideStatusBar;		
					}
					else {
						flags |= (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle ._HideStatusBar;
					}
					
					// Writes back only when a flag actually changed.
					if (flags != origFlags) {
						Module1.ejs(GetPalette(), (CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle )flags);
					}
				}
			}
		}

    /// <summary>
    /// Unlike the other members, this indexer takes no lock; an index outside 0..Count-1 throws
    /// from the List.
    /// </summary>
    public Palette this[int index] 
		{
      get 
			{
				Palette retVal = (Palette)this.mobjPalettes[index];
				
				GC.KeepAlive(this);

				return retVal;
      }
    }

		
		/// <summary>
		/// Derived from the native style flags each time, not from a cached field; a palette with
		/// _DockLeft and _DockRight yields Left | Right.
		/// </summary>
		public virtual DockSides DockEnabled 
		{
      get {
				lock (this) {
					uint palFlags = (uint)Module1.ejt(GetPalette());
					DockSides retVal = DockSides.None;
					if ((palFlags & (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle._DockLeft) != 0) {
						retVal |= DockSides.Left;
					}
					if ((palFlags & (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle._DockTop) != 0) {
						retVal |= DockSides.Top;
					}
					if ((palFlags & (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle._DockRight) != 0) {
						retVal |= DockSides.Right;
					}
					if ((palFlags & (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle._DockBottom) != 0) {
						retVal |= DockSides.Bottom;
					}
					return retVal;
				}
      }
      set {
				lock (this) {
					uint palFlags = (uint)Module1.ejt(GetPalette());
					// The mask clears the existing docking bits, so the result holds exactly the
					// sides in value and DockSides.None leaves none set; unlike Style, this always
					// writes back.
					const uint mask = 0xfffffc3f; // remove all docking flags
					
					uint setFlags = palFlags & mask;
					if ((value & DockSides.Left) == DockSides.Left) {
						setFlags |= (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle._DockLeft;
					}
					if ((value & DockSides.Top) == DockSides.Top) {
						setFlags |= (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle._DockTop;
					}
					if ((value & DockSides.Right) == DockSides.Right) {
						setFlags |= (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle._DockRight;
					}
					if ((value & DockSides.Bottom) == DockSides.Bottom) {
						setFlags |= (uint)CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle._DockBottom;
					}
					Module1.ejs(GetPalette(), (CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle)setFlags);
        }
			}
		}
    /// <summary>
    /// Returns false when there is no manager; otherwise returns the negation of Module1.foq, per
    /// the inline note.
    /// </summary>
    public virtual bool RolledUp
		{
      get {
				bool retVal = false;

				lock (this) {
					CMgdBraratiaToolPalette* myPalette = GetPalette();
					ACDialogBarMngr* pDBMng = Module1.fmi();
					if ( null != pDBMng) {
						retVal = !Module1.foq(pDBMng, (ACDialogBar*)myPalette);//a true result of foq means the palette is not rolled up.
					}
				}
      
        return retVal;
      }
      set {
				lock (this) {
					CMgdBraratiaToolPalette* pWindow =  GetPalette();
					ACDialogBarMngr* pDBMng = Module1.fmi();
					if ( null != pDBMng ) {
						// check if canroll up flag was set, otherwise the rollup function 
						// doesn't operate
						if (Module1.fpq(pDBMng, ( ACDialogBar*)pWindow)) {
							// The byte expression is true when value is false and false when value
							// is true, so Module1.fop receives the inverse of the requested state;
							// nothing happens unless Module1.fpq returned true.
							Module1.fop(pDBMng, (ACDialogBar*)pWindow, (byte)(value?0:1)>0);
						}
					}
				}
      }
    }

    /// <summary>
    /// Goes straight to the native bar with no cached field, so it does not depend on
    /// m_bWindowStarted.
    /// </summary>
    public virtual bool KeepFocus
    {
      get {
				lock (this) {
					return Module1.GetKeepFocus((ACDialogBar*)GetPalette());
				}
      }
      set {
				lock (this) {
					Module1.foo((ACDialogBar*)GetPalette(), value);
				}
      }
    }

		/// <summary>
		/// Cached in m_bAutoRollUp. When the window is live, the getter reloads it from
		/// Module1.fpq, the same query that guards the RolledUp setter.
		/// </summary>
		public virtual bool AutoRollUp
    {
			get
      {
        lock (this) {
          if (m_bWindowStarted && Visible) {
            UpdateAutoRollUp();
          }
          return m_bAutoRollUp;
        }
      }
      set {
				lock (this) {
					if (value != AutoRollUp) {
						m_bAutoRollUp = value;
						if (m_bWindowStarted && Visible) {
							ApplyAutoRollUp();
						}
					}
				}
      }
    }

    /// <summary>
    /// Cached in m_dock, reloaded by UpdateDock and pushed by ApplyDock when live; setting the side
    /// the getter currently reports is a no-op.
    /// </summary>
    public virtual DockSides Dock
    {
      get {
				lock (this) {
					if (m_bWindowStarted && Visible) {
					  UpdateDock();
					}
					DockSides retVal = m_dock;

					return retVal;
				}
      }
      set {
				lock (this) {
					if (value != Dock) {
						m_dock = value;
					  if (m_bWindowStarted && Visible) {
							ApplyDock();
						}
					}
				}
      }
    }

    /// <summary>
    /// The range is from 0 (transparent) to 100 (opaque)
    /// </summary>
		public virtual int Opacity 
    {
      // Both opacity getters call UpdateOpacity when live, so reading can change either cached
      // value.
      get {
				lock (this) {
					if (m_bWindowStarted && Visible) {
						UpdateOpacity();
					}
					int retVal = m_opacity;

					return retVal;
				}
      }
      set {
				lock (this) {
					if ((value >= MinOpacity) && (value <= MaxOpacity)) {
						if (value != Opacity) {
							// Keeps OpacityRollover at or above Opacity. With opacity 60 and
							// rollover 70, setting 90 first raises the rollover to 90 through its
							// setter and then stores 90 here, so a live window gets two
							// ApplyOpacity calls.
							if (value > OpacityRollover) {
								OpacityRollover = value;
							}
							m_opacity = value;
							if (m_bWindowStarted && Visible) {
								ApplyOpacity();
							}
						}
					} else {
						throw new ArgumentOutOfRangeException();
					}
				}
      }
    }

    /// <summary>
    /// The range is from 0 (transparent) to 100 (opaque)
    /// </summary>
		public virtual int OpacityRollover 
    {
      get {
				lock (this) {
					if (m_bWindowStarted && Visible) {
						UpdateOpacity();
					}
					int retVal = m_opacityRollover;

					return retVal;
				}
      }
      set {
				lock (this) {
					if ((value >= MinOpacity) && (value <= MaxOpacity)) {
						if (value != OpacityRollover) {
							// This is the mirror rule: with opacity 80, setting the rollover to 50
							// first drags Opacity down to 50, so both end at 50.
							if (value < Opacity) {
								Opacity = value;
							}
							m_opacityRollover = value;
							if (m_bWindowStarted && Visible) {
								ApplyOpacity();
							}
						}
					} else {
						throw new ArgumentOutOfRangeException();
					}
				}
			}
    }
		/// <summary>
		/// Inclusive bounds used by both opacity setters; Initialize starts both values at
		/// MaxOpacity.
		/// </summary>
		public const int MinOpacity = 0;
		public const int MaxOpacity = 100;

    

		private CMgdBraratiaToolPalette* m_palette;
    private ValueType m_id;
    private string m_name;
    /// <summary>
    /// Gates every Update and Apply call made by the property accessors; Initialize sets it to
    /// false.
    /// </summary>
    private bool m_bWindowStarted;
    private bool m_bAutoRollUp;
    private DockSides m_dock;
    private int m_opacity;
    private int m_opacityRollover;
    private PaletteSetStyles m_style;

    private System.Collections.Generic.List<Palette> mobjPalettes;
    /// <summary>
    /// Owned native memory: SetReactors allocates it and RemoveReactors frees it and resets the
    /// field to null.
    /// </summary>
    unsafe private PaletteSetReactorsHolder *m_objPaletteSetReactorsHolder;

    /// <summary>
    /// Counts how many of BeginClose and Close currently have at least one handler; reaching zero
    /// on removal frees the reactors holder.
    /// </summary>
    int intRefCount;




		#region Operations

    /// <summary>
    /// Monitor.Enter on the instance is the same monitor as lock(this), so subscribing is
    /// serialised with the property accessors.
    /// </summary>
    public event PaletteActivatedEventHandler PaletteActivated
    {
      add {
					try {
					Monitor.Enter(this);
					PaletteActivatedEvent =(PaletteActivatedEventHandler) Delegate.Combine(PaletteActivatedEvent, value);}
				finally{
					Monitor.Exit(this);}
				}
			remove {
        try{
					Monitor.Enter(this);
					PaletteActivatedEvent =(PaletteActivatedEventHandler) Delegate.Remove(PaletteActivatedEvent, value);}
				finally{
					Monitor.Exit(this);}
      }
    }
		private PaletteActivatedEventHandler PaletteActivatedEvent;

		/// <summary>
		/// Handlers run while the monitor is held. A handler may call back into this set on the
		/// same thread, since Monitor is reentrant, but other threads block on locked members until
		/// every handler returns.
		/// </summary>
		public void RunPaletteActivated(Object sender, PaletteActivatedEventArgs e) {
      try{
				Monitor.Enter(this);

				if (PaletteActivatedEvent != null)
					PaletteActivatedEvent(sender, e);
			}
			finally{
				Monitor.Exit(this);}
		}

		#endregion


		#region Events

    PaletteSetBeginCloseEventHandler m_BeginCloseHandler;
		public event PaletteSetBeginCloseEventHandler BeginClose {
			// MethodImplOptions.Synchronized locks the instance for instance members, which is the
			// same monitor used elsewhere here.
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add {
				// Ref count the listeners.
				SetReactors();
				// The event is counted once, when its first handler arrives. Two BeginClose
				// handlers and one Close handler give intRefCount 2; SetReactors allocates only
				// when no holder exists yet.
				if (m_BeginCloseHandler == null)
				{
					intRefCount++;
				}
				m_BeginCloseHandler = (PaletteSetBeginCloseEventHandler) System.Delegate.Combine( m_BeginCloseHandler, value);
				GC.KeepAlive(this);

			}
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove {
				// Remove the listeners.
				PaletteSetBeginCloseEventHandler myTmp = (PaletteSetBeginCloseEventHandler) System.Delegate.Remove(m_BeginCloseHandler, value);
				// The null state is captured before removal, so the count drops only on the change
				// from some handlers to none; removing a handler that was never added changes
				// nothing.
				bool bIsNull = m_BeginCloseHandler == null;
				m_BeginCloseHandler = myTmp;
				if (bIsNull == false && myTmp == null)
				{
					// With the counts above, removing the only Close handler leaves 1 and keeps
					// the holder; the holder is freed only when neither event has handlers.
					if (--intRefCount <= 0)
					{
						RemoveReactors();
					}
				}
			}
		}
		[SpecialName]
		protected void raise_BeginClose(Object sender, PaletteSetBeginCloseEventArgs e) {
			// Copying the delegate to a local keeps the null check and the invocation on the same
			// instance.
			PaletteSetBeginCloseEventHandler handler = (PaletteSetBeginCloseEventHandler) m_BeginCloseHandler;
			if (handler != null) {
				handler(sender, e);
			}
			GC.KeepAlive(this);
		}
	


    System.EventHandler m_pCloseEvent;

		public event System.EventHandler Close {
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add {
				// Ref count the listeners.

				SetReactors();
				// Follows the same counting as BeginClose: both events share intRefCount and the
				// single reactors holder.
				if (m_pCloseEvent == null)
				{
					intRefCount++;
				}
				m_pCloseEvent = (System.EventHandler)System.Delegate.Combine( m_pCloseEvent, value);
				GC.KeepAlive(this);

			}
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove {
				// Remove the listeners.
				System.EventHandler myTmp = (System.EventHandler)System.Delegate.Remove(m_pCloseEvent, value);
				bool bIsNull = m_pCloseEvent == null;
				m_pCloseEvent = myTmp;
				if (bIsNull == false && myTmp == null)
				{
					if (--intRefCount <= 0)
					{
						RemoveReactors();
					}
				}
				
			}
		}

		[SpecialName]
		protected void raise_Close(Object sender, System.EventArgs e) {
			
			System.EventHandler handler = (System.EventHandler) m_pCloseEvent;
			if (handler != null) {
				handler(sender, e);
			}
			GC.KeepAlive(this);
		}
	
    /// <summary>
    /// Refreshes name, auto-roll-up and dock from the native window before raising, so BeginClose
    /// handlers read the state at close time; the monitor is held throughout.
    /// </summary>
    internal void FireBeginClose(PaletteSetBeginCloseEventArgs e)
    {
      try{
				Monitor.Enter(this);
				UpdateName();
				UpdateAutoRollUp();
				UpdateDock();
				raise_BeginClose(this, e);
			}
			finally{
				Monitor.Exit(this);}
    }
    /// <summary>
    /// Raises Close under the monitor without refreshing the cached values first.
    /// </summary>
    internal void FireClose(System.EventArgs e)
    {	
      try{
				Monitor.Enter(this);
				raise_Close(this, e);
			}		
			finally{
				Monitor.Exit(this);}
		}

		#endregion



		

		#region Private Helper Functions
		/// <summary>
		/// Unregisters through Module1.erh, frees the native memory and clears the field, so a
		/// repeated call does nothing and the next SetReactors allocates afresh.
		/// </summary>
		internal unsafe void RemoveReactors() {
			PaletteSetReactorsHolder *rcHldr = m_objPaletteSetReactorsHolder;
			if (rcHldr != null) {
				// remove AcEdPalette reactor
				Module1.erh(rcHldr);
        
				void* disposeThis = rcHldr;
				Module1.delete(disposeThis, checked((ulong)sizeof(PaletteSetReactorsHolder)));
				m_objPaletteSetReactorsHolder = null;
			}
		}

    internal unsafe void SetReactors() {
			if (m_objPaletteSetReactorsHolder == null) {
				RemoveReactors();

				// Memory comes from Module1.@new and is initialised by Module1.erg with this
				// object. If erg throws, __allocated stays false, and the finally block frees the
				// raw memory before the exception propagates.
				PaletteSetReactorsHolder *retVal = (PaletteSetReactorsHolder *)Module1.@new(checked((ulong)sizeof(PaletteSetReactorsHolder)));
				PaletteSetReactorsHolder *value;
				bool __allocated = false;
				try {
					if (retVal != null) {
						value = Module1.erg(retVal, this);
						__allocated = true;
					}
					else {
						// When allocation returns null, the field stays null, so Veto and
						// RemoveReactors later do nothing.
						value = null;
						__allocated = true;
					}

				}
				finally {
					if (__allocated == false) {
						void* disposeThis = retVal;
						Module1.delete(disposeThis, checked((uint)sizeof(PaletteSetReactorsHolder)));
					}
				}
				m_objPaletteSetReactorsHolder = value;
			}
		}

		/// <summary>
		/// A wrapper object representing this herein exesting palette gets removed.
		/// </summary>
		/// <param name="index"></param>
		internal void RemoveWrapper(int index)
		{
			// Detach runs before RemoveAt, and the finally block disposes the wrapper even if
			// either step throws. An invalid index throws before objToRemove is assigned, so
			// nothing is disposed.
			Palette objToRemove = null;
			try{
				objToRemove = (Palette)this.mobjPalettes[index];
				objToRemove.Detach();
				this.mobjPalettes.RemoveAt(index);
			}finally{

				if(null != objToRemove)
					objToRemove.Dispose();
			}

			GC.KeepAlive(this);
		}

		/// <summary>
		/// center point for construction stuff
		/// </summary>
		/// <param name="strName"></param>
		/// <param name="cmd"></param>
		/// <param name="toolID"></param>
		private void Initialize(string strName, string cmd, Guid toolID)
		{
			// Sets the defaults: docking None, both opacities at MaxOpacity, auto-roll-up off, and
			// a style that is cached but not pushed to the native flags here.
			Monitor.Enter(this);
			m_bWindowStarted = false;
			m_dock = DockSides.None;
			m_opacity = MaxOpacity;
			m_opacityRollover = MaxOpacity;
			m_style = PaletteSetStyles.FixedSidesHorzAllowsVert | PaletteSetStyles.FixedSidesVertAllowsHorz | PaletteSetStyles.AnchoredSides | PaletteSetStyles.Resizable;
			mobjPalettes = new System.Collections.Generic.List<Palette>();
			m_id = toolID;
			m_name = strName;
			m_bAutoRollUp = false;
			Monitor.Exit(this);
		}

		#endregion

		/// <summary>
		/// These helpers take no lock themselves; the shown callers are locked getters and the Fire
		/// methods, which already hold the monitor.
		/// </summary>
		unsafe protected void UpdateAutoRollUp()
		{
			ACDialogBarMngr* dbm = Module1.fmi();
			if (dbm != null) {
				m_bAutoRollUp = Module1.fpq(dbm, (ACDialogBar*)GetPalette());
			}
			GC.KeepAlive(this);
		}
		

    unsafe protected void UpdateDock() 
		{
			ACDialogBarMngr* dbm = Module1.fmi();
			if (dbm != null) {
				// Maps native states 0 to 3 onto Left, Top, Right and Bottom, and any other value
				// onto None; without a manager, m_dock keeps its old value.
				int dbState = (int)Module1.fpp(dbm, (ACDialogBar*)GetPalette());
				switch (dbState)
				{
					case 0:
						m_dock = DockSides.Left;
						break;
					case 1:
						m_dock = DockSides.Top;
						break;
					case 2:
						m_dock = DockSides.Right;
						break;
					case 3:
						m_dock = DockSides.Bottom;
						break;
					default:
						m_dock = DockSides.None;
						break;
				}
			}
    }

		unsafe protected void ApplyAutoRollUp()
		{
			CMgdBraratiaToolPalette* pPalette = GetPalette();
			ACDialogBarMngr* pDBMng = Module1.fmi();
			if ( null != pDBMng ) {			
				// Pushes the cached flag; without a manager, nothing changes.
				Module1.fpn(pDBMng, (ACDialogBar*)pPalette, m_bAutoRollUp);
			}
			GC.KeepAlive(this);
		}
    /// <summary>
    /// DockSides.None goes to Module1.fpm and each single side to Module1.fpl; a combined value
    /// such as Left | Top matches no case and changes nothing.
    /// </summary>
    unsafe protected void ApplyDock() 
		{
			CMgdBraratiaToolPalette* pPalette = GetPalette();
			ACDialogBarMngr* pDBMng = Module1.fmi();
			if ( null != pDBMng ) {			
				switch (m_dock)
				{
					case DockSides.None:
						Module1.fpm(pDBMng, (ACDialogBar*)pPalette);
						break;
					case DockSides.Left:
						// Reading AutoRollUp here may first reload m_bAutoRollUp from the native
						// bar when the window is live.
						Module1.fpl(pDBMng, (ACDialogBar*)pPalette, CADCommonDeclarations.ACDB_DEFAULT_LEFT, AutoRollUp);
						break;
					case DockSides.Top:
						Module1.fpl(pDBMng, (ACDialogBar*)pPalette, CADCommonDeclarations.ACDB_DEFAULT_TOP, AutoRollUp);
						break;
					case DockSides.Right:
						Module1.fpl(pDBMng, (ACDialogBar*)pPalette, CADCommonDeclarations.ACDB_DEFAULT_RIGHT, AutoRollUp);
						break;
					case DockSides.Bottom:
						Module1.fpl(pDBMng, (ACDialogBar*)pPalette, CADCommonDeclarations.ACDB_DEFAULT_BOTTOM, AutoRollUp);
						break;
				}
			}
			GC.KeepAlive(this);
		}

		unsafe protected void ApplyOpacity() 
		{
			int opacityRollover = m_opacityRollover;
			int opacity = m_opacity;
			CMgdBraratiaToolPalette* ptrPal = GetPalette();
			ACDialogBarMngr* pDBMng = Module1.fmi();
			if ( null != pDBMng ) {			
				// Both values go in one call, so the native bar receives the pair the setters keep
				// ordered.
				Module1.fpk(pDBMng, ( ACDialogBar*)ptrPal, (int)(opacity), (int)(opacityRollover));
			}
			GC.KeepAlive(this);
		}

		

		/// <summary>
		/// Vetoes a pending close through the reactors holder.
		/// </summary>
		internal unsafe void Veto()
		{
			// Has effect only while a reactors holder exists, which requires a close handler to
			// have been added.
			PaletteSetReactorsHolder *pPSRH = m_objPaletteSetReactorsHolder;
			if (null != pPSRH) {
				// Veto the closing
				Module1.eri(pPSRH);
			}
			GC.KeepAlive(this);
		}
	}
}
