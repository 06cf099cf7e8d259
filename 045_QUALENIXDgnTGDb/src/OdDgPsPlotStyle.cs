/*
 * Wraps a native plot-style object for managed code: the forwarding methods pass the native
 * pointer held in swigCPtr to a TG_Db_GlobalsPINVOKE entry and, after the call, rethrow any
 * recorded native error as a managed exception. The object holds general data, weight and color
 * entries, actual/replacement string pairs, section data and a color policy, and can merge another
 * style into itself. Weight and color methods take either a uIndex or a key (lineWeightIndex,
 * uColorIndex). Subclasses may override the virtual methods. The public constructor finds
 * overrides by reflection and hands native code one delegate per overridden method, so native
 * calls reach the override through the SwigDirectorMethod adapters, which wrap raw pointers
 * without ownership and turn managed exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

// SWIG wrapper for the OdDgPsPlotStyle class used to wrap the underlying custom types of the API.
public class OdDgPsPlotStyle : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Native pointer typed for this class, as opposed to the upcast pointer handed to the base.
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call. Dispose replaces
  /// it with a zero handle, after which the forwarding methods pass IntPtr.Zero to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable method, numbered to match swigMethodTypesN and the director_connect
  /// argument order. Each stays null unless SwigDirectorConnect finds an override. Keeping the
  /// delegate in a field stops the garbage collector from reclaiming it while native code can still
  /// call through the function pointer marshaled from it.
  /// </summary>
  private SwigDelegateOdDgPsPlotStyle_0 swigDelegate0;
  private SwigDelegateOdDgPsPlotStyle_1 swigDelegate1;
  private SwigDelegateOdDgPsPlotStyle_2 swigDelegate2;
  private SwigDelegateOdDgPsPlotStyle_3 swigDelegate3;
  private SwigDelegateOdDgPsPlotStyle_4 swigDelegate4;
  private SwigDelegateOdDgPsPlotStyle_5 swigDelegate5;
  private SwigDelegateOdDgPsPlotStyle_6 swigDelegate6;
  private SwigDelegateOdDgPsPlotStyle_7 swigDelegate7;
  private SwigDelegateOdDgPsPlotStyle_8 swigDelegate8;
  private SwigDelegateOdDgPsPlotStyle_9 swigDelegate9;
  private SwigDelegateOdDgPsPlotStyle_10 swigDelegate10;
  private SwigDelegateOdDgPsPlotStyle_11 swigDelegate11;
  private SwigDelegateOdDgPsPlotStyle_12 swigDelegate12;
  private SwigDelegateOdDgPsPlotStyle_13 swigDelegate13;
  private SwigDelegateOdDgPsPlotStyle_14 swigDelegate14;
  private SwigDelegateOdDgPsPlotStyle_15 swigDelegate15;
  private SwigDelegateOdDgPsPlotStyle_16 swigDelegate16;
  private SwigDelegateOdDgPsPlotStyle_17 swigDelegate17;
  private SwigDelegateOdDgPsPlotStyle_18 swigDelegate18;
  private SwigDelegateOdDgPsPlotStyle_19 swigDelegate19;
  private SwigDelegateOdDgPsPlotStyle_20 swigDelegate20;
  private SwigDelegateOdDgPsPlotStyle_21 swigDelegate21;
  private SwigDelegateOdDgPsPlotStyle_22 swigDelegate22;
  private SwigDelegateOdDgPsPlotStyle_23 swigDelegate23;
  private SwigDelegateOdDgPsPlotStyle_24 swigDelegate24;
  private SwigDelegateOdDgPsPlotStyle_25 swigDelegate25;
  private SwigDelegateOdDgPsPlotStyle_26 swigDelegate26;
  private SwigDelegateOdDgPsPlotStyle_27 swigDelegate27;
  private SwigDelegateOdDgPsPlotStyle_28 swigDelegate28;
  private SwigDelegateOdDgPsPlotStyle_29 swigDelegate29;
  private SwigDelegateOdDgPsPlotStyle_30 swigDelegate30;
  private SwigDelegateOdDgPsPlotStyle_31 swigDelegate31;
  private SwigDelegateOdDgPsPlotStyle_32 swigDelegate32;
  private SwigDelegateOdDgPsPlotStyle_33 swigDelegate33;
  private SwigDelegateOdDgPsPlotStyle_34 swigDelegate34;
  private SwigDelegateOdDgPsPlotStyle_35 swigDelegate35;
  private object locker = new object();
  /// <exclude/>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgPsPlotStyle(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer returned by OdDgPsPlotStyle_SWIGUpcast, while this field keeps
    // cPtr unchanged, so calls declared on this class get the pointer typed for this class.
    // cMemoryOwn goes to the base and decides later whether Dispose deletes the native object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgPsPlotStyle obj) {
    // A null wrapper maps to a zero handle, so passing null for an OdDgPsPlotStyle argument, as
    // mergePlotStyle allows, hands native code a null pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <exclude/>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls, so the native delete runs at
    // most once. The zero-handle check makes a repeated Dispose skip the delete, though
    // base.Dispose still runs on every call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a wrapper built with cMemoryOwn false
        // just drops its pointer. The flag is cleared before the delete, so ownership is given up
        // even if the native call does not return normally.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgPsPlotStyle(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed for later Dispose calls, whether or not
        // it owned the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs inside the same lock and after this class's pointer is cleared, so the
      // base state is released last.
      base.Dispose(disposing);
    }
  }


  /// <exclude/>
  public static OdDgPsPlotStyle cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Native code performs the cast on pObj's native object, and the resulting pointer is wrapped
    // as an OdDgPsPlotStyle. The pending-exception check comes before the C# cast, so a native
    // failure surfaces as the recorded error and not as a cast problem.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPsPlotStyle>(TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Errors raised during a native call are recorded rather than thrown across the boundary. This
    // check rethrows the recorded error as a managed exception before the result is used. Every
    // forwarding method below follows its native call with the same check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgPsPlotStyle)tmp;
  }

  /// <exclude/>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // desc needs no instance and returns the descriptor of the native class itself, whereas isA
    // reports the descriptor of a particular object through swigCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, the SwigExplicit entry is used, which targets the
    // native implementation directly. The plain entry dispatches virtually and, with a director
    // delegate connected, would land back in the managed override, so a subclass calling
    // base.isA() would recurse.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_isASwigExplicitOdDgPsPlotStyle(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA, here with swigMethodTypes0, so only an override taking a
    // single OdRxClass counts. protocolClass is converted with OdRxClass.getCPtr before either
    // entry is called.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_queryXSwigExplicitOdDgPsPlotStyle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public static OdDgPsPlotStyle createObject() {
    // The instance is built entirely on the native side and then wrapped. Unlike the public
    // constructor, this path does not call SwigDirectorConnect itself.
    OdDgPsPlotStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPsPlotStyle>(TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual string fileName() {
    // Virtual, so a subclass can override it. Native callers reach such an override only through
    // SwigDirectorMethodfileName, and only when the constructor connected swigDelegate3.
    string ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_fileName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual void setFileName(string fileName) {
    // The string is forwarded unchanged with no managed-side validation, so any check on the name
    // and its error reporting come from native code through the pending-exception test.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_setFileName(swigCPtr, fileName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual void getGeneralData(OdDgPsPlotStyleGeneralData data) {
    // Fills the caller's OdDgPsPlotStyleGeneralData in place through its native pointer instead of
    // returning a new object, so the caller must pass a live, undisposed instance.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getGeneralData(swigCPtr, OdDgPsPlotStyleGeneralData.getCPtr(data));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual void setGeneralData(OdDgPsPlotStyleGeneralData data) {
    // Only the data's native pointer is passed. This wrapper stores nothing from the managed
    // argument after the call returns.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_setGeneralData(swigCPtr, OdDgPsPlotStyleGeneralData.getCPtr(data));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual uint getWeightDataCount() {
    // getWeightData takes a uIndex and reports a lineWeightIndex, while the ByIndex, present and
    // delete methods take lineWeightIndex directly, so the two kinds of index should not be mixed
    // up.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getWeightDataCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual bool getWeightData(uint uIndex, OdDgPsPlotStyleWeightData linwWeightData, out uint lineWeightIndex) {
    // linwWeightData is filled in place and the entry's key is written to lineWeightIndex through
    // the out parameter. The bool result comes straight from native code.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getWeightData(swigCPtr, uIndex, OdDgPsPlotStyleWeightData.getCPtr(linwWeightData), out lineWeightIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual void addWeightData(OdDgPsPlotStyleWeightData data, uint lineWeightIndex) {
    // The data and its lineWeightIndex key are separate arguments, in the same order
    // swigMethodTypes9 uses to detect an override of this method.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_addWeightData(swigCPtr, OdDgPsPlotStyleWeightData.getCPtr(data), lineWeightIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual void deleteWeightData(uint lineWeightIndex) {
    // Removes by key, not by the uIndex that getWeightData takes.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_deleteWeightData(swigCPtr, lineWeightIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual bool isLineWeightDataPresent(uint lineWeightIndex) {
    // Tests for a key without copying any data, unlike getWeightDataByIndex, which needs a data
    // object to fill.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_isLineWeightDataPresent(swigCPtr, lineWeightIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual bool getWeightDataByIndex(uint lineWeightIndex, OdDgPsPlotStyleWeightData data, bool bUseDefaultData) {
    // The overload with bUseDefaultData has its own native entry (__SWIG_0) and its own director
    // slot (swigDelegate12), apart from the two-argument overload. A subclass must override each
    // overload it wants native callers to reach.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getWeightDataByIndex__SWIG_0(swigCPtr, lineWeightIndex, OdDgPsPlotStyleWeightData.getCPtr(data), bUseDefaultData);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual bool getWeightDataByIndex(uint lineWeightIndex, OdDgPsPlotStyleWeightData data) {
    // The two-argument overload maps to the separate __SWIG_1 entry and is detected through
    // swigMethodTypes13, which lists only uint and the weight-data type.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getWeightDataByIndex__SWIG_1(swigCPtr, lineWeightIndex, OdDgPsPlotStyleWeightData.getCPtr(data));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual void clearWeightData() {
    // Clears the weight entries in one native call instead of calling deleteWeightData per key.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_clearWeightData(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual uint getColorDataCount() {
    // The color counterpart of getWeightDataCount, used together with getColorData's uIndex.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getColorDataCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual bool getColorData(uint uIndex, OdDgPsPlotStyleColorData data, out uint uColorIndex) {
    // Mirrors getWeightData for color entries: the caller's OdDgPsPlotStyleColorData is filled in
    // place and the entry key goes out through uColorIndex.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getColorData(swigCPtr, uIndex, OdDgPsPlotStyleColorData.getCPtr(data), out uColorIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual void addColorData(OdDgPsPlotStyleColorData data, uint uColorIndex) {
    // The key is passed after the data, the order swigMethodTypes17 expects when looking for an
    // override.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_addColorData(swigCPtr, OdDgPsPlotStyleColorData.getCPtr(data), uColorIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual void deleteColorData(uint uColorIndex) {
    // Removes the color entry stored under the uColorIndex key.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_deleteColorData(swigCPtr, uColorIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual bool isColorDataPresent(uint uColorIndex) {
    // Checks for a color key without a data object to fill.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_isColorDataPresent(swigCPtr, uColorIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual bool getColorDataByIndex(uint uColorIndex, OdDgPsPlotStyleColorData data) {
    // Unlike the weight getter, there is one overload here, with no default-data switch.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getColorDataByIndex(swigCPtr, uColorIndex, OdDgPsPlotStyleColorData.getCPtr(data));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual bool getUseColorDataFlag() {
    // Read-only through this wrapper; no setter for the flag is exposed on this class.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getUseColorDataFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual void addStringPair(string strActual, string strReplacement) {
    // Both strings are forwarded unchanged. strActual is the value later passed to
    // getReplacementString, deleteStringPair and isReplacementStringPresent.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_addStringPair(swigCPtr, strActual, strReplacement);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual void deleteStringPair(string strActual) {
    // Pairs are removed by their strActual text, not by position.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_deleteStringPair(swigCPtr, strActual);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual string getReplacementString(string strActual) {
    // Looks up the replacement for strActual. isReplacementStringPresent tests whether such a pair
    // exists without fetching it.
    string ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getReplacementString(swigCPtr, strActual);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual bool isReplacementStringPresent(string strActual) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_isReplacementStringPresent(swigCPtr, strActual);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual uint getStringPairCoint() {
    // Number of string pairs reported by native code. The method name is kept as spelled because
    // the director lookup searches for exactly "getStringPairCoint".
    uint ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getStringPairCoint(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual bool getStringPair(uint uIndex, ref string strActual, ref string strReplacement) {
    // Each ref string is copied into a newly allocated UTF-16 CoTaskMem buffer. The starting
    // pointer is saved so the finally block can tell whether native code replaced it.
    IntPtr native_strActual = Marshal.StringToCoTaskMemUni(strActual);
    IntPtr native_strActual_initial = native_strActual;
    IntPtr native_strReplacement = Marshal.StringToCoTaskMemUni(strReplacement);
    IntPtr native_strReplacement_initial = native_strReplacement;
    try {
      // Both pointers go by ref, so native code may overwrite either one with a pointer to a
      // different string. The returned bool is passed through.
      bool ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getStringPair(swigCPtr, uIndex, ref native_strActual, ref native_strReplacement);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // A pointer still equal to its initial value means native code left that string alone, and
      // the caller keeps its value. For example, if native code points strActual at a buffer
      // holding "B", the caller's strActual becomes "B" while an untouched strReplacement keeps
      // its input. The read-back sits in finally, so it also runs when the pending-exception check
      // throws.
      if ( native_strActual != native_strActual_initial ) {
         strActual = Marshal.PtrToStringUni(native_strActual);
      }
      if ( native_strReplacement != native_strReplacement_initial ) {
         strReplacement = Marshal.PtrToStringUni(native_strReplacement);
      }
    }
  }

  /// <exclude/>
  public virtual uint getSectionDataCount() {
    // Count of section entries, addressed by uIndex in the get, set and delete calls below.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getSectionDataCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual OdDgPsPlotStyleSectionData getSectionData(uint uIndex) {
    // Returns a new wrapper built with the ownership flag true, so the caller owns it and should
    // dispose it. This differs from the fill-in-place getters for general, weight and color data.
    OdDgPsPlotStyleSectionData ret = new OdDgPsPlotStyleSectionData(TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getSectionData(swigCPtr, uIndex), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual void setSectionData(uint uIndex, OdDgPsPlotStyleSectionData data) {
    // setSectionData addresses an existing position uIndex, while addSectionData takes no
    // position.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_setSectionData(swigCPtr, uIndex, OdDgPsPlotStyleSectionData.getCPtr(data));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual void addSectionData(OdDgPsPlotStyleSectionData data) {
    // Only the native pointer of data is passed, and no reference to the managed wrapper is
    // stored.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_addSectionData(swigCPtr, OdDgPsPlotStyleSectionData.getCPtr(data));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual void deleteSectionData(uint uIndex) {
    // Removes by position. Positions past this one may refer to different entries afterwards, so
    // cached uIndex values should be re-read from getSectionDataCount.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_deleteSectionData(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public virtual bool mergePlotStyle(OdDgPsPlotStyle pPlotStyleMergeWith, uint uMergeFlags) {
    // A null pPlotStyleMergeWith becomes a zero pointer via getCPtr. uMergeFlags is passed through
    // without being interpreted on the managed side.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_mergePlotStyle(swigCPtr, OdDgPsPlotStyle.getCPtr(pPlotStyleMergeWith), uMergeFlags);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual OdDgPsPlotStyle_OdDgPsPlotStyleColorPolicy getColorPolicy() {
    // The native int is cast to the enum without a range check, so a value with no named member
    // still arrives as that number.
    OdDgPsPlotStyle_OdDgPsPlotStyleColorPolicy ret = (OdDgPsPlotStyle_OdDgPsPlotStyleColorPolicy)TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getColorPolicy(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public virtual void setColorPolicy(OdDgPsPlotStyle_OdDgPsPlotStyleColorPolicy colorPolicy) {
    // The enum crosses the boundary as its int value. The director adapter performs the reverse
    // cast for overrides.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_setColorPolicy(swigCPtr, (int)colorPolicy);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  protected static string getRealClassName(IntPtr ptr) {
    // Static and pointer-based, so a subclass can query a native object's class name without
    // wrapping it first.
    string ret = TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public OdDgPsPlotStyle() : this(TG_Db_GlobalsPINVOKE.new_OdDgPsPlotStyle(), true) {
    // The chained constructor has already created the native object and set swigCPtr. This check
    // throws before any delegate is connected if native construction failed.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set, because it passes swigCPtr to director_connect. The
    // delegates are then handed to DelegateHolder.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDgPsPlotStyle>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // Each check uses the exact parameter list in swigMethodTypesN, so a same-named method with
    // other parameters does not match. For example, a subclass overriding only fileName gets
    // swigDelegate3 set, and the other 35 fields stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgPsPlotStyle_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgPsPlotStyle_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgPsPlotStyle_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("fileName", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgPsPlotStyle_3(SwigDirectorMethodfileName);
    if (SwigDerivedClassHasMethod("setFileName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgPsPlotStyle_4(SwigDirectorMethodsetFileName);
    if (SwigDerivedClassHasMethod("getGeneralData", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgPsPlotStyle_5(SwigDirectorMethodgetGeneralData);
    if (SwigDerivedClassHasMethod("setGeneralData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgPsPlotStyle_6(SwigDirectorMethodsetGeneralData);
    if (SwigDerivedClassHasMethod("getWeightDataCount", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgPsPlotStyle_7(SwigDirectorMethodgetWeightDataCount);
    if (SwigDerivedClassHasMethod("getWeightData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgPsPlotStyle_8(SwigDirectorMethodgetWeightData);
    if (SwigDerivedClassHasMethod("addWeightData", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgPsPlotStyle_9(SwigDirectorMethodaddWeightData);
    if (SwigDerivedClassHasMethod("deleteWeightData", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgPsPlotStyle_10(SwigDirectorMethoddeleteWeightData);
    if (SwigDerivedClassHasMethod("isLineWeightDataPresent", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgPsPlotStyle_11(SwigDirectorMethodisLineWeightDataPresent);
    // The two getWeightDataByIndex overloads are told apart by swigMethodTypes12 versus 13, and
    // each is wired to its own adapter and slot.
    if (SwigDerivedClassHasMethod("getWeightDataByIndex", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgPsPlotStyle_12(SwigDirectorMethodgetWeightDataByIndex__SWIG_0);
    if (SwigDerivedClassHasMethod("getWeightDataByIndex", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgPsPlotStyle_13(SwigDirectorMethodgetWeightDataByIndex__SWIG_1);
    if (SwigDerivedClassHasMethod("clearWeightData", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgPsPlotStyle_14(SwigDirectorMethodclearWeightData);
    if (SwigDerivedClassHasMethod("getColorDataCount", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgPsPlotStyle_15(SwigDirectorMethodgetColorDataCount);
    if (SwigDerivedClassHasMethod("getColorData", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgPsPlotStyle_16(SwigDirectorMethodgetColorData);
    if (SwigDerivedClassHasMethod("addColorData", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgPsPlotStyle_17(SwigDirectorMethodaddColorData);
    if (SwigDerivedClassHasMethod("deleteColorData", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgPsPlotStyle_18(SwigDirectorMethoddeleteColorData);
    if (SwigDerivedClassHasMethod("isColorDataPresent", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgPsPlotStyle_19(SwigDirectorMethodisColorDataPresent);
    if (SwigDerivedClassHasMethod("getColorDataByIndex", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgPsPlotStyle_20(SwigDirectorMethodgetColorDataByIndex);
    if (SwigDerivedClassHasMethod("getUseColorDataFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgPsPlotStyle_21(SwigDirectorMethodgetUseColorDataFlag);
    if (SwigDerivedClassHasMethod("addStringPair", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgPsPlotStyle_22(SwigDirectorMethodaddStringPair);
    if (SwigDerivedClassHasMethod("deleteStringPair", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgPsPlotStyle_23(SwigDirectorMethoddeleteStringPair);
    if (SwigDerivedClassHasMethod("getReplacementString", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgPsPlotStyle_24(SwigDirectorMethodgetReplacementString);
    if (SwigDerivedClassHasMethod("isReplacementStringPresent", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgPsPlotStyle_25(SwigDirectorMethodisReplacementStringPresent);
    if (SwigDerivedClassHasMethod("getStringPairCoint", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgPsPlotStyle_26(SwigDirectorMethodgetStringPairCoint);
    if (SwigDerivedClassHasMethod("getStringPair", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgPsPlotStyle_27(SwigDirectorMethodgetStringPair);
    if (SwigDerivedClassHasMethod("getSectionDataCount", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgPsPlotStyle_28(SwigDirectorMethodgetSectionDataCount);
    if (SwigDerivedClassHasMethod("getSectionData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgPsPlotStyle_29(SwigDirectorMethodgetSectionData);
    if (SwigDerivedClassHasMethod("setSectionData", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgPsPlotStyle_30(SwigDirectorMethodsetSectionData);
    if (SwigDerivedClassHasMethod("addSectionData", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgPsPlotStyle_31(SwigDirectorMethodaddSectionData);
    if (SwigDerivedClassHasMethod("deleteSectionData", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgPsPlotStyle_32(SwigDirectorMethoddeleteSectionData);
    if (SwigDerivedClassHasMethod("mergePlotStyle", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgPsPlotStyle_33(SwigDirectorMethodmergePlotStyle);
    if (SwigDerivedClassHasMethod("getColorPolicy", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgPsPlotStyle_34(SwigDirectorMethodgetColorPolicy);
    if (SwigDerivedClassHasMethod("setColorPolicy", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgPsPlotStyle_35(SwigDirectorMethodsetColorPolicy);
    // All 36 fields are passed in slot order, null ones included. That order has to match the
    // native declaration, or native calls would reach the wrong adapter.
    TG_Db_GlobalsPINVOKE.OdDgPsPlotStyle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type by name and exact
    // parameter types. For an overridden virtual, the returned MethodInfo's DeclaringType names
    // the class that last overrode it.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdDgPsPlotStyle itself, so a plain instance reports no overrides
    // and connects no delegates. Example: for class A : OdDgPsPlotStyle overriding isA,
    // DeclaringType is A and the test returns true.
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgPsPlotStyle)));
  }

  /// <summary>
  /// Native code calls this adapter for queryX. It wraps the incoming pointer without ownership,
  /// calls the virtual method so the subclass override runs, and returns the raw pointer of the
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the descriptor the override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// copyFrom is inherited from the base type. The catch chain hands OdError-family exceptions to
  /// throw_native_OdError and any other exception to throw_native_exception_string as its ToString
  /// text, instead of letting it propagate out of the native callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The string from fileName goes back to native code as a UTF-16 pointer, matching the return
  /// attribute on SwigDelegateOdDgPsPlotStyle_3.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodfileName() {
    return fileName();
  }

  /// <summary>
  /// The native UTF-16 argument arrives as a managed string. Errors from the override are
  /// translated the same way as in the copyFrom adapter.
  /// </summary>
  private void SwigDirectorMethodsetFileName([MarshalAs(UnmanagedType.LPWStr)] string fileName) {
    try {
      setFileName(fileName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native buffer is wrapped with ownership false, so the temporary wrapper never deletes
  /// memory the native caller still holds. The override fills it in place.
  /// </summary>
  private void SwigDirectorMethodgetGeneralData(IntPtr data) {
    try {
      getGeneralData(new OdDgPsPlotStyleGeneralData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Also a non-owning wrapper: the override reads the caller's native data directly and must not
  /// keep the wrapper past this call.
  /// </summary>
  private void SwigDirectorMethodsetGeneralData(IntPtr data) {
    try {
      setGeneralData(new OdDgPsPlotStyleGeneralData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the override's count straight back, with no exception translation.
  /// </summary>
  private uint SwigDirectorMethodgetWeightDataCount() {
    return getWeightDataCount();
  }

  /// <summary>
  /// linwWeightData is wrapped without ownership, and the override writes into the caller's native
  /// memory.
  /// </summary>
  private bool SwigDirectorMethodgetWeightData(uint uIndex, IntPtr linwWeightData, uint lineWeightIndex) {
    return getWeightData(uIndex, new OdDgPsPlotStyleWeightData(linwWeightData, false), out lineWeightIndex);
  }

  /// <summary>
  /// Wraps data without ownership and forwards the key unchanged. Errors are translated as in the
  /// other void adapters.
  /// </summary>
  private void SwigDirectorMethodaddWeightData(IntPtr data, uint lineWeightIndex) {
    try {
      addWeightData(new OdDgPsPlotStyleWeightData(data, false), lineWeightIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the key. Any exception from the override becomes a native error.
  /// </summary>
  private void SwigDirectorMethoddeleteWeightData(uint lineWeightIndex) {
    try {
      deleteWeightData(lineWeightIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's answer directly.
  /// </summary>
  private bool SwigDirectorMethodisLineWeightDataPresent(uint lineWeightIndex) {
    return isLineWeightDataPresent(lineWeightIndex);
  }

  /// <summary>
  /// The adapter for the three-argument overload, reached through slot 12.
  /// </summary>
  private bool SwigDirectorMethodgetWeightDataByIndex__SWIG_0(uint lineWeightIndex, IntPtr data, bool bUseDefaultData) {
    return getWeightDataByIndex(lineWeightIndex, new OdDgPsPlotStyleWeightData(data, false), bUseDefaultData);
  }

  /// <summary>
  /// The adapter for the two-argument overload, reached through slot 13.
  /// </summary>
  private bool SwigDirectorMethodgetWeightDataByIndex__SWIG_1(uint lineWeightIndex, IntPtr data) {
    return getWeightDataByIndex(lineWeightIndex, new OdDgPsPlotStyleWeightData(data, false));
  }

  /// <summary>
  /// Has no arguments to marshal. Only exception translation surrounds the call.
  /// </summary>
  private void SwigDirectorMethodclearWeightData() {
    try {
      clearWeightData();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's color count directly.
  /// </summary>
  private uint SwigDirectorMethodgetColorDataCount() {
    return getColorDataCount();
  }

  /// <summary>
  /// The color data is wrapped without ownership and filled in place by the override.
  /// </summary>
  private bool SwigDirectorMethodgetColorData(uint uIndex, IntPtr data, uint uColorIndex) {
    return getColorData(uIndex, new OdDgPsPlotStyleColorData(data, false), out uColorIndex);
  }

  /// <summary>
  /// Non-owning wrapper plus key. Errors are translated to native errors.
  /// </summary>
  private void SwigDirectorMethodaddColorData(IntPtr data, uint uColorIndex) {
    try {
      addColorData(new OdDgPsPlotStyleColorData(data, false), uColorIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the color key with exception translation.
  /// </summary>
  private void SwigDirectorMethoddeleteColorData(uint uColorIndex) {
    try {
      deleteColorData(uColorIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's answer directly.
  /// </summary>
  private bool SwigDirectorMethodisColorDataPresent(uint uColorIndex) {
    return isColorDataPresent(uColorIndex);
  }

  /// <summary>
  /// The caller's color buffer is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodgetColorDataByIndex(uint uColorIndex, IntPtr data) {
    return getColorDataByIndex(uColorIndex, new OdDgPsPlotStyleColorData(data, false));
  }

  /// <summary>
  /// Returns the override's flag directly.
  /// </summary>
  private bool SwigDirectorMethodgetUseColorDataFlag() {
    return getUseColorDataFlag();
  }

  /// <summary>
  /// Both strings arrive as UTF-16 pointers marshaled to managed strings, in the order of
  /// SwigDelegateOdDgPsPlotStyle_22.
  /// </summary>
  private void SwigDirectorMethodaddStringPair([MarshalAs(UnmanagedType.LPWStr)] string strActual, [MarshalAs(UnmanagedType.LPWStr)] string strReplacement) {
    try {
      addStringPair(strActual, strReplacement);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the marshaled key with exception translation.
  /// </summary>
  private void SwigDirectorMethoddeleteStringPair([MarshalAs(UnmanagedType.LPWStr)] string strActual) {
    try {
      deleteStringPair(strActual);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both the argument and the returned replacement are marshaled as UTF-16.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetReplacementString([MarshalAs(UnmanagedType.LPWStr)] string strActual) {
    return getReplacementString(strActual);
  }

  /// <summary>
  /// Returns the override's answer directly.
  /// </summary>
  private bool SwigDirectorMethodisReplacementStringPresent([MarshalAs(UnmanagedType.LPWStr)] string strActual) {
    return isReplacementStringPresent(strActual);
  }

  /// <summary>
  /// Returns the override's pair count directly.
  /// </summary>
  private uint SwigDirectorMethodgetStringPairCoint() {
    return getStringPairCoint();
  }

  private bool SwigDirectorMethodgetStringPair(uint uIndex, IntPtr strActual, IntPtr strReplacement) {
    IntPtr strActualData, strActualUpdate;
    // Each native argument is a packed value. director_UnpackData splits it into a pointer to the
    // current UTF-16 text and an update callback used to send a new value back.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(strActual, out strActualData, out strActualUpdate);
    string managed_strActual = Marshal.PtrToStringUni(strActualData);
    string managed_strActual_initial = managed_strActual;
    IntPtr strReplacementData, strReplacementUpdate;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(strReplacement, out strReplacementData, out strReplacementUpdate);
    string managed_strReplacement = Marshal.PtrToStringUni(strReplacementData);
    string managed_strReplacement_initial = managed_strReplacement;
    // The override receives both strings by ref and may replace either one.
    try {
      return getStringPair(uIndex, ref managed_strActual, ref managed_strReplacement);
    } finally {
      // String inequality compares contents, so the update callback runs only when the text
      // changed. Example: if the override changes strActual from "A" to "B", a temporary CoTaskMem
      // copy of "B" goes to the update function and is freed at once, so the callback has to copy
      // it. Assigning a new string that still reads "A" sends nothing.
      if (managed_strActual != managed_strActual_initial) {
        IntPtr native_strActual = Marshal.StringToCoTaskMemUni(managed_strActual);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(strActualUpdate, native_strActual);
        Marshal.FreeCoTaskMem(native_strActual);
      }
      // The packed data is freed whether or not an update was sent, and inside finally, so it is
      // released even when the override throws.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(strActual);
      if (managed_strReplacement != managed_strReplacement_initial) {
        IntPtr native_strReplacement = Marshal.StringToCoTaskMemUni(managed_strReplacement);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(strReplacementUpdate, native_strReplacement);
        Marshal.FreeCoTaskMem(native_strReplacement);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(strReplacement);
    }
  }

  private uint SwigDirectorMethodgetSectionDataCount() {
    return getSectionDataCount();
  }

  /// <summary>
  /// The lambda must yield an IntPtr on every path, so each catch rethrows after reporting the
  /// error to native code. Without the rethrow the lambda would not compile. On success the result
  /// is the raw native pointer of the wrapper that getSectionData returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgetSectionData(uint uIndex) {
    return new Func<IntPtr>(() => {
      try {
        return OdDgPsPlotStyleSectionData.getCPtr(getSectionData(uIndex)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the section data without ownership and forwards uIndex unchanged.
  /// </summary>
  private void SwigDirectorMethodsetSectionData(uint uIndex, IntPtr data) {
    try {
      setSectionData(uIndex, new OdDgPsPlotStyleSectionData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native section data is wrapped without ownership for the override to read.
  /// </summary>
  private void SwigDirectorMethodaddSectionData(IntPtr data) {
    try {
      addSectionData(new OdDgPsPlotStyleSectionData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the position with exception translation.
  /// </summary>
  private void SwigDirectorMethoddeleteSectionData(uint uIndex) {
    try {
      deleteSectionData(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming pointer is wrapped as an OdDgPsPlotStyle through GetRXObject, and uMergeFlags is
  /// passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodmergePlotStyle(IntPtr pPlotStyleMergeWith, uint uMergeFlags) {
    return mergePlotStyle(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPsPlotStyle>(pPlotStyleMergeWith, false, false), uMergeFlags);
  }

  /// <summary>
  /// The enum is returned to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodgetColorPolicy() {
    return (int)getColorPolicy();
  }

  /// <summary>
  /// The int is cast to the enum without a range check. Errors from the override are translated to
  /// native errors.
  /// </summary>
  private void SwigDirectorMethodsetColorPolicy(int colorPolicy) {
    try {
      setColorPolicy((OdDgPsPlotStyle_OdDgPsPlotStyleColorPolicy)colorPolicy);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <exclude/>
  public delegate IntPtr SwigDelegateOdDgPsPlotStyle_0(IntPtr protocolClass);
  /// <exclude/>
  public delegate IntPtr SwigDelegateOdDgPsPlotStyle_1();
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_2(IntPtr pSource);
  /// <exclude/>
  [return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPsPlotStyle_3();
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_4(
              [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
               string fileName);
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_5(IntPtr data);
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_6(IntPtr data);
  /// <exclude/>
  public delegate uint SwigDelegateOdDgPsPlotStyle_7();
  /// <exclude/>
  public delegate bool SwigDelegateOdDgPsPlotStyle_8(uint uIndex, IntPtr linwWeightData, uint lineWeightIndex);
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_9(IntPtr data, uint lineWeightIndex);
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_10(uint lineWeightIndex);
  /// <exclude/>
  public delegate bool SwigDelegateOdDgPsPlotStyle_11(uint lineWeightIndex);
  /// <exclude/>
  public delegate bool SwigDelegateOdDgPsPlotStyle_12(uint lineWeightIndex, IntPtr data, bool bUseDefaultData);
  /// <exclude/>
  public delegate bool SwigDelegateOdDgPsPlotStyle_13(uint lineWeightIndex, IntPtr data);
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_14();
  /// <exclude/>
  public delegate uint SwigDelegateOdDgPsPlotStyle_15();
  /// <exclude/>
  public delegate bool SwigDelegateOdDgPsPlotStyle_16(uint uIndex, IntPtr data, uint uColorIndex);
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_17(IntPtr data, uint uColorIndex);
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_18(uint uColorIndex);
  /// <exclude/>
  public delegate bool SwigDelegateOdDgPsPlotStyle_19(uint uColorIndex);
  /// <exclude/>
  public delegate bool SwigDelegateOdDgPsPlotStyle_20(uint uColorIndex, IntPtr data);
  /// <exclude/>
  public delegate bool SwigDelegateOdDgPsPlotStyle_21();
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_22([
      System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
       string strActual,
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
       string strReplacement);
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_23([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strActual);
  /// <exclude/>
  [return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPsPlotStyle_24([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strActual);
  /// <exclude/>
  public delegate bool SwigDelegateOdDgPsPlotStyle_25([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strActual);
  /// <exclude/>
  public delegate uint SwigDelegateOdDgPsPlotStyle_26();
  /// <exclude/>
  public delegate bool SwigDelegateOdDgPsPlotStyle_27(uint uIndex, IntPtr strActual, IntPtr strReplacement);
  /// <exclude/>
  public delegate uint SwigDelegateOdDgPsPlotStyle_28();
  /// <exclude/>
  public delegate IntPtr SwigDelegateOdDgPsPlotStyle_29(uint uIndex);
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_30(uint uIndex, IntPtr data);
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_31(IntPtr data);
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_32(uint uIndex);
  /// <exclude/>
  public delegate bool SwigDelegateOdDgPsPlotStyle_33(IntPtr pPlotStyleMergeWith, uint uMergeFlags);
  /// <exclude/>
  public delegate int SwigDelegateOdDgPsPlotStyle_34();
  /// <exclude/>
  public delegate void SwigDelegateOdDgPsPlotStyle_35(int colorPolicy);

  /// <exclude/>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <exclude/>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <exclude/>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <exclude/>
  private static Type[] swigMethodTypes3 = new Type[] {  };
  /// <exclude/>
  private static Type[] swigMethodTypes4 = new Type[] { typeof(string) };
  /// <exclude/>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDgPsPlotStyleGeneralData) };
  /// <exclude/>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDgPsPlotStyleGeneralData) };
  /// <exclude/>
  private static Type[] swigMethodTypes7 = new Type[] {  };
  /// <exclude/>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(uint), typeof(OdDgPsPlotStyleWeightData), typeof(uint).MakeByRefType() };
  /// <exclude/>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDgPsPlotStyleWeightData), typeof(uint) };
  /// <exclude/>
  private static Type[] swigMethodTypes10 = new Type[] { typeof(uint) };
  /// <exclude/>
  private static Type[] swigMethodTypes11 = new Type[] { typeof(uint) };
  /// <exclude/>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(uint), typeof(OdDgPsPlotStyleWeightData), typeof(bool) };
  /// <exclude/>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(uint), typeof(OdDgPsPlotStyleWeightData) };
  /// <exclude/>
  private static Type[] swigMethodTypes14 = new Type[] {  };
  /// <exclude/>
  private static Type[] swigMethodTypes15 = new Type[] {  };
  /// <exclude/>
  private static Type[] swigMethodTypes16 = new Type[] { typeof(uint), typeof(OdDgPsPlotStyleColorData), typeof(uint).MakeByRefType() };
  /// <exclude/>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDgPsPlotStyleColorData), typeof(uint) };
  /// <exclude/>
  private static Type[] swigMethodTypes18 = new Type[] { typeof(uint) };
  /// <exclude/>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <exclude/>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(uint), typeof(OdDgPsPlotStyleColorData) };
  /// <exclude/>
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <exclude/>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(string) };
  /// <exclude/>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(string) };
  /// <exclude/>
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  /// <exclude/>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(string) };
  /// <exclude/>
  private static Type[] swigMethodTypes26 = new Type[] {  };
  /// <exclude/>
  private static Type[] swigMethodTypes27 = new Type[] { typeof(uint), typeof(string).MakeByRefType(), typeof(string).MakeByRefType() };
  /// <exclude/>
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <exclude/>
  private static Type[] swigMethodTypes29 = new Type[] { typeof(uint) };
  /// <exclude/>
  private static Type[] swigMethodTypes30 = new Type[] { typeof(uint), typeof(OdDgPsPlotStyleSectionData) };
  /// <exclude/>
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDgPsPlotStyleSectionData) };
  /// <exclude/>
  private static Type[] swigMethodTypes32 = new Type[] { typeof(uint) };
  /// <exclude/>
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDgPsPlotStyle), typeof(uint) };
  /// <exclude/>
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <exclude/>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDgPsPlotStyle_OdDgPsPlotStyleColorPolicy) };
}

}
