/*
 * Bundles the options for a drag prompt: the selection set being dragged, the drag callback and
 * the cursor, plus the message and keyword handling inherited from PromptEditorOptions. DoIt
 * passes the whole object to Module1.icedDragGen, which produces the PromptResult, so every option
 * must be set before the prompt runs. Both constructors validate their arguments and, if
 * validation throws, dispose the base before rethrowing.
 */
using System;
using IcCoreLibNet.Utilities;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
    public class PromptDragOptions : PromptEditorOptions 
    {
        private DragCallback m_callback;

        private DragCursor m_cursor;

        private SelectionSet m_selection;

        internal static DragCallback callback;

        private void ReleaseManagedResources() 
        {
        }

        private void CommonInit(SelectionSet selection, DragCallback callback) 
        {
            // Both the selection and the callback are required; a null for either throws
            // ArgumentNullException naming that parameter.
            if (selection == null) 
            {
                throw new ArgumentNullException("selection");
            }
            if (callback == null) 
            {
                throw new ArgumentNullException("callback");
            }
            m_selection = selection;
            m_callback = callback;
        }

        public PromptDragOptions(SelectionSet selection, String messageAndKeywords, String globalKeywords, DragCallback callback) 
            : base(messageAndKeywords, globalKeywords) 
        {
            try 
            {
                CommonInit(selection, callback);
            }
            catch 
            {
                // Disposing here releases whatever the base constructor set up, since the caller
                // never receives an object it could dispose. The exception then propagates
                // unchanged.
                Dispose(true);
                throw;
            }
        }

        public PromptDragOptions(SelectionSet selection, String message, DragCallback callback)
            : base(message) 
        {
            try 
            {
                CommonInit(selection, callback);
            }
            catch 
            {
                Dispose(true);
                throw;
            }
        }

        public Boolean AllowArbitraryInput 
        {
            // These properties only forward to the base class and add U1 marshalling of the
            // Boolean.
            [return: MarshalAs(UnmanagedType.U1)]
            get{ return base.AllowArbitraryInput; }
            [param: MarshalAs(UnmanagedType.U1)]
            set{ base.AllowArbitraryInput = value; }
        }

        public Boolean AllowNone 
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return base.AllowNone; }
            [param: MarshalAs(UnmanagedType.U1)]
            set{ base.AllowNone = value; }
        }

        public DragCallback Callback 
        {
            get { return m_callback; }
            // Unlike the constructors, this setter accepts any value, including null.
            set { m_callback = value; }
        }

        public DragCursor Cursor 
        {
            get { return m_cursor; }
            set
            {
                m_cursor = value;
            }
        }

        public SelectionSet Selection {
            get {
                return m_selection;
            }
        }

        protected internal override PromptResult DoIt()
        {
            PromptResult result = Module1.icedDragGen(this);
            GC.KeepAlive(this);
            return result;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean A_0) 
        {
            if (A_0) 
            {
                // The base is disposed in finally, so it runs even if releasing managed resources
                // throws. The false path skips managed cleanup and only disposes the base.
                try 
                {
                    ReleaseManagedResources();
                }
                finally 
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
