/*
 * Presents a registry key as a configuration section. Values are stored as invariant strings and
 * converted back with the type converter of a supplied default, and subkeys become nested sections
 * that share the same root handle. A read-only flag is checked before each write or delete and is
 * passed on to sections opened with OpenSubsection. Close and Dispose release the wrapped key, and
 * the finalizer does the same when Dispose was not called.
 */
using System;
using DotNetArx;
using System.Runtime.ExceptionServices;
using Microsoft.Win32;
using LanlaZa.ApplicationServices;
using System.ComponentModel;

internal sealed partial class ConfigurationSectionOnRegistry : IConfigurationSection, IDisposable
{
    private unsafe HKEY__* m_RoothKey;
    private RegistryKey m_hKey;
    private RegistryKey m_RegKey;
    private bool m_readOnly;

    private unsafe ConfigurationSectionOnRegistry(HKEY__* hKey, RegistryKey RegKey, bool readOnly)
    {
        SetRegistryKey(hKey);
        m_readOnly = readOnly;
        m_RegKey = RegKey;
    }

    /// <summary>
    /// No key is opened here, so ReadProperty returns defaults and WriteProperty stores nothing.
    /// </summary>
    public unsafe ConfigurationSectionOnRegistry(HKEY__* hKey, bool readOnly)
    {
        SetRegistryKey(hKey);
        m_readOnly = readOnly;
        m_RegKey = null;
    }

    /// <summary>
    /// CreateSubKey opens the named key, or creates it if missing, and opens it for writing
    /// whatever readOnly says.
    /// </summary>
    public unsafe ConfigurationSectionOnRegistry(HKEY__* hKey, string name, bool readOnly)
    {
        SetRegistryKey(hKey);
        m_readOnly = readOnly;
        m_RegKey = m_hKey.CreateSubKey(name);
        GC.KeepAlive(this);
    }

    ~ConfigurationSectionOnRegistry()
    {
        Dispose(false);
    }

    private void throwIfReadOnly()
    {
        if (m_readOnly)
            throw new InvalidOperationException("The object is read-only.");
    }

    /// <summary>
    /// Clearing the field means a second Close, Dispose or finalizer run does nothing more.
    /// </summary>
    public void Close()
    {
        if (m_RegKey != null)
        {
            m_RegKey.Close();
            m_RegKey = null;
        }
    }

    /// <summary>
    /// Compares upper-cased names, so "Width" matches a stored "WIDTH".
    /// </summary>
    public bool Contains(string name)
    {
        if (m_RegKey.GetValueNames() != null)
        {
            for (int i = 0; i < m_RegKey.GetValueNames().Length; i++)
                if (m_RegKey.GetValueNames()[i].ToUpper() == name.ToUpper())
                    return true;
        }
        GC.KeepAlive(this);
        return false;
    }

    public bool ContainsSubsection(string name)
    {
        if (m_RegKey.GetSubKeyNames() != null)
        {
            for (int i = 0; i < m_RegKey.GetSubKeyNames().Length; i++)
                if (m_RegKey.GetSubKeyNames()[i].ToUpper() == name.ToUpper())
                    return true;
        }
        GC.KeepAlive(this);
        return false;
    }

    public unsafe IConfigurationSection CreateSubsection(string name)
    {
        if (m_readOnly)
            throw new InvalidOperationException("The object is read-only.");
        // New subsections are always writable.
        IConfigurationSection section = new ConfigurationSectionOnRegistry(m_RoothKey, m_RegKey.CreateSubKey(name), false);
        GC.KeepAlive(this);
        return section;
    }

    public void Delete(string name)
    {
        if (m_readOnly)
            throw new InvalidOperationException("The object is read-only.");
        m_RegKey.DeleteValue(name);
        GC.KeepAlive(this);
    }

    public void DeleteSubsection(string name)
    {
        if (m_readOnly)
            throw new InvalidOperationException("The object is read-only.");
        m_RegKey.DeleteSubKeyTree(name);
        GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    public unsafe IConfigurationSection OpenSubsection(string name)
    {
        IConfigurationSection section = null;
        try
        {
            // Opens the key for writing only when this section is writable; a missing key or any
            // exception gives null.
            RegistryKey subKey = m_RegKey.OpenSubKey(name, !IsReadOnly);
            if (subKey != null)
                section = new ConfigurationSectionOnRegistry(m_RoothKey, subKey, IsReadOnly);
        }
        catch
        {
            section = null;
        }
        return section;
    }

    /// <summary>
    /// Stored text is converted with the converter for the default's type. With a default of 5 and
    /// a stored "12", the int 12 comes back; if the value is absent, 5 comes back.
    /// </summary>
    public object ReadProperty(string name, object defaultValue)
    {
        object value = null;
        if (m_RegKey != null)
        {
            value = m_RegKey.GetValue(name);
            if (value != null)
            {
                TypeConverter c = TypeDescriptor.GetConverter(defaultValue.GetType());
                String temp = value.ToString();
                value = c.ConvertFromInvariantString(temp);
            }
        }
        if (value == null)
        {
            GC.KeepAlive(this);
            return defaultValue;
        }
        return value;
    }

    public void WriteProperty(string name, object value)
    {
        if (m_readOnly)
            throw new InvalidOperationException("The object is read-only.");
        if (m_RegKey != null)
        {
            // Values are written as invariant strings, for example 1.5 as "1.5", which
            // ReadProperty can convert back.
            var converter = TypeDescriptor.GetConverter(value.GetType());
            var valueString = converter.ConvertToInvariantString(value);
            m_RegKey.SetValue(name, valueString);
        }
        GC.KeepAlive(this);
    }

    public bool IsReadOnly
    {
        get
        {
            return m_readOnly;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    private void Dispose(bool disposing)
    {
        Close();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
