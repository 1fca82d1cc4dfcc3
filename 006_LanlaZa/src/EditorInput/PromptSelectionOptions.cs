/*
 * Holds the settings of an object-selection prompt as plain flags, a keyword collection and
 * add/remove messages, and raises KeywordInput when a keyword is entered. The public constructor
 * leaves everything off. The internal one turns on the flags whose ":" codes appear in a control
 * string and can load keywords. Keywords are parsed with PromptParser, which must not find a
 * prompt message in the text.
 */
using System;
using System.Collections.Generic;
using Teigha.DatabaseServices;
using System.Runtime.CompilerServices;


namespace LanlaZa.EditorInput
{
    public sealed class PromptSelectionOptions
    {
        /// <summary>
        /// All Boolean options stay false until set by a property or a control code.
        /// </summary>
        private Boolean m_allowDuplicates;

        private Boolean m_allowSubSelections;

        private Boolean m_everythingInAperture;

        private Boolean m_forceSubSelections;

        private KeywordCollection m_keywords;

        /// <summary>
        /// Messages for adding to or removing from the selection; null unless set.
        /// </summary>
        private String m_msgAdding;

        private String m_msgRemoval;

        private Boolean m_prepareOptionalDetails;

        private Boolean m_rejectObjectInNonCurrentSpace;

        private Boolean m_rejectObjectsOnLockedLayers;

        private Boolean m_rejectPaperspaceViewport;

        private Boolean m_singleOnly;

        private Boolean m_singlePickInSpace;

        /// <summary>
        /// Static, so one value is shared by every instance and thread that reads it.
        /// </summary>
        internal static PromptSelectionOptions g_currentPromptSelectionOptions;

        private SelectionTextInputEventHandler m_keywordInputEvent;

        /// <summary>
        /// Add and remove are marked Synchronized, so they lock on this instance while combining or
        /// removing the delegate.
        /// </summary>
        public event SelectionTextInputEventHandler KeywordInput
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_keywordInputEvent = (SelectionTextInputEventHandler)Delegate.Combine(m_keywordInputEvent, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_keywordInputEvent = (SelectionTextInputEventHandler)Delegate.Remove(m_keywordInputEvent, value);
                GC.KeepAlive(this);
            }
        }

        protected void raise_KeywordInput(object sender, SelectionTextInputEventArgs e)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot leave a null to invoke.
            SelectionTextInputEventHandler keywordInputEvent = m_keywordInputEvent;
            if (keywordInputEvent != null)
            {
                keywordInputEvent(sender, e);
            }
            GC.KeepAlive(this);
        }

        internal void FireKeywordInput(SelectionTextInputEventArgs e)
        {
            // This reads the field twice and passes this object as the sender, while
            // raise_KeywordInput takes the sender from its caller.
            if (m_keywordInputEvent != null)
            {
                m_keywordInputEvent(this, e);
            }
        }

        public PromptSelectionOptions()
        {
        }

        internal PromptSelectionOptions(String pPrompt, Int32 initGetFlags, String pKeywords, String pSSControls)
        {
            if (pKeywords != null)
            {
                // pPrompt is passed as the keyword text and pKeywords as the global keywords.
                SetKeywords(pPrompt, pKeywords);
            }
            // Each code is found by a substring search anywhere in pSSControls, so ":S:L" turns on
            // SingleOnly and RejectObjectsOnLockedLayers. Flags are never turned off here, and a
            // null control string throws NullReferenceException.
            if (pSSControls.IndexOf(":D") >= 0)
            {
                m_allowDuplicates = true;
            }
            if (pSSControls.IndexOf(":A") >= 0)
            {
                m_singlePickInSpace = true;
            }
            if (pSSControls.IndexOf(":E") >= 0)
            {
                m_everythingInAperture = true;
            }
            if (pSSControls.IndexOf(":N") >= 0)
            {
                m_prepareOptionalDetails = true;
            }
            if (pSSControls.IndexOf(":S") >= 0)
            {
                m_singleOnly = true;
            }
            if (pSSControls.IndexOf(":U") >= 0)
            {
                m_allowSubSelections = true;
            }
            if (pSSControls.IndexOf(":V") >= 0)
            {
                m_forceSubSelections = true;
            }
            if (pSSControls.IndexOf(":L") >= 0)
            {
                m_rejectObjectsOnLockedLayers = true;
            }
            if (pSSControls.IndexOf(":C") >= 0)
            {
                m_rejectObjectInNonCurrentSpace = true;
            }
            if (pSSControls.IndexOf(":P") >= 0)
            {
                m_rejectPaperspaceViewport = true;
            }
        }

        internal static String NormalizeMessage(String message)
        {
            if (message == null)
            {
                return null;
            }
            return PromptOptions.TrimTrailingCharacters(message);
        }

        public void SetKeywords(String keywords, String globalKeywords)
        {
            var parser = new PromptParser();
            parser.Parse(keywords, globalKeywords);
            // Any text the parser treats as a prompt makes this throw ArgumentException, and
            // m_keywords stays unchanged.
            if (0 < parser.Prompt.Length)
            {
                throw new ArgumentException("Cannot set a prompt in PromptSelectionOptions");
            }
            // The parsed collection replaces any earlier one rather than being merged into it.
            m_keywords = parser.Keywords;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Each remaining property only reads or writes its field. None is checked against the
        /// others, so for example SingleOnly and AllowDuplicates can both be true.
        /// </summary>
        public Boolean AllowDuplicates
        {
            get{ return m_allowDuplicates; }
            set{ m_allowDuplicates = value; }
        }

        public Boolean AllowSubSelections
        {
            get{ return m_allowSubSelections; }
            set{ m_allowSubSelections = value; }
        }

        public Boolean ForceSubSelections
        {
            get{ return m_forceSubSelections; }
            set{ m_forceSubSelections = value; }
        }

        public KeywordCollection Keywords
        {
            get
            {
                // Created empty on first read, so this never returns null even when no keywords
                // were set.
                if (m_keywords == null)
                {
                    m_keywords = new KeywordCollection();
                }
                return m_keywords;
            }
        }

        public String MessageForAdding
        {
            get{ return m_msgAdding; }
            set{ m_msgAdding = value; }
        }

        public String MessageForRemoval
        {
            get{ return m_msgRemoval; }
            set{ m_msgRemoval = value; }
        }

        public Boolean PrepareOptionalDetails
        {
            get{ return m_prepareOptionalDetails; }
            set{ m_prepareOptionalDetails = value; }
        }

        public Boolean RejectObjectsFromNonCurrentSpace
        {
            get{ return m_rejectObjectInNonCurrentSpace; }
            set{ m_rejectObjectInNonCurrentSpace = value; }
        }

        public Boolean RejectObjectsOnLockedLayers
        {
            get{ return m_rejectObjectsOnLockedLayers; }
            set{ m_rejectObjectsOnLockedLayers = value; }
        }

        public Boolean RejectPaperspaceViewport
        {
            get{ return m_rejectPaperspaceViewport; }
            set{ m_rejectPaperspaceViewport = value; }
        }

        public Boolean SelectEverythingInAperture
        {
            get{ return m_everythingInAperture; }
            set{ m_everythingInAperture = value; }
        }

        public Boolean SingleOnly
        {
            get{ return m_singleOnly; }
            set{ m_singleOnly = value;}
        }

        public Boolean SinglePickInSpace
        {
            get{ return m_singlePickInSpace; }
            set{ m_singlePickInSpace = value;}
        }
    }
}
