/*
 * Defines the managed base class that wraps an unmanaged host-services object and answers its
 * requests for file lookup, passwords, remote files, progress meters, fonts and product and
 * version strings. FindFile is abstract, so every concrete host must implement it. The other
 * members return empty strings, null or fixed values, or throw NotImplementedYet, so a subclass
 * overrides only the services it supports. GetImpObj exposes the wrapped native pointer.
 * RegisterTrueTypeFonts scans font folders and passes each font file found to
 * TtfFileNameByDescriptor.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CA1416 // This call site is reachable on all platforms. 'HostApplicationServices.GetSystemFontFolders()' is unsupported on: 'android', 'ios'

namespace Teigha.DatabaseServices
{
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1063")]
  [Teigha.Runtime.Wrapper("AcDbHostApplicationServices")]
  public abstract partial class HostApplicationServices : Teigha.Runtime.RXObject
  { 
    public abstract string FindFile(string fileName, Database database, FindFileHint hint);

    /// <summary>
    /// autoDelete is passed straight to the base wrapper together with the native pointer; this
    /// constructor does no other work.
    /// </summary>
    protected internal HostApplicationServices(IntPtr unmanagedObject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObject, autoDelete)
    {
    }

    /// <summary>
    /// Casts the wrapped native pointer to the services type. KeepAlive keeps this wrapper
    /// reachable until the pointer has been read, so a finalizer cannot release the native object
    /// partway through the call.
    /// </summary>
    internal unsafe OdDbHostAppServices* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbHostAppServices*)ret;
    }
    /// <summary>
    /// Returns an empty string, meaning no password. The bool overload below reports the same
    /// outcome as false with pass set to null.
    /// </summary>
    [Obsolete("Use bool GetPassword instead")]
    public virtual string GetPassword(string fileName, PasswordOptions options)
    {
      string result = string.Format("");
      GC.KeepAlive(this);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetPassword(string fileName, PasswordOptions options, out string pass)
    {
      pass = null;
      return false;
    }
    /// <summary>
    /// Throws NotImplementedYet, as IsUrl, PutRemoteFile and UserBreak also do. A subclass must
    /// override these before any caller can use them.
    /// </summary>
    public virtual string GetRemoteFile(Uri url, [MarshalAs(UnmanagedType.U1)] bool ignoreCache)
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Null means that no URL is known for the local file.
    /// </summary>
    public virtual Uri GetUrl(string localFile)
    {
      return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsUrl(string filePath)
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }

    public virtual void LoadApplication(string appName, ApplicationLoadReasons why, [MarshalAs(UnmanagedType.U1)] bool printIt, [MarshalAs(UnmanagedType.U1)] bool asCmd)
    {
      // always good
      return;
    }

    public virtual void PutRemoteFile(Uri url, string localFile)
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool UserBreak()
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Null means no progress meter is available, so a caller that gets this default must handle
    /// null.
    /// </summary>
    public virtual Teigha.Runtime.ProgressMeter NewProgressMeter()
    {
      return null;
    }

    public virtual string AlternateFontName   
    {
      get
      {
        return "";
      }
    }

    public virtual string BitmapDevice(Teigha.Runtime.RXObject viewObj, Database database, BitmapDeviceFlags flag)
    {
      return null;
    }

    public virtual string CompanyName        
    {
      get 
      {
        return "Sample Drawing Consortium";
      }
    }
    
    public virtual string Product            
    {
      get 
      {
        return "QUALENIX .NET Classic";
      }
    }
  
    public virtual string Program            
    {
      get 
      {
        return "";
      }
    }
  
    public virtual string FontMapFileName    
    {
      get 
      {
        return "";
      }
    }
  
    public virtual string LocalRootFolder    
    {
      get 
      {
        return "";
      }
    }
  
    public virtual ModelerFlavor ModelerFlavor
    {
      get
      {
        return Teigha.DatabaseServices.ModelerFlavor.Full;
      }
    }
    
    public virtual string RegistryProductRootKey
    {
      get 
      {
        return "";
      }
    }
  
    public virtual string RoamableRootFolder 
    {
      get 
      {
        return "";
      }
    }
  
    /// <summary>
    /// Together with ReleaseMinorVersion, this feeds VersionString: 26 and 12 are formatted as
    /// "26.12". An override of either property changes that string.
    /// </summary>
    public virtual int ReleaseMajorVersion  
    {
      get
      { 
        return 26;
      }
    }
    
    public virtual int ReleaseMinorVersion  
    {
      get 
      {
        return 12;
      }
    }
    
    public virtual string VersionString      
    {
      get 
      {        
        string result = string.Format("{0}.{1}", ReleaseMajorVersion, ReleaseMinorVersion);
        GC.KeepAlive(this);
        return result;
      }
    }
    
    /// <summary>
    /// This property is not virtual, so subclasses cannot replace this value.
    /// </summary>
    public string PlatformString      
    {
      get 
      {

        return "Net8";
      }
    }

    [System.ComponentModel.Category("For Teigha only")]
    public virtual string BuildString
    {
      get
      {
        return "_26.12_17";
      }
    }

    /// <summary>
    /// Counts and registers every .ttf, .ttc and .otf file found in the given folders. The return
    /// value is the number of files found, not the number registered.
    /// </summary>
    [System.ComponentModel.Category("For Teigha only")]
    public int RegisterTrueTypeFonts(System.Collections.Generic.List<string> directories)
    {
      System.Collections.Generic.List<string> fontToAdd = new System.Collections.Generic.List<string>();

      for (int i = 0; i < directories.Count; i++)
      {
        // Each folder is scanned three times, once per extension, and all matches are appended to
        // one shared list in that order.
        Module1.CollectFiles(ref fontToAdd, directories[i], "*.ttf");
        Module1.CollectFiles(ref fontToAdd, directories[i], "*.ttc");
        Module1.CollectFiles(ref fontToAdd, directories[i], "*.otf");
      }

      if (fontToAdd.Count > 0)
      {
        // A descriptor is created only when at least one font was found, and that one descriptor
        // is reused for every file.
        Teigha.GraphicsInterface.TtfDescriptor crappyDescriptor = new Teigha.GraphicsInterface.TtfDescriptor();
        for (int i = 0; i < fontToAdd.Count; i++)
          TtfFileNameByDescriptor(crappyDescriptor, fontToAdd[i]);
      }

      // For example, two folders that hold three .ttf files and one .otf file return 4. An empty
      // folder list returns 0 and creates no descriptor.
      int result = fontToAdd.Count;
      GC.KeepAlive(this);
      return result;
    }
    
    [System.ComponentModel.Category("For Teigha only")]
    public int RegisterTrueTypeFonts()
    {
      // Delegates to the list overload, using the folders that GetSystemFontFolders returns.
      System.Collections.Generic.List<string> fontFoldersToCheck = GetSystemFontFolders();
      return RegisterTrueTypeFonts(fontFoldersToCheck);
    }
  }
}

#pragma warning restore CA1416
