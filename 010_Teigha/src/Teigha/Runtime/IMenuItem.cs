/*
 * Describes a menu item that can nest child items and carries its checked, visible and enabled
 * state, text and icon, along with a Click event and an OnClicked method.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
  public interface IMenuItem
  {
    IEnumerable<IMenuItem> Items { get; }
    /// <summary>
    /// MarshalAs U1 makes each of these bools cross to native code as a single byte rather than the
    /// default four-byte boolean.
    /// </summary>
    bool Checked { [return: MarshalAs(UnmanagedType.U1)]get; [param: MarshalAs(UnmanagedType.U1)]set; }
    bool Visible { [return: MarshalAs(UnmanagedType.U1)]get; [param: MarshalAs(UnmanagedType.U1)]set; }
    bool Enabled { [return: MarshalAs(UnmanagedType.U1)]get; [param: MarshalAs(UnmanagedType.U1)]set; }
    string Text { get; set; }
    Icon Icon { get; set; }
    event EventHandler Click;
    void OnClicked(EventArgs eventArgs);
  }
}
