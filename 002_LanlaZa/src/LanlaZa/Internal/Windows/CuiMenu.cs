/*
 * Wraps two kinds of native app-button entries, command items and pop items, as MenuMacro objects
 * so they can be handled as IAppButtonItem. Each constructor hands the pointer, cast to the macro
 * type, to the base class and keeps the typed pointer for GetImpObj. Disposing clears that typed
 * pointer before the base disposal runs.
 */
using Teigha.Runtime;

namespace LanlaZa.Internal.Windows
 {
     /**
     * <summary>
     * Cui access to an App Button Command item.
     * </summary>
     */
    public class AppButtonCommandItem : MenuMacro, IAppButtonItem
    {
        /// <summary>
        /// Points at the same native object the base class holds, kept here with its specific type.
        /// </summary>
        private unsafe global::IcAppButtonCommandItem* _AppButtonCommandItem;

        internal unsafe AppButtonCommandItem(IcAppButtonCommandItem* appButtonCommandItem)
            : base((IcMenuMacro*)appButtonCommandItem)
        {
            _AppButtonCommandItem = appButtonCommandItem;
        }

        internal unsafe global::IcAppButtonCommandItem* GetImpObj() => _AppButtonCommandItem;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // On explicit disposal the pointer is cleared first, and the finally block makes sure
            // base.Dispose(true) still runs if that step throws. The finalizer path goes straight
            // to the base.
            if (disposing)
            {
                try
                {
                    _AppButtonCommandItem = null;
                }
                finally
                {
                    base.Dispose(true);
                }

                return;
            }
            base.Dispose(disposing);
        }
    }

    /**
     * <summary>
     * Cui access to an App Button Pop item. A pop item is a button
     * that has a menu of sub-items that pop out from the button.
     * </summary>
     */
    public class AppButtonPopItem : MenuMacro, IAppButtonItem
    {
        private unsafe global::IcAppButtonPopItem* _AppButtonPopItem;

        internal unsafe AppButtonPopItem(IcAppButtonPopItem* appButtonPopItem)
            : base((IcMenuMacro*)appButtonPopItem)
        {
            _AppButtonPopItem = appButtonPopItem;
        }

        /// <summary>
        /// CuiProfile.GetIAppButtonItemUnMdg reads this to get the native pointer back from an
        /// IAppButtonItem.
        /// </summary>
        internal unsafe global::IcAppButtonPopItem* GetImpObj() => _AppButtonPopItem;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _AppButtonPopItem = null;
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(disposing);
        }
    }
}
