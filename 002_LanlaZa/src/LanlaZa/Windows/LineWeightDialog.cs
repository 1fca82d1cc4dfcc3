/*
 * Holds the options and the result of a modal lineweight picker: whether ByBlock and ByLayer are
 * listed, and the selected LineWeight. The constructor sets these to true and
 * LineWeight.ByLineWeightDefault. Callers adjust them through the properties, then call
 * ShowDialog, which runs ShowModal and turns its true or false result into OK or Cancel.
 */
using System;
using System.Windows.Forms;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using LanlaZa.Windows;

namespace LanlaZa.Windows
{
	/// <summary>
	/// Manages the functionality of LineWeight selection dialog.
	/// </summary>
	public sealed partial class LineWeightDialog
	{
        /// <summary>
        /// Starts as true, so both entries are listed unless the caller turns the option off before
        /// showing the dialog.
        /// </summary>
        private bool mIncludeByBlockByLayer;
        private LineWeight m_LineWeight;

        /// <summary>
		/// Initializes a new instance of the <see cref="LineWeightDialog" /> class.
		/// </summary>
		public LineWeightDialog() {
            mIncludeByBlockByLayer = true;
            // The initial selection is the default lineweight entry rather than a specific width.
            m_LineWeight = LineWeight.ByLineWeightDefault;
        }

        /// <summary>
        /// Shows the LineWeight selection dialog.
        /// </summary>
        public DialogResult ShowDialog()
        {
            // True maps to DialogResult.OK and false maps to DialogResult.Cancel.
            DialogResult dialogResult = ShowModal().Value ? DialogResult.OK : DialogResult.Cancel;
            // Keeps the dialog object reachable until ShowModal returns, so the garbage collector
            // cannot reclaim it during the modal loop.
            GC.KeepAlive(this);
            return dialogResult;
        }

        /// <summary>
        /// Gets or sets the value indicating whether "ByBlock" and "ByLayer"
        /// entries should be included in the LineWeight list.
        /// </summary>
        /// <value>
        ///		<see langword="true"/> if "ByBlock" and "ByLayer"
        ///	entries are to be included in the LineWeight list; 
        ///	otherwise, <see langword="false"/>.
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
        /// Gets or sets the value representing the selected LineWeight.
        /// </summary>
        /// <value>
        ///	A <see cref="LineWeight"/> value representing the selected LineWeight.
        /// </value>
        public LineWeight LineWeight
        {
            get
            {
                return m_LineWeight;
            }
            set
            {
                m_LineWeight = value;
            }
        }
    }
}
