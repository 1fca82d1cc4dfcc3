using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Teigha.Runtime; using Teigha.Core; using Teigha.GraphicsInterface; using Teigha.DatabaseServices; using Teigha.Geometry; using Teigha.Colors; using Teigha.Customization; using Teigha.LayerManager; using Teigha.Visualize;

namespace LanlaZa.EditorInput
{
    public sealed class JigPromptStringOptions : JigPromptOptions
    {
        #region "=== Own zone ==="

        #region "--- public ---"

        public JigPromptStringOptions() : base("")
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

        public JigPromptStringOptions(string message)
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

        public JigPromptStringOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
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

        #endregion

        #region "--- internal ---"

        public string DefaultValue
        {
            get
            {
                return (string)DefaultValueWorker;
            }
            set
            {
                DefaultValueWorker = value;
            }
        }
        #endregion


        #endregion
    }
}
