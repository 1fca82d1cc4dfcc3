/*
 * The registry root of a configuration section: the predefined key the native handle names
 * (HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE), and the construction from that handle as an IntPtr.
 */
using System;
using Microsoft.Win32;

internal sealed partial class ConfigurationSectionOnRegistry
{
    internal unsafe ConfigurationSectionOnRegistry(IntPtr hKey, string name, bool readOnly)
        : this((HKEY__*)hKey.ToPointer(), name, readOnly)
    {
    }

    private unsafe void SetRegistryKey(HKEY__* hKey)
    {
        m_RoothKey = hKey;
        m_hKey = (long)hKey == -2147483646L ? Registry.LocalMachine : Registry.CurrentUser;
    }
}
