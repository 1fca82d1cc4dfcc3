/*
 * Holds the options and the result of a modal linetype picker: whether ByBlock and ByLayer are
 * listed, and the chosen linetype id. The constructor sets these to true and ObjectId.Null.
 * Callers adjust them through the properties before ShowDialog and read Linetype afterward.
 * ShowDialog runs ShowModal and maps its true or false result to OK or Cancel.
 */
using System;
using System.Windows.Forms;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using LanlaZa.Windows;

namespace LanlaZa.Windows
{
	/// <summary>
	/// Manages the functionality of the linetype selection dialog.
	/// </summary>
	public sealed partial class LinetypeDialog
	{
        /// <summary>
        /// Starts as true, so both entries appear unless the caller clears the option before
        /// showing the dialog.
        /// </summary>
        private bool mIncludeByBlockByLayer;
        /// <summary>
        /// Starts as ObjectId.Null, the value Linetype reports when no linetype has been chosen.
        /// </summary>
        private ObjectId mLinetypeId;

        /// <summary>
		/// Initializes a new instance of the <see cref="LinetypeDialog" /> class.
		/// </summary>
		public LinetypeDialog() {
            mIncludeByBlockByLayer = true;
            mLinetypeId = ObjectId.Null;
        }

        /// <summary>
        /// Shows the linetype selection dialog box.
        /// </summary>
        public DialogResult ShowDialog()
        {
            // A true result becomes DialogResult.OK, and anything else becomes
            // DialogResult.Cancel.
            DialogResult dialogResult = ShowModal().Value ? DialogResult.OK : DialogResult.Cancel;
            // Keeps this instance reachable until ShowModal has returned, so it cannot be
            // collected while the modal dialog is still running.
            GC.KeepAlive(this);
            return dialogResult;
        }

		/// <summary>
        /// Gets or sets the value indicating whether "ByBlock" and "ByLayer"
        /// entries should be included in the linetype list.
		/// </summary>
        /// <value>
        ///		<see langword="true"/> if "ByBlock" 
        /// and "ByLayer" entries are to be included in the linetype list; 
        /// otherwise, <see langword="false"/>.
        /// </value>
        public bool IncludeByBlockByLayer
        {
            get
            {
                return mIncludeByBlockByLayer;
            }
            set
            {
                mIncludeByBlockByLayer = value;
            }
        }
        /// <summary>
        /// Gets or sets the value representing the linetype id.
        /// </summary>
        /// <value>
        ///	An <see cref="ObjectId"/> value representing the selected linetype
        ///	or <b>ObjectId.Null</b> if no linetype has been selected.
        /// </value>
        public ObjectId Linetype
        {
            get
            {
                return mLinetypeId;
            }
            set
            {
                mLinetypeId = value;
            }
        }
    }
}
