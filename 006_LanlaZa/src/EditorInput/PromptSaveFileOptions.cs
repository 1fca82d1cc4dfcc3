/*
 * Requests a save-file dialog. Flags starts at 1, and each option is an inverted bit, 11 (2048),
 * 15 (32768) or 17 (131072), that is set when the option is false, so all three read true by
 * default.
 */
using System;
using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput 
{
    public class PromptSaveFileOptions : PromptFileOptions 
    {
        public PromptSaveFileOptions(String message) 
            : base(message) 
        {
            Flags = 1;
        }

        public Boolean DeriveInitialFilenameFromDrawingName 
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return (Int16)(~(Flags >> 11) & 1) != 0; }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (!value) { Flags = Flags | 2048; }
                else { Flags = Flags & -2049; }
            }
        }

        public Boolean DisplaySaveOptionsMenuItem
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get{ return (Int16)(~(Flags >> 15) & 1) != 0; }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Setting the property false sets the bit and true clears it. For example, turning
                // off only this option gives Flags 1 | 32768 = 32769.
                if (!value)
                {
                    Flags = Flags | 32768;
                }
                else
                {
                    Flags = Flags & -32769;
                }
            }
        }

        public Boolean ForceOverwriteWarningForScriptsAndLisp
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get{ return (Int16)(~(Flags >> 17) & 1) != 0; }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (!value)
                {
                    Flags = Flags | 131072;
                }
                else
                {
                    Flags = Flags & -131073;
                }
            }
        }
    }
}
