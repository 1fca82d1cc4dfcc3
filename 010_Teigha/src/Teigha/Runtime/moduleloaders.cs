/*
 * Declares six handler signatures for module loading, loaded, unloading, unloaded, load-aborted
 * and unload-aborted notifications, each taking a DynamicLinkerEventArgs. It also declares value
 * types sized for a dynamic linker reactor and a module.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
  public delegate void ModuleLoadedEventHandler(Object sender, DynamicLinkerEventArgs e);
  public delegate void ModuleUnloadedEventHandler(Object sender, DynamicLinkerEventArgs e);
  public delegate void ModuleLoadingEventHandler(Object sender, DynamicLinkerEventArgs e);
  public delegate void ModuleUnloadingEventHandler(Object sender, DynamicLinkerEventArgs e);
  public delegate void ModuleLoadAbortedEventHandler(Object sender, DynamicLinkerEventArgs e);
  public delegate void ModuleUnloadAbortedEventHandler(Object sender, DynamicLinkerEventArgs e);

  /// <summary>
  /// Size pads this struct to 32 bytes although only its first 8-byte field is named; OdMgRxModule
  /// below likewise reserves 24 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 32)]
  internal struct OdMgDynamicLinkerReactor
  {
    private long _native;
  }

  [StructLayout(LayoutKind.Sequential, Size = 24)]
  internal struct OdMgRxModule
  {
    private long _native;
  }
}
