using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Colors;
using Teigha.Runtime;

namespace LanlaZa.ApplicationServices
{
    /// <summary>
    /// Specifies the settings used to start an <see cref="InplaceTextEditor"/>.
    /// </summary>
	public class InplaceTextEditorSettings
	{
        /// <summary>
        /// Available entity types.
        /// </summary>
        public enum EntityType
        {
            /// <summary>
            /// Unspecified entity type.
            /// </summary>
            Default = 0,
            /// <summary>
            /// Specifies a table cell entity type.
            /// </summary>
            TableCell = 1,
            /// <summary>
            /// Specifies a multiline attribute entity type.
            /// </summary>
            MultiAttribute = 2
        };

        /// <summary>
        /// Available edit flags specifying additional editing attributes.
        /// </summary>
        public enum EditFlags
        {
            /// <summary>
            /// Specifies whether the text editor should use an 
            /// opaque background when drawing.
            /// </summary>
            ForceOpaqueBackground = 1,
            /// <summary>
            /// Specifies whether the text editor should select all the 
            /// existing text when text editing starts.
            /// </summary>
            SelectAll = 2,
            /// <summary>
            /// Specifies whether the cursor should be positioned to 
            /// the end of the existing text when text editing starts.
            /// </summary>
            CursorAtEnd = 4
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="InplaceTextEditorSettings" /> class.
		/// </summary>
        public InplaceTextEditorSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InplaceTextEditorSettings" /> class.
        /// </summary>
        internal InplaceTextEditorSettings(IntPtr unmanagedPointer, bool autoDelete)
        {
        }
    }

    /// <summary>
    /// Provides access to the inplace text editor.
    /// </summary>
    public class InplaceTextEditor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InplaceTextEditor" /> class.
        /// </summary>
        public InplaceTextEditor()
        {
        }

        /// <summary>
        /// Starts the inplace text editor on the given MText with the given settings.
        /// </summary>
        public static unsafe void Invoke(MText mtext, InplaceTextEditorSettings settings)
        {
            Module1.InvokeInplaceTextEditor((OdDbMText*)mtext.UnmanagedObject.ToPointer(), settings);
            GC.KeepAlive(mtext);
        }
    }
}
