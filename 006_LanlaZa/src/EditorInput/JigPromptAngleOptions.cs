/*
 * Prompt options for reading an angle during a jig. The default value is stored as a boxed double
 * through the inherited DefaultValueWorker. GetDefaultValueString formats that value with the
 * current angular unit format. Each constructor forwards its message (and keywords, where given)
 * up the chain, then calls CommonInit itself.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Teigha.Runtime; using Teigha.Core; using Teigha.GraphicsInterface; using Teigha.DatabaseServices; using Teigha.Geometry; using Teigha.Colors; using Teigha.Customization; using Teigha.LayerManager; using Teigha.Visualize;

namespace LanlaZa.EditorInput
{
    public sealed class JigPromptAngleOptions : JigPromptGeometryOptions
    {
        #region "=== Own zone ==="

        #region "--- public ---"

        public JigPromptAngleOptions() : base("")
        {
            bool bLeaveException = false; // Variable to not leave an exception
            try
            {
                // CommonInit runs after the base constructors, so the cursor is again set to
                // crosshair and the input controls to none.
                CommonInit();
                bLeaveException = true; // If we return don't need to leave an exception
            }
            finally
            {
                if (!bLeaveException)
                (this as IDisposable).Dispose();
            }     
        }

        public JigPromptAngleOptions(string message)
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

        public JigPromptAngleOptions(string messageAndKeywords, string globalKeywords)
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

        /// <summary>
        /// Throws NullReferenceException when no default has been set. The stored object is then
        /// unboxed as a double, so a value of any other type throws InvalidCastException. The value
        /// goes to Converter.AngleToString with AngularUnitFormat.Current and -1.
        /// </summary>
        protected internal sealed override string GetDefaultValueString()
        {
            Object value = DefaultValueWorker;
            if (value == null)
                throw new NullReferenceException("Default value is not set.");
            double angle = (double)value;
            string s = LanlaZa.Runtime.Converter.AngleToString(angle,
                Teigha.Runtime.AngularUnitFormat.Current, -1);
            GC.KeepAlive(this);
            return s;
        }

        #endregion

        #region "--- internal ---"

        /// <summary>
        /// The getter unboxes DefaultValueWorker. Reading it before any default is set throws
        /// NullReferenceException, because unboxing null to double is not allowed.
        /// </summary>
        public double DefaultValue
        {
            get
            {
                return (double) DefaultValueWorker;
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
