/*
 * Base for all jig prompt options. It adds a cursor type and user input controls to PromptOptions,
 * and it turns the native drag status returned from a jig prompt into a PromptResult status. Each
 * constructor passes the message (and keywords) to PromptOptions, then CommonInit sets a crosshair
 * cursor and no input controls. JigPrompts calls CalculateResult right after each native acquire
 * call returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Teigha.Runtime; using Teigha.Core; using Teigha.GraphicsInterface; using Teigha.DatabaseServices; using Teigha.Geometry; using Teigha.Colors; using Teigha.Customization; using Teigha.LayerManager; using Teigha.Visualize;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
    public abstract class JigPromptOptions : PromptOptions
    {
        #region "=== Own zone ==="

        #region "--- private ---"

        private CursorType m_cursorType;
        private UserInputControls m_uic;

        private void DeleteUnmanagedObject_JigPromptOptionBase()
        {
        }

        #endregion

        #region "--- protected ---"

        protected internal JigPromptOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
        {
            // The flag marks that initialization finished; while it is still false, the finally
            // block disposes the object.
            bool bLeaveException = false; // Variable to not leave an exception
            try
            {
                CommonInit();
                bLeaveException = true; // If we return don't need to leave an exception
            }
            finally
            {
                if (!bLeaveException)
                (this as IDisposable).Dispose();
            }
        }

        protected internal JigPromptOptions(string message)
            : base(message)
        {
            bool bLeaveException = false; // Variable to not leave an exception
            try
            {
                CommonInit();
                bLeaveException = true; // If we return don't need to leave an exception
            }
            finally
            {
                if (!bLeaveException)
                (this as IDisposable).Dispose();
            }
        }

        protected internal JigPromptOptions()
            : base("")
        {
            bool bLeaveException = false; // Variable to not leave an exception
            try
            {
                CommonInit();
                bLeaveException = true; // If we return don't need to leave an exception
            }
            finally
            {
                if (!bLeaveException)
                (this as IDisposable).Dispose();
            }
        }

        /// <summary>
        /// The tests run in order. Any status numerically above kNormal counts as a keyword pick
        /// and is handled before any named status is checked. Only kNull can bring in a default
        /// value or a default keyword.
        /// </summary>
        protected internal void CalculateResult(IcEdJig.DragStatus status,
            PromptResult result)
        {
            // The keyword index is the status value minus one. For example, a status whose integer
            // value is 3 (if that is above kNormal) returns the GlobalName of Keywords[2].
            if ((int)status > (int)IcEdJig.DragStatus.kNormal)
            {
                result.SetStatus(PromptStatus.Keyword);
                KeywordCollection keywords = Keywords;
                result.SetStringResult(keywords[(int)status - 1].GlobalName);
            }
            else if (status == IcEdJig.DragStatus.kCancel)
            {
                result.SetStatus(PromptStatus.Cancel);
            }
            else if (status == IcEdJig.DragStatus.kNull)
            {
                // An empty reply picks, in order of precedence, the default value when
                // UseDefaultValue is set, then the default keyword, and otherwise the None status.
                if (UseDefaultValue)
                {
                    result.SetStatus(PromptStatus.OK);
                    result.SetValue(DefaultValueWorker);
                }
                else if (HasDefaultKeyword)
                {
                    result.SetStatus(PromptStatus.Keyword);
                    result.SetStringResult(Keywords.Default);
                }
                else
                {
                    result.SetStatus(PromptStatus.None);
                }
            }
            else if (status == IcEdJig.DragStatus.kNormal)
            {
                result.SetStatus(PromptStatus.OK);
            }
            else if (status == IcEdJig.DragStatus.kModeless)
            {
                result.SetStatus(PromptStatus.Modeless);
            }
            else
            {
                // Any other status not tested above, at or below kNormal, ends up here as Other.
                result.SetStatus(PromptStatus.Other);
            }
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Called by every constructor in the options hierarchy, so it resets both fields whenever
        /// a derived constructor calls it again.
        /// </summary>
        protected internal void CommonInit()
        {
            m_cursorType = CursorType.Crosshair;
            m_uic = UserInputControls.None;
        }

        #endregion


        #region "--- public ---"

        public CursorType Cursor
        {
            get
            {
                return m_cursorType;
            }
            set
            {
                m_cursorType = value;
            }
        }

        public UserInputControls UserInputControls
        {
            get
            {
                return m_uic;
            }
            set
            {
                m_uic = value;
            }
        }
        #endregion

        #region "--- non-public ---"

        /// <summary>
        /// Disposes this level and then PromptOptions. The base call is in a finally block so it
        /// runs even if this level's cleanup throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DeleteUnmanagedObject_JigPromptOptionBase();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else base.Dispose(disposing);
        }
        #endregion


        #endregion
    }
}
