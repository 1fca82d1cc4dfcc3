/*
 * Collects the settings of a file prompt and turns them into the arguments of a single host call.
 * DoIt passes the caption, dialog name, initial directory and file name, extension list, filter
 * index and flags to Module1.icedGetFileName, then wraps its return code and chosen file in a
 * PromptFileNameResult. Caption and dialog name fall back to the message when unset, and the
 * filter string is parsed again on every DoIt. Subclasses shape the request only through the Flags
 * bit field.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Teigha.Runtime;
using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
    public abstract class PromptFileOptions
    {
        private String m_caption;

        private String m_dialogName;

        private String m_filter;

        private Int32 m_filterIndex;

        /// <summary>
        /// Bit field forwarded to the host. The open and save subclasses keep their options here as
        /// bits whose cleared state means true.
        /// </summary>
        private Int32 m_flags;

        private String m_initialDirectory;

        private String m_initialFileName;

        private String m_message;

        private Boolean m_showReadOnly;

        private protected PromptFileOptions(String message)
        {
            m_message = message;
            m_flags = 0;
            // The filter index starts at 1 and is passed to the host unchanged.
            m_filterIndex = 1;
        }

        // Asks the host for the file name (its file dialog, or the command line) and wraps the
        // answer.
        internal PromptFileNameResult DoIt()
        {
            String fileName;
            Int32 retcode = Module1.icedGetFileName(GetDialogCaption(), GetDialogName(), m_initialDirectory, m_initialFileName, GetExtensions(), m_filterIndex, m_flags, out fileName);
            // The return code becomes a status by building a throwaway PromptResult. The read-only
            // flag of the result is always false here.
            return new PromptFileNameResult(new PromptResult(retcode, null).Status, fileName, false);
        }

        private protected Int32 Flags
        {
            get{ return m_flags; }
            set{ m_flags = value; }
        }

        private protected Boolean ShowReadOnlyCore
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get{ return m_showReadOnly; }
            [param: MarshalAs(UnmanagedType.U1)]
            set{ m_showReadOnly = value; }
        }

        public Boolean AllowUrls
        {
            // Reading or writing this property always throws NotSupportedException, and so does
            // PreferCommandLine.
            [return: MarshalAs(UnmanagedType.U1)]
            get{throw new NotSupportedException();}
            [param: MarshalAs(UnmanagedType.U1)]
            set{throw new NotSupportedException();}
        }

        public String DialogCaption
        {
            get{ return GetDialogCaption(); }
            set{ m_caption = value; }
        }

        public String DialogName
        {
            get{ return GetDialogName(); }
            set{ m_dialogName = value; }
        }

        public String Filter
        {
            get{ return m_filter; }
            set{ m_filter = value; }
        }

        public Int32 FilterIndex
        {
            get{ return m_filterIndex; }
            set{ m_filterIndex = value; }
        }

        public String InitialDirectory
        {
            get{ return m_initialDirectory; }
            set
            {
                // Trailing separators are trimmed and exactly one is appended, so with a backslash
                // separator "C:\Work\\" and "C:\Work" both become "C:\Work\". Null clears the
                // setting.
                m_initialDirectory = null;
                if (value != null)
                {
                    Char separatorChar = Path.DirectorySeparatorChar;
                    String str = value.TrimEnd(new char[] { separatorChar });
                    m_initialDirectory = str + separatorChar;
                }
                GC.KeepAlive(this);
            }
        }

        public String InitialFileName
        {
            get{ return m_initialFileName; }
            set{ m_initialFileName = value; }
        }

        public String Message
        {
            get{ return m_message; }
            set{ m_message = value; }
        }

        public Boolean PreferCommandLine
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get{throw new NotSupportedException() ;}
            [param: MarshalAs(UnmanagedType.U1)]
            set{ throw new NotSupportedException(); }
        }

        private String GetCommandLinePrompt()
        {
            return m_message;
        }

        private String GetDescriptions()
        {
            if (m_filter == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            String filter = m_filter;
            // Filter must alternate descriptions and pattern lists, e.g.
            // "Drawing|*.dwg;*.dxf|All|*.*". An odd number of parts throws ArgumentException.
            String[] list = filter.Split(new char[] { '|' });
            if (list.Length % 2 != 0)
            {
                throw new ArgumentException("Bad filter string");
            }
            var sb = new StringBuilder();
            for (Int32 i = 0; i < list.Length; i = i + 2)
            {
                // Pairs with an empty description are skipped. For the example filter this gives
                // "Drawing||All": one extra '|' for the second Drawing pattern and one as the
                // separator before All.
                if (list[i].Length > 0)
                {
                    if (sb.Length != 0)
                    {
                        sb.Append('|');
                    }
                    sb.Append(list[i]);
                    String[] array = list[i + 1].Split(new char[] { ';' });
                    for (Int32 k = 0; k < array.Length - 1; k++)
                    {
                        sb.Append('|');
                    }
                }
            }
            String result = sb.ToString();
            GC.KeepAlive(this);
            return result;
        }

        private String GetDialogCaption()
        {
            // An unset caption falls back to the message, which may itself be null.
            if (m_caption != null)
            {
                GC.KeepAlive(this);
                return m_caption;
            }
            return m_message;
        }

        private String GetDialogName()
        {
            if (m_dialogName != null)
            {
                GC.KeepAlive(this);
                return m_dialogName;
            }
            String text;
            if (m_caption != null)
            {
                text = m_caption;
            }
            else
            {
                text = m_message;
            }
            if (text != null)
            {
                // Spaces become underscores, so a message "Select drawing" yields the dialog name
                // "Select_drawing"; null stays null.
                text = text.Replace(" ", "_");
            }
            GC.KeepAlive(this);
            return text;
        }

        private String GetExtensions()
        {
            if (m_filter == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            String filter = m_filter;
            String[] list = filter.Split(new char[] { '|' });
            Int32 num = list.Length;
            if (num % 2 != 0)
            {
                throw new ArgumentException("Bad filter string");
            }
            var sb = new StringBuilder();
            // i walks the pattern entries, with i - 1 as their description. Each pair becomes
            // "description|ext;ext", and pairs are joined by commas.
            for (Int32 i = 1; i < num; i = i + 2)
            {
                if (sb.Length != 0)
                {
                    sb.Append(",");
                }
                sb.Append(list[i - 1]);
                sb.Append("|");
                String[] array = list[i].Split(new char[] { ';' });
                Boolean flag = true;
                for (Int32 k = 0; k < array.Length; k++)
                {
                    String text = array[k];
                    if (!flag)
                    {
                        sb.Append(";");
                    }
                    flag = false;
                    String text2 = text.TrimStart(new char[] { ' ' });
                    // Leading spaces are trimmed and the first two characters, such as "*.", are
                    // dropped, so the example filter yields "Drawing|dwg;dxf,All|*". A pattern
                    // shorter than two characters throws ArgumentOutOfRangeException.
                    sb.Append(text2.Substring(2));
                }
            }
            String result = sb.ToString();
            GC.KeepAlive(this);
            return result;
        }
    }
}
