/*
 * Prompt front end handed to a jig. Each Acquire method builds or takes a set of options, records
 * the options and a fresh result, and calls the matching native Module1 routine with the jig and
 * the formatted prompt. It then stores the returned value and lets the options set the result
 * status from the drag status. The last options, result and drag status stay readable through
 * internal properties until the next Acquire call replaces them.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime; using Teigha.Core; using Teigha.GraphicsInterface; using Teigha.DatabaseServices; using Teigha.Geometry; using Teigha.Colors; using Teigha.Customization; using Teigha.LayerManager; using Teigha.Visualize;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
    public sealed partial class JigPrompts : IDisposable
    {
        /// <summary>
        /// m_jig is fixed at construction. The other fields are overwritten by every Acquire call.
        /// m_FirstTime starts false and only changes through its setter.
        /// </summary>
        private Jig m_jig;
        private PromptResult m_result;
        private IcEdJig.DragStatus m_dragStatus;
        private JigPromptOptions m_options;
        private bool m_FirstTime;

        private void DeleteUnmanagedObject_JigPrompts()
        {
        }

        #region ed_userinputcontrols

        /// <summary>
        /// Maps bit flags to another set of bit values, one test per input bit. Bits 0x0004,
        /// 0x0008, 0x0010, 0x0020, 0x0040, 0x0100, 0x0800 and 0x8000 add their value when set. Bits
        /// 0x0002, 0x0080 and 0x0400 add theirs when clear. For example, an input of 0 gives
        /// 4194304 + 256 + 64 + 1 = 4194625.
        /// </summary>
        int ConvertUserInputControls(int userInputControls)
        {
            int intCntrl = 0;
            // This line starts the sum instead of adding to it. When bit 0x0001 is set the total
            // starts at 0, so an input of 0x0001 alone gives 256 + 64 + 1 = 321.
            if ((userInputControls & 0x0001) > 0) { intCntrl = 0; } else { intCntrl = 4194304; }
            if ((userInputControls & 0x0002) <= 0) { intCntrl = intCntrl + 256; }
            if ((userInputControls & 0x0004) > 0) { intCntrl = intCntrl + 262144; }
            if ((userInputControls & 0x0008) > 0) { intCntrl = intCntrl + 524288; }
            if ((userInputControls & 0x0010) > 0) { intCntrl = intCntrl + 8; }
            if ((userInputControls & 0x0020) > 0) { intCntrl = intCntrl + 2; }
            if ((userInputControls & 0x0040) > 0) { intCntrl = intCntrl + 4; }
            if ((userInputControls & 0x0080) <= 0) { intCntrl = intCntrl + 64; }
            if ((userInputControls & 0x0100) > 0) { intCntrl = intCntrl + 131072; }
            if ((userInputControls & 0x0400) <= 0) { intCntrl = intCntrl + 1; }
            if ((userInputControls & 0x0800) > 0) { intCntrl = intCntrl + 128; }
            if ((userInputControls & 0x8000) > 0) { intCntrl = intCntrl + 65536; }

            return intCntrl;
        }
        #endregion


        /// <summary>
        /// Only Jig.Prompts creates this, so each jig has exactly one JigPrompts bound to it.
        /// </summary>
        internal JigPrompts(Jig objJig)
        {
            m_jig = objJig;
        }

        #region "--- Prompt ---"

        /// <summary>
        /// The convenience overloads build fresh options from their strings and forward to the
        /// overload that takes options, so every path ends in the same native call.
        /// </summary>
        public PromptDoubleResult AcquireAngle()
        {
            return AcquireAngle(new JigPromptAngleOptions());
        }

        public PromptDoubleResult AcquireAngle(string message)
        {
            return AcquireAngle(new JigPromptAngleOptions(message));
        }

        public PromptDoubleResult AcquireAngle(string messageAndKeywords, string globalKeywords)
        {
            return AcquireAngle(new JigPromptAngleOptions(messageAndKeywords, globalKeywords));
        }

        public PromptDoubleResult AcquireDistance()
        {
            return AcquireDistance(new JigPromptDistanceOptions());
        }

        public PromptDoubleResult AcquireDistance(string message)
        {
            return AcquireDistance(new JigPromptDistanceOptions(message));
        }

        public PromptDoubleResult AcquireDistance(string messageAndKeywords, string globalKeywords)
        {
            return AcquireDistance(new JigPromptDistanceOptions(messageAndKeywords, globalKeywords));
        }

        public PromptPointResult AcquirePoint(string messageAndKeywords, string globalKeywords)
        {
            return AcquirePoint(new JigPromptPointOptions(messageAndKeywords, globalKeywords));
        }

        public PromptPointResult AcquirePoint(string message)
        {

            return AcquirePoint(new JigPromptPointOptions(message));
        }

        public PromptPointResult AcquirePoint()
        {
            return AcquirePoint(new JigPromptPointOptions());
        }

        public PromptResult AcquireString()
        {
            return AcquireString(new JigPromptStringOptions());
        }

        public PromptResult AcquireString(string message)
        {
            return AcquireString(new JigPromptStringOptions(message));
        }

        public PromptResult AcquireString(string messageAndKeywords, string globalKeywords)
        {
            return AcquireString(new JigPromptStringOptions(messageAndKeywords, globalKeywords));
        }

        // Each overload hands the options to the native jig, which answers with a drag status and
        // the value; the options turn the status into the result's status (OK, keyword, none, ...).
        public PromptDoubleResult AcquireAngle(JigPromptAngleOptions options)
        {
            double value;
            PromptDoubleResult result = new PromptDoubleResult();
            // The options and result are recorded before the native call, so Options and Result
            // already hold this request while the call is running.
            m_options = options;
            m_result = result;
            // The native call blocks until the drag ends. It returns the drag status and writes
            // the angle to value.
            m_dragStatus = Module1.icedJigAcquireAngle(m_jig, options.FormatPrompt(), out value);
            result.Value = value;
            // Runs last, so the status is set on a result whose value has already been filled in.
            options.CalculateResult(m_dragStatus, result);
            GC.KeepAlive(this);
            return result;
        }

        public PromptDoubleResult AcquireDistance(JigPromptDistanceOptions options)
        {
            double value;
            PromptDoubleResult result = new PromptDoubleResult();
            m_options = options;
            m_result = result;
            m_dragStatus = Module1.icedJigAcquireDouble(m_jig, options.FormatPrompt(), out value);
            result.Value = value;
            options.CalculateResult(m_dragStatus, result);
            GC.KeepAlive(this);
            return result;
        }

        public PromptPointResult AcquirePoint(JigPromptPointOptions options)
        {
            Point3d value;
            PromptPointResult result = new PromptPointResult();
            m_options = options;
            m_result = result;
            m_dragStatus = Module1.icedJigAcquirePoint(m_jig, options.FormatPrompt(), out value);
            result.Value = value;
            options.CalculateResult(m_dragStatus, result);
            GC.KeepAlive(this);
            return result;
        }

        public PromptResult AcquireString(JigPromptStringOptions options)
        {
            string value;
            PromptResult result = new PromptResult();
            m_options = options;
            m_result = result;
            m_dragStatus = Module1.icedJigAcquireString(m_jig, options.FormatPrompt(), out value);
            // For strings, the text is stored with SetStringResult instead of a Value property.
            result.SetStringResult(value);
            options.CalculateResult(m_dragStatus, result);
            GC.KeepAlive(this);
            return result;
        }

        #endregion  Prompt

        #region "--- internal ---"

        internal IcEdJig.DragStatus DragStatus
        {
            get
            {
                return m_dragStatus;
            }
        }

        internal PromptResult Result
        {
            get
            {
                return m_result;
            }
        }

        internal JigPromptOptions Options
        {
            get
            {
                return m_options;
            }
        }

        /// <summary>
        /// Plain storage; this class never reads or sets it, apart from this accessor pair.
        /// </summary>
        internal bool FirstTime
        {
            get
            {
                return m_FirstTime;
            }
            set
            {
                m_FirstTime = value;
            }
        }

        #endregion

        #region "--- non-public ---"

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                DeleteUnmanagedObject_JigPrompts();
            }
        }
        #endregion

        /// <summary>
        /// Disposal only runs this class's cleanup; the jig and the last options are not disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
