/*
 * Builds a managed menu tree and connects it to native context menus. Menu keeps its children in
 * an ArrayList, and each MenuItemCollection view reads and writes that list directly, so items
 * added through MenuItems land in the owner's list. Every MenuItem takes a process-wide numeric id
 * when it is constructed. When the provider's onCommand receives a chosen id,
 * ContextMenuExtensionImpl walks the tree depth first and raises Click on the first item whose id
 * matches. ContextMenuExtension keeps a single attached native context in m_impl, so registering
 * twice throws and Unregister requires a prior Register.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace LanlaZa.Windows
{
    /// <summary>
    /// Represents an LanlaZa menu.
    /// </summary>
    ///
    public abstract class Menu
    {
        /// <summary>
        /// Shared backing store for every MenuItemCollection created over this menu. It is internal
        /// so the collection can reach it directly.
        /// </summary>
        internal ArrayList m_menuItems;

        protected Menu()
        {
            m_menuItems = new ArrayList();
        }

        /// <summary>
        /// Returns a fresh wrapper on each access. No items are copied, so changes made through any
        /// wrapper alter m_menuItems.
        /// </summary>
        public MenuItemCollection MenuItems => new MenuItemCollection(this);
    }

    /// <summary>
    /// Represents an item in a menu.
    /// </summary>
    ///
    public class MenuItem : Menu
    {
        private uint m_id;
        private bool m_checked;
        private bool m_enabled;
        private Icon m_icon;
        private EventHandler m_pClickEvent;
        private string m_text;
        private string m_value;
        private bool m_visible;
        /// <summary>
        /// Static counter shared by all MenuItem instances. Each constructor increments it before
        /// reading it, so the first item gets id 1 and the second id 2.
        /// </summary>
        private static uint m_menuID = 0;

        /// <summary>
        /// Routes a command id down the tree. An item with children forwards the id to every child
        /// and never checks its own id, while a leaf raises Click only when the id matches.
        /// Example: parent id 1 with children 2 and 3; OnCommand(3) reaches child 3 and fires its
        /// handlers, and OnCommand(1) fires nothing.
        /// </summary>
        internal void OnCommand(uint id)
        {
            if (m_menuItems.Count != 0)
            {
                // The foreach casts each entry to MenuItem, so a non-MenuItem added through the
                // IList object overloads throws InvalidCastException here.
                foreach (MenuItem mi in m_menuItems)
                {
                    mi.OnCommand(id);
                }
            }
            else if (id == m_id)
            {
                if (null != m_pClickEvent)
                {
                    m_pClickEvent(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Checked, Enabled, Visible and Icon have only getters in this class, so the values set
        /// here hold for the life of the item, with Icon left null.
        /// </summary>
        public MenuItem(string value)
        {
            m_text = value;
            m_visible = true;
            m_enabled = true;
            m_checked = false;
            m_value = String.Empty;
            m_menuID++;
            m_id = m_menuID;
        }

        /// <summary>
        /// Gets the checked state of the menu item.
        /// </summary>
        ///
        public bool Checked
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { return m_checked; }
        }

        /// <summary>
        /// Gets whether the menu item is enabled.
        /// </summary>
        ///
        public bool Enabled
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { return m_enabled; }
        }

        /// <summary>
        /// Gets whether the menu item is visible.
        /// </summary>
        ///
        public bool Visible
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { return m_visible; }
        }

        /// <summary>
        /// Gets the menu item icon.
        /// </summary>
        ///
        public Icon Icon
        {
            get
            {
                return m_icon;
            }
        }

        /// <summary>
        /// Gets or sets the caption text for the menu item.
        /// </summary>
        ///
        public String Text
        {
            get
            {
               return m_text;
            }
            set
            {
                m_text = value;
            }
        }

        /// <summary>
        /// Event is fired when the MenuItem is clicked. Usually used to process a command.
        /// </summary>
        ///
        public event EventHandler Click
        {
            add
            {
                m_pClickEvent += value;
                System.GC.KeepAlive(this);
            }
            remove
            {
                m_pClickEvent -= value;
                System.GC.KeepAlive(this);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_Click(Object sender, EventArgs e)
        {
            // Copying the delegate to a local before the null test means a handler removed by
            // another thread between the test and the call cannot leave a null delegate to invoke.
            EventHandler pClickEvent = m_pClickEvent;
            if (pClickEvent != null)
                pClickEvent(sender, e);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Compared with the reported id in ContextMenuExtensionImpl.FireClickEvent.
        /// </summary>
        internal uint ID => m_id;
    }

    /// <summary>
    /// Collection of MenuItems that are owned by a Menu.
    /// </summary>
    ///
    public sealed class MenuItemCollection : IList
    {
        /// <summary>
        /// The collection holds no items of its own; every member forwards to this owner's
        /// m_menuItems.
        /// </summary>
        private Menu m_owner;

        public MenuItemCollection(Menu owner)
        {
            m_owner = owner;
        }

        /// <summary>
        /// The object-typed IList members accept any value. Only the MenuItem overloads restrict
        /// the type.
        /// </summary>
        int IList.Add(Object value)
        {
            int result = m_owner.m_menuItems.Add(value);
            System.GC.KeepAlive(this);
            return result;
        }

        public int Add(MenuItem value)
        {
            int result = m_owner.m_menuItems.Add(value);
            System.GC.KeepAlive(this);
            return result;
        }

        [return:MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(Object value)
        {
            bool result = m_owner.m_menuItems.Contains(value);
            System.GC.KeepAlive(this);
            return result;
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public bool Contains(MenuItem value)
        {
            bool result = m_owner.m_menuItems.Contains(value);
            System.GC.KeepAlive(this);
            return result;
        }

        int IList.IndexOf(Object value)
        {
            int result = m_owner.m_menuItems.IndexOf(value);
            System.GC.KeepAlive(this);
            return result;
        }

        public int IndexOf(MenuItem value)
        {
            int result = m_owner.m_menuItems.IndexOf(value);
            System.GC.KeepAlive(this);
            return result;
        }

        void IList.Insert(int index, Object value)
        {
            m_owner.m_menuItems.Insert(index, value);
            System.GC.KeepAlive(this);
        }

        public void Insert(int index, MenuItem value)
        {
            m_owner.m_menuItems.Insert(index, value);
            System.GC.KeepAlive(this);
        }

        void IList.Remove(Object value)
        {
            m_owner.m_menuItems.Remove(value);
            System.GC.KeepAlive(this);
        }

        public void Remove(MenuItem value)
        {
            m_owner.m_menuItems.Remove(value);
            System.GC.KeepAlive(this);
        }

        void ICollection.CopyTo(Array arr, int index)
        {
            m_owner.m_menuItems.CopyTo(arr, index);
            System.GC.KeepAlive(this);
        }

        public void CopyTo(MenuItem[] arr, int index)
        {
            m_owner.m_menuItems.CopyTo(arr, index);
            System.GC.KeepAlive(this);
        }

        public void Clear()
        {
            m_owner.m_menuItems.Clear();
            System.GC.KeepAlive(this);
        }

        public void RemoveAt(int index)
        {
            m_owner.m_menuItems.RemoveAt(index);
            System.GC.KeepAlive(this);
        }

        public IEnumerator GetEnumerator()
        {
            IEnumerator result = m_owner.m_menuItems.GetEnumerator();
            System.GC.KeepAlive(this);
            return result;
        }

        public int Count
        {
            get
            {
                int count = m_owner.m_menuItems.Count;
                System.GC.KeepAlive(this);
                return count;
            }
        }

        public bool IsFixedSize
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }

        public bool IsReadOnly
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }

        /// <summary>
        /// Casts on read, so an entry that is not a MenuItem throws InvalidCastException here,
        /// while the object indexer returns it unchanged.
        /// </summary>
        public MenuItem this[int index]
        {
            get
            {
                MenuItem menuItem = (MenuItem)m_owner.m_menuItems[index];
                System.GC.KeepAlive(this);
                return menuItem;
            }

            set
            {
                m_owner.m_menuItems[index] = value;
                System.GC.KeepAlive(this);
            }
        }

        object IList.this[int index]
        {
            get
            {
                Object result = m_owner.m_menuItems[index];
                System.GC.KeepAlive(this);
                return result;
            }

            set
            {
                m_owner.m_menuItems[index] = value;
                System.GC.KeepAlive(this);
            }
        }

        bool ICollection.IsSynchronized
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }

        /// <summary>
        /// Returns this wrapper. Because Menu.MenuItems creates a new wrapper on each access, locks
        /// taken on different wrappers of the same menu do not exclude one another.
        /// </summary>
        Object ICollection.SyncRoot
        {
            get { return this; }
        }
    }

    /// <summary>
    /// Represents a context menu that gets displayed when the user right-clicks in the graphics area.
    /// </summary>
    ///
    public class ContextMenuExtension : Menu
    {
        //***********************************************************************
        // Nested Types
        //***********************************************************************

        /// <summary>
        /// Menu provider that manages the actual registration or a context menu to the system.
        /// </summary>
        ///
        private sealed class ContextMenuExtensionImpl : RXObject, IIcMgdMenuProvider
        {
            private unsafe HMENU__* m_menu;
            /// <summary>
            /// Back reference that onCommand uses to reach the menu tree this provider serves.
            /// </summary>
            public ContextMenuExtension m_owner;

            /// <summary>
            /// Starts the base wrapper with no pointer, then attaches the native menu context that
            /// CreateMgdMenuContext builds around this provider, so GetImpObj returns that pointer
            /// afterwards.
            /// </summary>
            internal unsafe ContextMenuExtensionImpl(ContextMenuExtension owner)
                : base(IntPtr.Zero, true)
            {
                m_owner = owner;
                Attach(new IntPtr(global::Module1.CreateMgdMenuContext(this)), true);
            }

            internal unsafe IcMgdMenuContext* GetImpObj()
            {
                void* pointer = UnmanagedObject.ToPointer();
                System.GC.KeepAlive(this);
                return (IcMgdMenuContext*)pointer;
            }

            /// <summary>
            /// Depth-first search that stops at the first match. Each item's own id is tested
            /// before its children, and a true result propagates up so no later sibling is visited.
            /// Example: item A (id 4) with child B (id 5), then item C (id 6); for id 5 the search
            /// tests A, recurses into B, fires B.Click and returns true without reaching C.
            /// </summary>
            [return:MarshalAs(UnmanagedType.U1)]
            private bool FireClickEvent(uint menuItemId, MenuItemCollection menuItems)
            {
                IEnumerator menuIter = menuItems.GetEnumerator();
                try
                {
                    while (menuIter.MoveNext())
                    {
                        MenuItem mi = (MenuItem)menuIter.Current;
                        if (menuItemId == mi.ID)
                        {
                            mi.raise_Click(mi, EventArgs.Empty);
                            System.GC.KeepAlive(this);
                            return true;
                        }
                        else if (0 < mi.MenuItems.Count)
                        {
                            if (FireClickEvent(menuItemId, mi.MenuItems))
                            {
                                System.GC.KeepAlive(this);
                                return true;
                            }
                        }
                    }
                }
                finally
                {
                    // Non-generic enumerators need not implement IDisposable, so disposal happens
                    // only when the runtime type supports it, as foreach does.
                    if (menuIter is IDisposable d)
                    {
                        d.Dispose();
                    }
                }
                System.GC.KeepAlive(this);
                return false;
            }

            /// <summary>
            /// IIcMgdMenuProvider callback that receives the chosen item's id. An id matching no
            /// item raises nothing, because the result of FireClickEvent is discarded.
            /// </summary>
            public void onCommand(uint menuItemId)
            {
                FireClickEvent(menuItemId, m_owner.MenuItems);
                System.GC.KeepAlive(this);
            }
        }

        //***********************************************************************
        // Member Fields
        //***********************************************************************

        private ContextMenuExtensionImpl m_impl;
        private EventHandler m_pPopupEvent;
        private String m_title;

        //***********************************************************************
        // Constructors
        //***********************************************************************

        /// <summary>
        /// Initializes a new instance of the ContextMenuExtension class.
        /// </summary>
        public ContextMenuExtension()
        {
            // m_impl stays null until Register runs. Register and Unregister both use that null
            // check to detect the current state.
            m_impl = null;
            m_title = String.Empty;
        }

        /// <summary>
        /// Gets or sets the title of the context menu.
        /// </summary>
        ///
        public String Title
        {
            get
            {
                return m_title;
            }
            set
            {
                m_title = value;
            }
        }

        /// <summary>
        /// Event is fired before the context menu is displayed to the user. This event provides an opportunity to
        /// modify the contents of the context menu dynamically.
        /// </summary>
        ///
        public event EventHandler Popup
        {
            add
            {
                m_pPopupEvent += value;
                System.GC.KeepAlive(this);
            }
            remove
            {
                m_pPopupEvent -= value;
                System.GC.KeepAlive(this);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_Popup(Object sender, EventArgs e)
        {
            if (m_pPopupEvent != null)
                m_pPopupEvent(sender, e);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Register the context menu extension for the specified runtime class.
        /// </summary>
        internal unsafe void Register(RXClass runtimeClass)
        {
            // Allows only one native context per extension: a second Register throws instead of
            // attaching another provider.
            if (null != m_impl)
            {
                throw new InvalidOperationException("Context menu extension already registered");
            }

            ContextMenuExtensionImpl impl = new ContextMenuExtensionImpl(this);
            global::Module1.icedAddObjectContextMenu((global::OdRxClass*)runtimeClass.UnmanagedObject.ToPointer(), (global::IcEdUIContext*)impl.GetImpObj());
            // Assigned only after the native add call returns, so an exception from that call
            // leaves the extension unregistered and Register can be retried.
            m_impl = impl;
        }

        /// <summary>
        /// Unregister the context menu extension for the specified runtime class.
        /// </summary>
        public unsafe void Unregister(RXClass runtimeClass)
        {
            if (null == m_impl)
            {
                throw new InvalidOperationException("Context menu extension not registered");
            }

            global::Module1.icedRemoveObjectContextMenu((global::OdRxClass*)runtimeClass.UnmanagedObject.ToPointer(), (global::IcEdUIContext*)m_impl.GetImpObj());
            // Clearing m_impl lets Register be called again later, which then builds a new native
            // context.
            m_impl = null;
        }
    }
}
