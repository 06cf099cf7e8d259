/*
 * Wraps a native device-properties object so managed code can read and set rendering options:
 * double buffering, selection and drag drawing, block cache, dynamic sub-entity highlight,
 * multithreaded regeneration and its thread limits, a color converter and a deviation multiplier.
 * Every accessor passes the stored native handle to a P/Invoke entry and then rethrows any error
 * the native side left pending. The parameterless constructor creates and owns a native object,
 * then uses reflection to find which virtual methods a managed subclass overrides and registers a
 * delegate for each, so native calls to those methods run the managed override. Callback methods
 * turn raw pointers into managed wrappers and back, and most of those with no return value turn
 * managed exceptions into native errors. Dispose frees the native object at most once, and only
 * when this wrapper owns it.
 */
#pragma warning disable 1591

namespace QUALENIX.Visualize.ExVisualizeDevice {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed subclasses may override the virtual members below; the overrides are reached from native
/// code only after SwigDirectorConnect has registered them, which only the parameterless
/// constructor does.
/// </summary>
public class OdCommonDeviceProps : QUALENIX.Kernel.TD_RootIntegrated.OdRxDispatchImpl {
  /// <summary>
  /// Raw pointer to the native object as this class sees it, kept apart from the upcast pointer
  /// handed to the base class; it is zeroed by Dispose, after which every accessor passes a null
  /// handle to native code.
  /// </summary>
  private HandleRef swigCPtr;

/// <summary>
/// Hidden from editor completion because it adopts an existing native pointer; cMemoryOwn decides
/// whether Dispose later deletes that native object.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdCommonDeviceProps(IntPtr cPtr, bool cMemoryOwn) : base(ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer converted by OdCommonDeviceProps_SWIGUpcast, while this field
    // keeps the unconverted one, because the P/Invoke entries in this class expect the pointer
    // typed as this class.
    swigCPtr = new HandleRef(this, cPtr);
    
  }

/// <summary>
/// Used when this object is passed to native code; a null argument yields a HandleRef holding
/// IntPtr.Zero, so the native side receives a null pointer rather than a managed
/// NullReferenceException being raised here.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdCommonDeviceProps obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so that two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A handle already set to IntPtr.Zero means this wrapper was disposed before, so the native
      // work is skipped and only base.Dispose runs again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a second pass never deletes the
        // same native object twice even if the delete call throws.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_OdCommonDeviceProps(swigCPtr);
        }
        // Zeroing the handle happens whether or not the object was owned, so a non-owning wrapper
        // also stops pointing at native memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called last and in every case, so the base class releases its own upcast handle after this
      // class has finished with the derived pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native object and marks it as owned (true), so disposing this wrapper deletes
  /// it.
  /// </summary>
  public OdCommonDeviceProps() : this(ExVisualizeDevice_GlobalsPINVOKE.new_OdCommonDeviceProps(), true) {
    // Checked before connecting callbacks, so a failed native construction surfaces as an
    // exception instead of registering delegates against a bad pointer.
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the native construction because it needs swigCPtr; the constructor taking an
    // IntPtr skips this step, so overrides on a wrapper built that way are not reached from native
    // code.
    SwigDirectorConnect();
    
    // Hands this object to DelegateHolder.OnHoldSwigDirectorDelegates right after the delegates
    // are created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The value returned by GetCurrentTransaction is not stored here.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Fills the given dictionary through native code. If a subclass overrides this method, the
  /// explicit native entry is used so that a base call from the override reaches the native
  /// implementation instead of looping back through the registered callback.
  /// </summary>
  public virtual void generatePropMap(QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary arg0) {
    // Reflection runs on every call; with a plain OdCommonDeviceProps instance it finds the method
    // declared on this class itself and returns false, selecting the ordinary entry.
    if (SwigDerivedClassHasMethod("generatePropMap", swigMethodTypes18))
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_generatePropMapSwigExplicitOdCommonDeviceProps(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(arg0));
    else
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_generatePropMap(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(arg0));
    // Native errors are recorded as pending rather than thrown across the boundary, so this check
    // after the call is what turns them into managed exceptions.
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native property dictionary wrapped as a managed OdRxDictionary through
  /// Helpers.GetRXObject; the ordinary or explicit native entry is picked the same way as in
  /// generatePropMap.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary propertiesInfo() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(SwigDerivedClassHasMethod("propertiesInfo", swigMethodTypes17) ? ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_propertiesInfoSwigExplicitOdCommonDeviceProps(swigCPtr) : ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_propertiesInfo(swigCPtr), false, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual accessors such as this one call their single native entry directly and have no
  /// callback slot, so a subclass cannot change what native code sees for them.
  /// </summary>
  public void setDoubleBufferEnabled(bool doubleBuffer) {
    ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setDoubleBufferEnabled(swigCPtr, doubleBuffer);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag back from native code; no state is cached on the managed side, so the value
  /// always reflects the native object.
  /// </summary>
  public bool doubleBufferEnabled() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_doubleBufferEnabled(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like doubleBufferEnabled, this reads the native value directly with no override check.
  /// </summary>
  public bool isDrawSelection() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_isDrawSelection(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDrawSelection(bool drawSelection) {
    ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setDrawSelection(swigCPtr, drawSelection);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native drag-drawing flag; its paired setter below is also non-virtual.
  /// </summary>
  public bool isDrawDragging() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_isDrawDragging(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDrawDragging(bool drawDragging) {
    ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setDrawDragging(swigCPtr, drawDragging);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual setter: a subclass override becomes reachable from native code through swigDelegate19,
  /// and a base call inside that override lands in the explicit native entry.
  /// </summary>
  public virtual void setBlocksCacheEnabled(bool blocksCache) {
    if (SwigDerivedClassHasMethod("setBlocksCacheEnabled", swigMethodTypes19))
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setBlocksCacheEnabledSwigExplicitOdCommonDeviceProps(swigCPtr, blocksCache);
    else
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setBlocksCacheEnabled(swigCPtr, blocksCache);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ternary picks the explicit native entry when a subclass overrides this getter; the result
  /// is a plain bool, so no wrapper conversion is needed.
  /// </summary>
  public virtual bool blocksCacheEnabled() {
    bool ret = SwigDerivedClassHasMethod("blocksCacheEnabled", swigMethodTypes20) ? ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_blocksCacheEnabledSwigExplicitOdCommonDeviceProps(swigCPtr) : ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_blocksCacheEnabled(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override routing as setBlocksCacheEnabled, using the parameter signature in
  /// swigMethodTypes21.
  /// </summary>
  public virtual void setDynamicSubEntHltEnabled(bool dynamicSubEntHlt) {
    if (SwigDerivedClassHasMethod("setDynamicSubEntHltEnabled", swigMethodTypes21))
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setDynamicSubEntHltEnabledSwigExplicitOdCommonDeviceProps(swigCPtr, dynamicSubEntHlt);
    else
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setDynamicSubEntHltEnabled(swigCPtr, dynamicSubEntHlt);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter paired with setDynamicSubEntHltEnabled; routed by swigMethodTypes22 and exposed to
  /// native code through swigDelegate22 when overridden.
  /// </summary>
  public virtual bool dynamicSubEntHltEnabled() {
    bool ret = SwigDerivedClassHasMethod("dynamicSubEntHltEnabled", swigMethodTypes22) ? ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_dynamicSubEntHltEnabledSwigExplicitOdCommonDeviceProps(swigCPtr) : ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_dynamicSubEntHltEnabled(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the multithreading flag on the native object; whether regeneration actually runs in
  /// parallel is asked separately through checkMtRegenEnabled.
  /// </summary>
  public virtual void setGsMultithreadEnabled(bool bMultithread) {
    if (SwigDerivedClassHasMethod("setGsMultithreadEnabled", swigMethodTypes23))
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setGsMultithreadEnabledSwigExplicitOdCommonDeviceProps(swigCPtr, bMultithread);
    else
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setGsMultithreadEnabled(swigCPtr, bMultithread);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the flag stored by setGsMultithreadEnabled unless a subclass overrides it.
  /// </summary>
  public virtual bool gsMultithreadEnabled() {
    bool ret = SwigDerivedClassHasMethod("gsMultithreadEnabled", swigMethodTypes24) ? ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_gsMultithreadEnabledSwigExplicitOdCommonDeviceProps(swigCPtr) : ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_gsMultithreadEnabled(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual setter routed by swigMethodTypes25; its callback, like the other setters, translates
  /// managed exceptions into native errors.
  /// </summary>
  public virtual void setForcePartialUpdateForMt(bool bForcePartial) {
    if (SwigDerivedClassHasMethod("setForcePartialUpdateForMt", swigMethodTypes25))
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setForcePartialUpdateForMtSwigExplicitOdCommonDeviceProps(swigCPtr, bForcePartial);
    else
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setForcePartialUpdateForMt(swigCPtr, bForcePartial);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter paired with setForcePartialUpdateForMt, routed by swigMethodTypes26.
  /// </summary>
  public virtual bool forcePartialUpdateForMt() {
    bool ret = SwigDerivedClassHasMethod("forcePartialUpdateForMt", swigMethodTypes26) ? ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_forcePartialUpdateForMtSwigExplicitOdCommonDeviceProps(swigCPtr) : ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_forcePartialUpdateForMt(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The limit travels as an unsigned 16-bit value, so callers can pass 0 through 65535 and nothing
  /// larger.
  /// </summary>
  public virtual void setMaxMtRegenThreads(ushort nMaxThreads) {
    if (SwigDerivedClassHasMethod("setMaxMtRegenThreads", swigMethodTypes27))
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setMaxMtRegenThreadsSwigExplicitOdCommonDeviceProps(swigCPtr, nMaxThreads);
    else
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setMaxMtRegenThreads(swigCPtr, nMaxThreads);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored limit; getMtRegenThreadsCount is the separate call that takes a graphics
  /// context.
  /// </summary>
  public virtual ushort maxMtRegenThreads() {
    ushort ret = SwigDerivedClassHasMethod("maxMtRegenThreads", swigMethodTypes28) ? ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_maxMtRegenThreadsSwigExplicitOdCommonDeviceProps(swigCPtr) : ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_maxMtRegenThreads(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a graphics context, converted to its native handle with OdGiContext.getCPtr; the
  /// matching callback wraps the native context pointer back into an OdGiContext before calling an
  /// override.
  /// </summary>
  public virtual bool checkMtRegenEnabled(QUALENIX.Kernel.TD_RootIntegrated.OdGiContext pGiContext) {
    bool ret = SwigDerivedClassHasMethod("checkMtRegenEnabled", swigMethodTypes29) ? ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_checkMtRegenEnabledSwigExplicitOdCommonDeviceProps(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiContext.getCPtr(pGiContext)) : ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_checkMtRegenEnabled(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiContext.getCPtr(pGiContext));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like checkMtRegenEnabled, this passes the context handle and returns a ushort count from the
  /// native side or from a subclass override.
  /// </summary>
  public virtual ushort getMtRegenThreadsCount(QUALENIX.Kernel.TD_RootIntegrated.OdGiContext pGiContext) {
    ushort ret = SwigDerivedClassHasMethod("getMtRegenThreadsCount", swigMethodTypes30) ? ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_getMtRegenThreadsCountSwigExplicitOdCommonDeviceProps(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiContext.getCPtr(pGiContext)) : ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_getMtRegenThreadsCount(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiContext.getCPtr(pGiContext));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the converter's native handle from OdColorConverterCallback.getCPtr; the managed
  /// wrapper itself is not stored in this class.
  /// </summary>
  public virtual void setColorConverter(QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback pCC) {
    if (SwigDerivedClassHasMethod("setColorConverter", swigMethodTypes31))
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setColorConverterSwigExplicitOdCommonDeviceProps(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback.getCPtr(pCC));
    else
      ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setColorConverter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback.getCPtr(pCC));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native converter pointer returned by the chosen entry into a managed
  /// OdColorConverterCallback via Helpers.GetRXObject.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback getColorConverter() {
    QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback>(SwigDerivedClassHasMethod("getColorConverter", swigMethodTypes32) ? ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_getColorConverterSwigExplicitOdCommonDeviceProps(swigCPtr) : ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_getColorConverter(swigCPtr), false, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual: the double is handed straight to native code with no range check on the managed
  /// side.
  /// </summary>
  public void setDeviationMultiplier(double dMult) {
    ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_setDeviationMultiplier(swigCPtr, dMult);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native value unchanged; there is no callback slot for it.
  /// </summary>
  public double deviationMultiplier() {
    double ret = ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_deviationMultiplier(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches one native callback signature; the number in its name is the same
  /// index used by its swigDelegate field and swigMethodTypes array, 0 through 32.
  /// </summary>
  public delegate IntPtr SwigDelegateOdCommonDeviceProps_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdCommonDeviceProps_1();
  public delegate void SwigDelegateOdCommonDeviceProps_2(IntPtr pSource);
  public delegate void SwigDelegateOdCommonDeviceProps_3(uint minSize);
  /// <summary>
  /// String parameters are marshalled as LPWStr, that is null-terminated UTF-16, in this and the
  /// other string-taking callbacks.
  /// </summary>
  public delegate IntPtr SwigDelegateOdCommonDeviceProps_4([MarshalAs(UnmanagedType.LPWStr)] string key);
  public delegate IntPtr SwigDelegateOdCommonDeviceProps_5(uint id);
  public delegate bool SwigDelegateOdCommonDeviceProps_6(uint arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1);
  public delegate IntPtr SwigDelegateOdCommonDeviceProps_7([MarshalAs(UnmanagedType.LPWStr)] string arg0);
  public delegate IntPtr SwigDelegateOdCommonDeviceProps_8(uint arg0);
  public delegate bool SwigDelegateOdCommonDeviceProps_9([MarshalAs(UnmanagedType.LPWStr)]string entryName);
  public delegate bool SwigDelegateOdCommonDeviceProps_10(uint id);
  public delegate uint SwigDelegateOdCommonDeviceProps_11([MarshalAs(UnmanagedType.LPWStr)]string key);
  /// <summary>
  /// The returned string is also marshalled as LPWStr, so the native caller receives a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdCommonDeviceProps_12(uint id);
  public delegate uint SwigDelegateOdCommonDeviceProps_13();
  /// <summary>
  /// Receives the iterator kind as a plain int; the callback casts it to OdRx_DictIterType.
  /// </summary>
  public delegate IntPtr SwigDelegateOdCommonDeviceProps_14(int type);
  public delegate IntPtr SwigDelegateOdCommonDeviceProps_15();
  public delegate bool SwigDelegateOdCommonDeviceProps_16();
  public delegate IntPtr SwigDelegateOdCommonDeviceProps_17();
  public delegate void SwigDelegateOdCommonDeviceProps_18(IntPtr arg0);
  public delegate void SwigDelegateOdCommonDeviceProps_19(bool blocksCache);
  public delegate bool SwigDelegateOdCommonDeviceProps_20();
  public delegate void SwigDelegateOdCommonDeviceProps_21(bool dynamicSubEntHlt);
  public delegate bool SwigDelegateOdCommonDeviceProps_22();
  public delegate void SwigDelegateOdCommonDeviceProps_23(bool bMultithread);
  public delegate bool SwigDelegateOdCommonDeviceProps_24();
  public delegate void SwigDelegateOdCommonDeviceProps_25(bool bForcePartial);
  public delegate bool SwigDelegateOdCommonDeviceProps_26();
  public delegate void SwigDelegateOdCommonDeviceProps_27(ushort nMaxThreads);
  public delegate ushort SwigDelegateOdCommonDeviceProps_28();
  public delegate bool SwigDelegateOdCommonDeviceProps_29(IntPtr pGiContext);
  public delegate ushort SwigDelegateOdCommonDeviceProps_30(IntPtr pGiContext);
  public delegate void SwigDelegateOdCommonDeviceProps_31(IntPtr pCC);
  public delegate IntPtr SwigDelegateOdCommonDeviceProps_32();

  /// <summary>
  /// Holding the delegates in fields keeps them reachable for the garbage collector for as long as
  /// this object lives, which native code needs while it holds their function pointers; a field
  /// stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdCommonDeviceProps_0 swigDelegate0;
  private SwigDelegateOdCommonDeviceProps_1 swigDelegate1;
  private SwigDelegateOdCommonDeviceProps_2 swigDelegate2;
  private SwigDelegateOdCommonDeviceProps_3 swigDelegate3;
  private SwigDelegateOdCommonDeviceProps_4 swigDelegate4;
  private SwigDelegateOdCommonDeviceProps_5 swigDelegate5;
  private SwigDelegateOdCommonDeviceProps_6 swigDelegate6;
  private SwigDelegateOdCommonDeviceProps_7 swigDelegate7;
  private SwigDelegateOdCommonDeviceProps_8 swigDelegate8;
  private SwigDelegateOdCommonDeviceProps_9 swigDelegate9;
  private SwigDelegateOdCommonDeviceProps_10 swigDelegate10;
  private SwigDelegateOdCommonDeviceProps_11 swigDelegate11;
  private SwigDelegateOdCommonDeviceProps_12 swigDelegate12;
  private SwigDelegateOdCommonDeviceProps_13 swigDelegate13;
  private SwigDelegateOdCommonDeviceProps_14 swigDelegate14;
  private SwigDelegateOdCommonDeviceProps_15 swigDelegate15;
  private SwigDelegateOdCommonDeviceProps_16 swigDelegate16;
  private SwigDelegateOdCommonDeviceProps_17 swigDelegate17;
  private SwigDelegateOdCommonDeviceProps_18 swigDelegate18;
  private SwigDelegateOdCommonDeviceProps_19 swigDelegate19;
  private SwigDelegateOdCommonDeviceProps_20 swigDelegate20;
  private SwigDelegateOdCommonDeviceProps_21 swigDelegate21;
  private SwigDelegateOdCommonDeviceProps_22 swigDelegate22;
  private SwigDelegateOdCommonDeviceProps_23 swigDelegate23;
  private SwigDelegateOdCommonDeviceProps_24 swigDelegate24;
  private SwigDelegateOdCommonDeviceProps_25 swigDelegate25;
  private SwigDelegateOdCommonDeviceProps_26 swigDelegate26;
  private SwigDelegateOdCommonDeviceProps_27 swigDelegate27;
  private SwigDelegateOdCommonDeviceProps_28 swigDelegate28;
  private SwigDelegateOdCommonDeviceProps_29 swigDelegate29;
  private SwigDelegateOdCommonDeviceProps_30 swigDelegate30;
  private SwigDelegateOdCommonDeviceProps_31 swigDelegate31;
  private SwigDelegateOdCommonDeviceProps_32 swigDelegate32;

  /// <summary>
  /// Creates a delegate only for each method that a subclass overrides, then registers all 33 slots
  /// at once; for a plain OdCommonDeviceProps every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Besides this class's own virtual members, slots 0 through 16 cover inherited members such as
    // queryX, isA, getAt and numEntries, so overrides of those are forwarded too.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdCommonDeviceProps_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdCommonDeviceProps_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdCommonDeviceProps_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("reserve", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdCommonDeviceProps_3(SwigDirectorMethodreserve);
    // getAt, remove, has and newIterator are overloaded, so each overload gets its own slot told
    // apart by the exact parameter types in its swigMethodTypes array, for example string in slot
    // 4 and uint in slot 5.
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdCommonDeviceProps_4(SwigDirectorMethodgetAt__SWIG_0);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdCommonDeviceProps_5(SwigDirectorMethodgetAt__SWIG_1);
    if (SwigDerivedClassHasMethod("resetKey", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdCommonDeviceProps_6(SwigDirectorMethodresetKey);
    if (SwigDerivedClassHasMethod("remove", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdCommonDeviceProps_7(SwigDirectorMethodremove__SWIG_0);
    if (SwigDerivedClassHasMethod("remove", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdCommonDeviceProps_8(SwigDirectorMethodremove__SWIG_1);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdCommonDeviceProps_9(SwigDirectorMethodhas__SWIG_0);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdCommonDeviceProps_10(SwigDirectorMethodhas__SWIG_1);
    if (SwigDerivedClassHasMethod("idAt", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdCommonDeviceProps_11(SwigDirectorMethodidAt);
    if (SwigDerivedClassHasMethod("keyAt", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdCommonDeviceProps_12(SwigDirectorMethodkeyAt);
    if (SwigDerivedClassHasMethod("numEntries", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdCommonDeviceProps_13(SwigDirectorMethodnumEntries);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdCommonDeviceProps_14(SwigDirectorMethodnewIterator__SWIG_0);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdCommonDeviceProps_15(SwigDirectorMethodnewIterator__SWIG_1);
    if (SwigDerivedClassHasMethod("isCaseSensitive", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdCommonDeviceProps_16(SwigDirectorMethodisCaseSensitive);
    // From slot 17 on, the slots follow this class's own virtual members in declaration order.
    if (SwigDerivedClassHasMethod("propertiesInfo", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdCommonDeviceProps_17(SwigDirectorMethodpropertiesInfo);
    if (SwigDerivedClassHasMethod("generatePropMap", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdCommonDeviceProps_18(SwigDirectorMethodgeneratePropMap);
    if (SwigDerivedClassHasMethod("setBlocksCacheEnabled", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdCommonDeviceProps_19(SwigDirectorMethodsetBlocksCacheEnabled);
    if (SwigDerivedClassHasMethod("blocksCacheEnabled", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdCommonDeviceProps_20(SwigDirectorMethodblocksCacheEnabled);
    if (SwigDerivedClassHasMethod("setDynamicSubEntHltEnabled", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdCommonDeviceProps_21(SwigDirectorMethodsetDynamicSubEntHltEnabled);
    if (SwigDerivedClassHasMethod("dynamicSubEntHltEnabled", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdCommonDeviceProps_22(SwigDirectorMethoddynamicSubEntHltEnabled);
    if (SwigDerivedClassHasMethod("setGsMultithreadEnabled", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdCommonDeviceProps_23(SwigDirectorMethodsetGsMultithreadEnabled);
    if (SwigDerivedClassHasMethod("gsMultithreadEnabled", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdCommonDeviceProps_24(SwigDirectorMethodgsMultithreadEnabled);
    if (SwigDerivedClassHasMethod("setForcePartialUpdateForMt", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdCommonDeviceProps_25(SwigDirectorMethodsetForcePartialUpdateForMt);
    if (SwigDerivedClassHasMethod("forcePartialUpdateForMt", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdCommonDeviceProps_26(SwigDirectorMethodforcePartialUpdateForMt);
    if (SwigDerivedClassHasMethod("setMaxMtRegenThreads", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdCommonDeviceProps_27(SwigDirectorMethodsetMaxMtRegenThreads);
    if (SwigDerivedClassHasMethod("maxMtRegenThreads", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdCommonDeviceProps_28(SwigDirectorMethodmaxMtRegenThreads);
    if (SwigDerivedClassHasMethod("checkMtRegenEnabled", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdCommonDeviceProps_29(SwigDirectorMethodcheckMtRegenEnabled);
    if (SwigDerivedClassHasMethod("getMtRegenThreadsCount", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdCommonDeviceProps_30(SwigDirectorMethodgetMtRegenThreadsCount);
    if (SwigDerivedClassHasMethod("setColorConverter", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdCommonDeviceProps_31(SwigDirectorMethodsetColorConverter);
    if (SwigDerivedClassHasMethod("getColorConverter", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdCommonDeviceProps_32(SwigDirectorMethodgetColorConverter);
    // Argument order is the slot order 0 to 32 and must match the native connect function; null
    // delegates are passed too.
    ExVisualizeDevice_GlobalsPINVOKE.OdCommonDeviceProps_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
  }

  /// <summary>
  /// Decides whether a method is overridden below this class by looking it up on the runtime type
  /// with the exact parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are searched, and the Type array selects one
    // overload; an empty array selects the parameterless one.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for class MyProps : OdCommonDeviceProps overriding blocksCacheEnabled(), the
    // declaring type is MyProps, a subclass, so the result is true; without the override the
    // declaring type is OdCommonDeviceProps, and IsSubclassOf returns false for a type compared
    // with itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdCommonDeviceProps));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX: wraps the incoming class pointer without taking ownership, calls the
  /// possibly overridden queryX, and returns the raw native handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback methods with no return value run inside try blocks that pass OdEdEmptyInput,
  /// OdEdOtherInput and OdError to throw_native_OdError, each in its own catch.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      // Any other managed exception is reduced to its ToString text and raised on the native side
      // as a string error, so type information is not carried across.
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreserve(uint minSize) {
    try {
      reserve(minSize);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the result back with OdRxObject.getCPtr and hands out only the raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string key) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(getAt(key)).Handle;
  }

  private IntPtr SwigDirectorMethodgetAt__SWIG_1(uint id) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(getAt(id)).Handle;
  }

  /// <summary>
  /// Forwards the id and the new key to the possibly overridden resetKey and returns its bool
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodresetKey(uint arg0, [MarshalAs(UnmanagedType.LPWStr)] string arg1) {
    return resetKey(arg0, arg1);
  }

  private IntPtr SwigDirectorMethodremove__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string arg0) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(remove(arg0)).Handle;
  }

  private IntPtr SwigDirectorMethodremove__SWIG_1(uint arg0) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(remove(arg0)).Handle;
  }

  private bool SwigDirectorMethodhas__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string entryName) {
    return has(entryName);
  }

  private bool SwigDirectorMethodhas__SWIG_1(uint id) {
    return has(id);
  }

  private uint SwigDirectorMethodidAt([MarshalAs(UnmanagedType.LPWStr)] string key) {
    return idAt(key);
  }

  /// <summary>
  /// The string returned by keyAt is marshalled back as a wide string, matching
  /// SwigDelegateOdCommonDeviceProps_12.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodkeyAt(uint id) {
    return keyAt(id);
  }

  private uint SwigDirectorMethodnumEntries() {
    return numEntries();
  }

  /// <summary>
  /// The int from native code is cast to OdRx_DictIterType before calling newIterator; the cast
  /// itself does not check that the value is a defined member of the enum.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_0(int type) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionaryIterator.getCPtr(newIterator((QUALENIX.Kernel.TD_RootIntegrated.OdRx_DictIterType)type)).Handle;
  }

  private IntPtr SwigDirectorMethodnewIterator__SWIG_1() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionaryIterator.getCPtr(newIterator()).Handle;
  }

  private bool SwigDirectorMethodisCaseSensitive() {
    return isCaseSensitive();
  }

  /// <summary>
  /// Lets native code obtain the dictionary from a managed override of propertiesInfo as a raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodpropertiesInfo() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(propertiesInfo()).Handle;
  }

  /// <summary>
  /// Wraps the native dictionary pointer without taking ownership and passes it to the possibly
  /// overridden generatePropMap.
  /// </summary>
  private void SwigDirectorMethodgeneratePropMap(IntPtr arg0) {
    try {
      generatePropMap(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetBlocksCacheEnabled(bool blocksCache) {
    try {
      setBlocksCacheEnabled(blocksCache);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly to native code.
  /// </summary>
  private bool SwigDirectorMethodblocksCacheEnabled() {
    return blocksCacheEnabled();
  }

  private void SwigDirectorMethodsetDynamicSubEntHltEnabled(bool dynamicSubEntHlt) {
    try {
      setDynamicSubEntHltEnabled(dynamicSubEntHlt);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethoddynamicSubEntHltEnabled() {
    return dynamicSubEntHltEnabled();
  }

  private void SwigDirectorMethodsetGsMultithreadEnabled(bool bMultithread) {
    try {
      setGsMultithreadEnabled(bMultithread);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgsMultithreadEnabled() {
    return gsMultithreadEnabled();
  }

  private void SwigDirectorMethodsetForcePartialUpdateForMt(bool bForcePartial) {
    try {
      setForcePartialUpdateForMt(bForcePartial);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodforcePartialUpdateForMt() {
    return forcePartialUpdateForMt();
  }

  private void SwigDirectorMethodsetMaxMtRegenThreads(ushort nMaxThreads) {
    try {
      setMaxMtRegenThreads(nMaxThreads);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private ushort SwigDirectorMethodmaxMtRegenThreads() {
    return maxMtRegenThreads();
  }

  /// <summary>
  /// Wraps the native context pointer as an OdGiContext without taking ownership before calling
  /// checkMtRegenEnabled.
  /// </summary>
  private bool SwigDirectorMethodcheckMtRegenEnabled(IntPtr pGiContext) {
    return checkMtRegenEnabled(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiContext>(pGiContext, false, false));
  }

  private ushort SwigDirectorMethodgetMtRegenThreadsCount(IntPtr pGiContext) {
    return getMtRegenThreadsCount(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiContext>(pGiContext, false, false));
  }

  /// <summary>
  /// Wraps the incoming converter pointer without taking ownership, so the native side keeps
  /// control of that object's lifetime.
  /// </summary>
  private void SwigDirectorMethodsetColorConverter(IntPtr pCC) {
    try {
      setColorConverter(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback>(pCC, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever converter the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethodgetColorConverter() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback.getCPtr(getColorConverter()).Handle;
  }

  /// <summary>
  /// Each array lists the parameter types of the method checked by SwigDerivedClassHasMethod for
  /// the slot with the same index; for slot 0 that is queryX taking an OdRxClass.
  /// </summary>
  private static Type[] swigMethodTypes0 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty arrays match parameterless methods such as isA, numEntries and the getters.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = { typeof(uint) };
  /// <summary>
  /// Slots 4, 7, 9 and 11 take string and slots 5, 8, 10 and 12 take uint, which is how the string
  /// and id overloads of getAt, remove, has, idAt and keyAt are told apart.
  /// </summary>
  private static Type[] swigMethodTypes4 = { typeof(string) };
  private static Type[] swigMethodTypes5 = { typeof(uint) };
  private static Type[] swigMethodTypes6 = { typeof(uint), typeof(string) };
  private static Type[] swigMethodTypes7 = { typeof(string) };
  private static Type[] swigMethodTypes8 = { typeof(uint) };
  private static Type[] swigMethodTypes9 = { typeof(string) };
  private static Type[] swigMethodTypes10 = { typeof(uint) };
  private static Type[] swigMethodTypes11 = { typeof(string) };
  private static Type[] swigMethodTypes12 = { typeof(uint) };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  /// <summary>
  /// The enum type is used here rather than int, so the lookup finds the managed
  /// newIterator(OdRx_DictIterType) overload.
  /// </summary>
  private static Type[] swigMethodTypes14 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRx_DictIterType) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] {  };
  private static Type[] swigMethodTypes18 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary) };
  private static Type[] swigMethodTypes19 = { typeof(bool) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = { typeof(bool) };
  private static Type[] swigMethodTypes22 = new Type[] {  };
  private static Type[] swigMethodTypes23 = { typeof(bool) };
  private static Type[] swigMethodTypes24 = new Type[] {  };
  private static Type[] swigMethodTypes25 = { typeof(bool) };
  private static Type[] swigMethodTypes26 = new Type[] {  };
  private static Type[] swigMethodTypes27 = { typeof(ushort) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  private static Type[] swigMethodTypes29 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiContext) };
  private static Type[] swigMethodTypes30 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiContext) };
  private static Type[] swigMethodTypes31 = { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback) };
  private static Type[] swigMethodTypes32 = new Type[] {  };
  private object locker = new object();
}

}
#pragma warning restore 1591
