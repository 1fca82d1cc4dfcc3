/*
 * Abstract base for overrules, with static members that register, query and remove them against an
 * RXClass through native calls, plus a global overruling switch. The registration calls take the
 * native pointers of both wrappers. The filter setters are abstract, and IsApplicable accepts
 * every subject unless a subclass overrides it.
 */
using System;
using Teigha.Runtime;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

namespace Teigha.Runtime
{
  [Wrapper("OdRxOverrule")]
  public abstract partial class Overrule : RXObject
  {
    #region Internal
    internal Overrule (System.IntPtr unmanagedPointer, [MarshalAs (UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    { }
    
    internal unsafe OdRxOverrule* GetImpObj() 
    {
      void* r = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdRxOverrule*)r;
    }
    #endregion
    #region Methods
    // Maintaining
    public static unsafe void AddOverrule(RXClass targetClass, Overrule overrule, [MarshalAs(UnmanagedType.U1)] bool bAtLast)
    {
      // The null checks come before GetImpObj, so a null argument raises ArgumentNullException
      // instead of reaching the wrappers; bAtLast is passed through to the native call unchanged.
      if (targetClass == null || overrule == null)
        throw new ArgumentNullException();
      OdRxOverrule* nativeOverrule = overrule.GetImpObj();
      OdRxOverrule_addOverrule(targetClass.GetImpObj(), nativeOverrule, bAtLast);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool HasOverrule(RXObject overruledSubject, RXClass targetClass)
    {
      // After the checks, the result is whatever the native query returns for the subject's
      // pointer and the class pointer.
      if (targetClass == null || overruledSubject == null)
        throw new ArgumentNullException();
      OdRxClass* nativeClass = targetClass.GetImpObj();
      return OdRxOverrule_hasOverrule(overruledSubject.GetImpObj(), nativeClass);
    }
    
    public static unsafe void RemoveOverrule(RXClass targetClass, Overrule overrule)
    {
      if (targetClass == null || overrule == null)
        throw new ArgumentNullException();
      OdRxOverrule* nativeOverrule = overrule.GetImpObj();
      OdResult res;
      // A nonzero native result is rethrown as Teigha.Runtime.Exception carrying that value as an
      // ErrorStatus.
      if ((res = OdRxOverrule_removeOverrule(targetClass.GetImpObj(), nativeOverrule)) != 0)
        throw new Teigha.Runtime.Exception((ErrorStatus)res);
    }
    
    public static unsafe bool Overruling
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return *OdRxOverrule_overruling() != 0; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { OdRxOverrule_setOverruling(value); }
    }
    // Filtering
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsApplicable(RXObject overruledSubject)
    {
      // The default accepts every subject; subclasses narrow it by overriding.
      return true;
    }

    public abstract void SetCustomFilter();

    public abstract void SetExtensionDictionaryEntryFilter(string entryName);

    public abstract void SetIdFilter(Teigha.DatabaseServices.ObjectId[] ids);

    public abstract void SetNoFilter();

    public abstract void SetXDataFilter(string registeredApplicationName);
    #endregion
  }
}
