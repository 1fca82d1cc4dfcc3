/*
 * Requests an open-file dialog and stores its two options as inverted bits of Flags. A set bit 8
 * (256) means SearchPathW is false, and a set bit 9 (512) means TransferRemoteFiles is false, so
 * the constructor leaves Flags at 256.
 */
using System;
using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
    public class PromptOpenFileOptions : PromptFileOptions
    {
        public PromptOpenFileOptions(String message)
             : base(message)
        {
            Flags = 0;
            SearchPathW = false;
            TransferRemoteFiles = true;
        }

        public Boolean SearchPathW
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get{ return (Int16)(~(Flags >> 8) & 1) != 0; }
            [param: MarshalAs(UnmanagedType.U1)]
            set{if (!value){ Flags |= 256;} else{ Flags &= -257;}}
        }

        public Boolean TransferRemoteFiles
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get{ return (Int16)(~(Flags >> 9) & 1) != 0; }
            [param: MarshalAs(UnmanagedType.U1)]
            set{if (!value){Flags |= 512;}else{Flags &= -513;}}
        }
    }
}
