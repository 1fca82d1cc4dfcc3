/*
 * Holds option enums for the in-place text editor; both constructors store nothing.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.DatabaseServices;

namespace LanlaZa.ApplicationServices {
    public class InplaceTextEditorSettings {
        /// <summary>
        /// Powers of two, so values combine: 3 is ForceOpaqueBackground plus SelectAll.
        /// </summary>
        public enum EditFlags : int {
            ForceOpaqueBackground = 1,
            SelectAll = 2,
            CursorAtEnd = 4,
        }
        
        public enum EntityType : int {
            Default = 0,
            TableCell = 1,
            MultiAttribute = 2,
        }
        public InplaceTextEditorSettings() {}
        
        internal InplaceTextEditorSettings(IntPtr unmanagedPointer, bool autoDelete) {}
        
    }
}
