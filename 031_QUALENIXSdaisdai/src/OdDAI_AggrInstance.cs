/*
 * Wraps a native aggregate instance for .NET: each public method forwards to a native entry point
 * in sdai_GlobalsPINVOKE through the held pointer, then rethrows any exception the native side
 * left pending. Objects built with the parameterless constructor also work the other way.
 * Overrides in a subclass are found by reflection and handed to native code as delegates, so
 * native virtual calls run managed code, and managed exceptions go back through sdai_Globals.
 * Dispose or the finalizer deletes the native object only while the wrapper owns it. The static
 * remove and resetToDefault helpers may replace the caller's reference with a wrapper around a
 * different native pointer.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every instance method reads swigCPtr, so any call made after Dispose has cleared it passes a
/// zero pointer to native code.
/// </summary>
public class OdDAI_AggrInstance : IDisposable {
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
  /// collected while a native call that received it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Wrappers returned from
  /// native calls with cMemoryOwn set to false leave deletion to the native side.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without connecting any overrides, so native virtual calls on
  /// such an object never reach managed subclasses; only the parameterless constructor does that.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_AggrInstance(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// A null wrapper becomes a zero handle, so passing null to methods such as copyFrom, compareTo
  /// or isDefault sends a null native pointer instead of failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_AggrInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false so that only native state is released; it reaches native code only
  /// if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~OdDAI_AggrInstance() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking the wrapper keeps Dispose and the finalizer from releasing the same pointer twice.
  /// Ownership is cleared before the delete and the handle is zeroed afterwards, so a second call
  /// finds a zero handle and does nothing. A non-owning wrapper only forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_AggrInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The aggregate holder travels as a raw pointer beside this instance's pointer. A null
  /// aggrHolder becomes a zero pointer through getCPtr.
  /// </summary>
  public virtual OdDAI_Iterator createIterator(OdDAI_Aggr aggrHolder) {
    // Every forwarding method checks the pending-exception flag right after the native call
    // returns, so an error recorded natively surfaces as a managed exception rather than as a bad
    // result.
    OdDAI_Iterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_Iterator>(sdai_GlobalsPINVOKE.OdDAI_AggrInstance_createIterator(swigCPtr, OdDAI_Aggr.getCPtr(aggrHolder)), true, false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_ConstIterator createConstIterator(OdDAI_Aggr aggrHolder) {
    OdDAI_ConstIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_ConstIterator>(sdai_GlobalsPINVOKE.OdDAI_AggrInstance_createConstIterator(swigCPtr, OdDAI_Aggr.getCPtr(aggrHolder)), true, false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value type comes back through GetRXObject instead of GetObject, with flags that differ
  /// from those the iterator methods use.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType type() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType>(sdai_GlobalsPINVOKE.OdDAI_AggrInstance_type(swigCPtr), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void onBeforeRead() {
    sdai_GlobalsPINVOKE.OdDAI_AggrInstance_onBeforeRead(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// readSucceeded is forwarded unchanged, so an override of onAfterRead sees the same flag native
  /// code passed.
  /// </summary>
  public virtual void onAfterRead(bool readSucceeded) {
    sdai_GlobalsPINVOKE.OdDAI_AggrInstance_onAfterRead(swigCPtr, readSucceeded);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The source instance is passed by pointer only; a null source reaches native code as a zero
  /// pointer.
  /// </summary>
  public virtual void copyFrom(OdDAI_AggrInstance from) {
    sdai_GlobalsPINVOKE.OdDAI_AggrInstance_copyFrom(swigCPtr, OdDAI_AggrInstance.getCPtr(from));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool compareTo(OdDAI_AggrInstance to) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_compareTo(swigCPtr, OdDAI_AggrInstance.getCPtr(to));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero result gives null. Any other result is wrapped without ownership, so disposing the
  /// returned aggregate never deletes the native one. The wrapper is built before the pending
  /// check, so on a native error it is dropped and the exception is thrown instead.
  /// </summary>
  public virtual OdDAI_Aggr cloneAndCreateAggrFrom(bool withItems) {
    
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_cloneAndCreateAggrFrom__SWIG_0(swigCPtr, withItems);
    OdDAI_Aggr ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Aggr(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    
  }

  /// <summary>
  /// Shares the null handling and non-owning wrap of the overload above. The native entry point it
  /// calls takes no withItems argument.
  /// </summary>
  public virtual OdDAI_Aggr cloneAndCreateAggrFrom() {
    
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_cloneAndCreateAggrFrom__SWIG_1(swigCPtr);
    OdDAI_Aggr ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Aggr(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    
  }

  public virtual int getMemberCount() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_getMemberCount(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The candidate value is passed by pointer; what counts as a member is decided entirely in
  /// native code.
  /// </summary>
  public virtual bool isMember(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue itemToCheck) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_isMember(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(itemToCheck));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both createEmpty and defaultInstance wrap their result through GetObject with both flags
  /// false.
  /// </summary>
  public virtual OdDAI_AggrInstance createEmpty() {
    OdDAI_AggrInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_AggrInstance>(sdai_GlobalsPINVOKE.OdDAI_AggrInstance_createEmpty(swigCPtr), false, false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_AggrInstance defaultInstance() {
    OdDAI_AggrInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_AggrInstance>(sdai_GlobalsPINVOKE.OdDAI_AggrInstance_defaultInstance(swigCPtr), false, false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer and otherwise a non-owning wrapper; unorderedLogic below
  /// follows the same pattern.
  /// </summary>
  public virtual SWIGTYPE_p_OdDAI__OrderedLogic orderedLogic() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_orderedLogic(swigCPtr);
    SWIGTYPE_p_OdDAI__OrderedLogic ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_OdDAI__OrderedLogic(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_OdDAI__UnorderedLogic unorderedLogic() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_unorderedLogic(swigCPtr);
    SWIGTYPE_p_OdDAI__UnorderedLogic ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_OdDAI__UnorderedLogic(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result arrives as an integer and is cast to OdDAI_AggrType.
  /// SwigDirectorMethodaggrType performs the reverse cast for callbacks.
  /// </summary>
  public virtual OdDAI_AggrType aggrType() {
    OdDAI_AggrType ret = (OdDAI_AggrType)sdai_GlobalsPINVOKE.OdDAI_AggrInstance_aggrType(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike cloneAndCreateAggrFrom, no zero check is made, so a zero native result still yields a
  /// non-null OdRxValue holding a zero handle. It is not owned by the wrapper.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxValue generateAggrItemInRxValue() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdDAI_AggrInstance_generateAggrItemInRxValue(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDAI_AggregationType extractInternalAggrType() {
    OdDAI_AggregationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_AggregationType>(sdai_GlobalsPINVOKE.OdDAI_AggrInstance_extractInternalAggrType(swigCPtr), false, true);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool checkValuesUniqueness() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_checkValuesUniqueness(swigCPtr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// startIndex and the value pointer go straight to native code, which alone decides the meaning
  /// of the returned integer.
  /// </summary>
  public virtual int hasValue(int startIndex, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue itemToFound) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_hasValue(swigCPtr, startIndex, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(itemToFound));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: the native factory receives only the source pointer, and a null source arrives as
  /// zero.
  /// </summary>
  public static OdDAI_AggrInstance create(OdDAI_AggrInstance createFrom) {
    OdDAI_AggrInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_AggrInstance>(sdai_GlobalsPINVOKE.OdDAI_AggrInstance_create(OdDAI_AggrInstance.getCPtr(createFrom)), false, false);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call takes the pointer by reference and may replace it. The finally block compares
  /// it with the caller's current handle and, if it changed, rebinds the caller's variable to a
  /// non-owning wrapper from odCreateObjectInternal. For example, if handle A goes in and B comes
  /// out, the variable ends up wrapping B. Because this runs in finally, the rebind happens even
  /// when a pending exception is thrown.
  /// </summary>
  public static bool remove(ref OdDAI_AggrInstance instanceToRemove, bool resetToDefault) {
    IntPtr instanceToRemove_tmp = OdDAI_AggrInstance.getCPtr(instanceToRemove).Handle;
    try {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_remove__SWIG_0(ref instanceToRemove_tmp, resetToDefault);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (OdDAI_AggrInstance.getCPtr(instanceToRemove).Handle != instanceToRemove_tmp)
        instanceToRemove = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_AggrInstance>(typeof(OdDAI_AggrInstance), instanceToRemove_tmp, false);
    }
  }

  /// <summary>
  /// Same pointer swap and rebind as the overload above, without the resetToDefault argument.
  /// </summary>
  public static bool remove(ref OdDAI_AggrInstance instanceToRemove) {
    IntPtr instanceToRemove_tmp = OdDAI_AggrInstance.getCPtr(instanceToRemove).Handle;
    try {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_remove__SWIG_1(ref instanceToRemove_tmp);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (OdDAI_AggrInstance.getCPtr(instanceToRemove).Handle != instanceToRemove_tmp)
        instanceToRemove = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_AggrInstance>(typeof(OdDAI_AggrInstance), instanceToRemove_tmp, false);
    }
  }

  /// <summary>
  /// The parameter keeps the name instanceToRemove. The pointer is passed by reference, and the
  /// caller's variable is rebound in finally whenever native code changed it.
  /// </summary>
  public static bool resetToDefault(ref OdDAI_AggrInstance instanceToRemove, bool removeCurrent) {
    IntPtr instanceToRemove_tmp = OdDAI_AggrInstance.getCPtr(instanceToRemove).Handle;
    try {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_resetToDefault__SWIG_0(ref instanceToRemove_tmp, removeCurrent);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (OdDAI_AggrInstance.getCPtr(instanceToRemove).Handle != instanceToRemove_tmp)
        instanceToRemove = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_AggrInstance>(typeof(OdDAI_AggrInstance), instanceToRemove_tmp, false);
    }
  }

  /// <summary>
  /// Same rebind logic as the overload above, without the removeCurrent argument.
  /// </summary>
  public static bool resetToDefault(ref OdDAI_AggrInstance instanceToRemove) {
    IntPtr instanceToRemove_tmp = OdDAI_AggrInstance.getCPtr(instanceToRemove).Handle;
    try {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_resetToDefault__SWIG_1(ref instanceToRemove_tmp);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (OdDAI_AggrInstance.getCPtr(instanceToRemove).Handle != instanceToRemove_tmp)
        instanceToRemove = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_AggrInstance>(typeof(OdDAI_AggrInstance), instanceToRemove_tmp, false);
    }
  }

  /// <summary>
  /// Static so it can test any instance; a null argument reaches native code as a zero pointer.
  /// </summary>
  public static bool isDefault(OdDAI_AggrInstance aggrToTest) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_isDefault(OdDAI_AggrInstance.getCPtr(aggrToTest));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both sides are passed as raw pointers, and nulls become zero pointers.
  /// </summary>
  public static bool isTheSameInstanceType(OdDAI_AggrInstance left, OdDAI_AggrInstance right) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_isTheSameInstanceType(OdDAI_AggrInstance.getCPtr(left), OdDAI_AggrInstance.getCPtr(right));if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called before any managed wrapper
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_AggrInstance_getRealClassName(ptr);if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The pending check comes before
  /// SwigDirectorConnect so that delegates are never registered for an object whose creation
  /// failed.
  /// </summary>
  public OdDAI_AggrInstance() : this(sdai_GlobalsPINVOKE.new_OdDAI_AggrInstance(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The object is then passed to DelegateHolder, and the memory manager is asked for its current
    // transaction. These two steps follow the director connection.
    SwigDirectorConnect();

    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);

    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();

  }

  /// <summary>
  /// Each virtual method gets a delegate only if the runtime type overrides it; the rest stay null.
  /// All twenty are then handed to native code together. For example, a subclass that overrides
  /// only getMemberCount produces a non-null swigDelegate9 and nineteen nulls. The two
  /// cloneAndCreateAggrFrom overloads are told apart by swigMethodTypes7 and swigMethodTypes8.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("createIterator", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_AggrInstance_0(SwigDirectorMethodcreateIterator);
    if (SwigDerivedClassHasMethod("createConstIterator", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_AggrInstance_1(SwigDirectorMethodcreateConstIterator);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_AggrInstance_2(SwigDirectorMethodtype);
    if (SwigDerivedClassHasMethod("onBeforeRead", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_AggrInstance_3(SwigDirectorMethodonBeforeRead);
    if (SwigDerivedClassHasMethod("onAfterRead", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_AggrInstance_4(SwigDirectorMethodonAfterRead);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_AggrInstance_5(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("compareTo", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_AggrInstance_6(SwigDirectorMethodcompareTo);
    if (SwigDerivedClassHasMethod("cloneAndCreateAggrFrom", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_AggrInstance_7(SwigDirectorMethodcloneAndCreateAggrFrom__SWIG_0);
    if (SwigDerivedClassHasMethod("cloneAndCreateAggrFrom", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_AggrInstance_8(SwigDirectorMethodcloneAndCreateAggrFrom__SWIG_1);
    if (SwigDerivedClassHasMethod("getMemberCount", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_AggrInstance_9(SwigDirectorMethodgetMemberCount);
    if (SwigDerivedClassHasMethod("isMember", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_AggrInstance_10(SwigDirectorMethodisMember);
    if (SwigDerivedClassHasMethod("createEmpty", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_AggrInstance_11(SwigDirectorMethodcreateEmpty);
    if (SwigDerivedClassHasMethod("defaultInstance", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_AggrInstance_12(SwigDirectorMethoddefaultInstance);
    if (SwigDerivedClassHasMethod("orderedLogic", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_AggrInstance_13(SwigDirectorMethodorderedLogic);
    if (SwigDerivedClassHasMethod("unorderedLogic", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_AggrInstance_14(SwigDirectorMethodunorderedLogic);
    if (SwigDerivedClassHasMethod("aggrType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_AggrInstance_15(SwigDirectorMethodaggrType);
    if (SwigDerivedClassHasMethod("generateAggrItemInRxValue", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_AggrInstance_16(SwigDirectorMethodgenerateAggrItemInRxValue);
    if (SwigDerivedClassHasMethod("extractInternalAggrType", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_AggrInstance_17(SwigDirectorMethodextractInternalAggrType);
    if (SwigDerivedClassHasMethod("checkValuesUniqueness", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_AggrInstance_18(SwigDirectorMethodcheckValuesUniqueness);
    if (SwigDerivedClassHasMethod("hasValue", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_AggrInstance_19(SwigDirectorMethodhasValue);
    sdai_GlobalsPINVOKE.OdDAI_AggrInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19);
  }

  /// <summary>
  /// The lookup needs an exact parameter-type match on the runtime type. IsSubclassOf is false for
  /// OdDAI_AggrInstance itself, so a method still declared by this class reports false, while an
  /// override declared in any derived class reports true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance , null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_AggrInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback entry for native code. The incoming pointer is wrapped without ownership so that the
  /// temporary wrapper never deletes the native aggregate, and the raw handle of the returned
  /// iterator goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateIterator(IntPtr aggrHolder) {
    return OdDAI_Iterator.getCPtr(createIterator(new OdDAI_Aggr(aggrHolder, false))).Handle;
  }

  private IntPtr SwigDirectorMethodcreateConstIterator(IntPtr aggrHolder) {
    return OdDAI_ConstIterator.getCPtr(createConstIterator(new OdDAI_Aggr(aggrHolder, false))).Handle;
  }

  /// <summary>
  /// The value type's raw handle is returned without an exception handler around the call.
  /// </summary>
  private IntPtr SwigDirectorMethodtype() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType.getCPtr(type()).Handle;
  }

  /// <summary>
  /// Managed exceptions are turned into native errors instead of crossing the native boundary. The
  /// catch clauses are checked in order: the three OdError kinds go to throw_native_OdError, and
  /// anything else is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodonBeforeRead() {
    try {
    onBeforeRead();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception translation as onBeforeRead, with readSucceeded forwarded to the override.
  /// </summary>
  private void SwigDirectorMethodonAfterRead(bool readSucceeded) {
    try {
    onAfterRead(readSucceeded);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The source pointer is wrapped through GetObject with both flags false before the override
  /// receives it.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr from) {
    try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_AggrInstance>(from, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Only the pointer is wrapped here; no exception handler surrounds this callback.
  /// </summary>
  private bool SwigDirectorMethodcompareTo(IntPtr to) {
    return compareTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_AggrInstance>(to, false, false));
  }

  /// <summary>
  /// The try block sits inside a Func lambda that is invoked at once. After translating the
  /// exception, each catch rethrows with throw e, because the compiler requires every path in a
  /// value-returning lambda to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodcloneAndCreateAggrFrom__SWIG_0(bool withItems) {
    return new Func<IntPtr>(() => {
    try {
    return OdDAI_Aggr.getCPtr(cloneAndCreateAggrFrom(withItems)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  /// <summary>
  /// Same lambda and translation structure as the withItems overload, for the parameterless
  /// cloneAndCreateAggrFrom.
  /// </summary>
  private IntPtr SwigDirectorMethodcloneAndCreateAggrFrom__SWIG_1() {
    return new Func<IntPtr>(() => {
    try {
    return OdDAI_Aggr.getCPtr(cloneAndCreateAggrFrom()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  /// <summary>
  /// Passes the override's count straight back to native code.
  /// </summary>
  private int SwigDirectorMethodgetMemberCount() {
    return getMemberCount();
  }

  /// <summary>
  /// The native value is wrapped without ownership, so the override may inspect it without taking
  /// responsibility for deleting it.
  /// </summary>
  private bool SwigDirectorMethodisMember(IntPtr itemToCheck) {
    return isMember(new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(itemToCheck, false));
  }

  /// <summary>
  /// createEmpty and defaultInstance return only the raw handle of the override's result to native
  /// code.
  /// </summary>
  private IntPtr SwigDirectorMethodcreateEmpty() {
    return OdDAI_AggrInstance.getCPtr(createEmpty()).Handle;
  }

  private IntPtr SwigDirectorMethoddefaultInstance() {
    return OdDAI_AggrInstance.getCPtr(defaultInstance()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow translation as cloneAndCreateAggrFrom. A null result becomes
  /// a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodorderedLogic() {
    return new Func<IntPtr>(() => {
    try {
    return SWIGTYPE_p_OdDAI__OrderedLogic.getCPtr(orderedLogic()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  private IntPtr SwigDirectorMethodunorderedLogic() {
    return new Func<IntPtr>(() => {
    try {
    return SWIGTYPE_p_OdDAI__UnorderedLogic.getCPtr(unorderedLogic()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  /// <summary>
  /// Converts the enum back to the integer the native callback signature expects.
  /// </summary>
  private int SwigDirectorMethodaggrType() {
    return (int)aggrType();
  }

  /// <summary>
  /// Exceptions thrown by the override are translated the same way as in orderedLogic.
  /// </summary>
  private IntPtr SwigDirectorMethodgenerateAggrItemInRxValue() {
    return new Func<IntPtr>(() => {
    try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(generateAggrItemInRxValue()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  /// <summary>
  /// Returns the raw handle of the override's aggregation type.
  /// </summary>
  private IntPtr SwigDirectorMethodextractInternalAggrType() {
    return OdDAI_AggregationType.getCPtr(extractInternalAggrType()).Handle;
  }

  private bool SwigDirectorMethodcheckValuesUniqueness() {
    return checkValuesUniqueness();
  }

  /// <summary>
  /// startIndex is passed through unchanged, and the searched value is wrapped without ownership.
  /// </summary>
  private int SwigDirectorMethodhasValue(int startIndex, IntPtr itemToFound) {
    return hasValue(startIndex, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(itemToFound, false));
  }

  /// <summary>
  /// Each delegate type mirrors one callback; managed object parameters appear as IntPtr because
  /// only raw pointers cross to native code.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDAI_AggrInstance_0(IntPtr aggrHolder);
  public delegate IntPtr SwigDelegateOdDAI_AggrInstance_1(IntPtr aggrHolder);
  public delegate IntPtr SwigDelegateOdDAI_AggrInstance_2();
  public delegate void SwigDelegateOdDAI_AggrInstance_3();
  public delegate void SwigDelegateOdDAI_AggrInstance_4(bool readSucceeded);
  public delegate void SwigDelegateOdDAI_AggrInstance_5(IntPtr from);
  public delegate bool SwigDelegateOdDAI_AggrInstance_6(IntPtr to);
  public delegate IntPtr SwigDelegateOdDAI_AggrInstance_7(bool withItems);
  public delegate IntPtr SwigDelegateOdDAI_AggrInstance_8();
  public delegate int SwigDelegateOdDAI_AggrInstance_9();
  public delegate bool SwigDelegateOdDAI_AggrInstance_10(IntPtr itemToCheck);
  public delegate IntPtr SwigDelegateOdDAI_AggrInstance_11();
  public delegate IntPtr SwigDelegateOdDAI_AggrInstance_12();
  public delegate IntPtr SwigDelegateOdDAI_AggrInstance_13();
  public delegate IntPtr SwigDelegateOdDAI_AggrInstance_14();
  public delegate int SwigDelegateOdDAI_AggrInstance_15();
  public delegate IntPtr SwigDelegateOdDAI_AggrInstance_16();
  public delegate IntPtr SwigDelegateOdDAI_AggrInstance_17();
  public delegate bool SwigDelegateOdDAI_AggrInstance_18();
  public delegate int SwigDelegateOdDAI_AggrInstance_19(int startIndex, IntPtr itemToFound);

  /// <summary>
  /// These fields hold the delegates that native code calls. A delegate handed to native code can
  /// be garbage-collected once no managed reference remains, and the fields provide that reference.
  /// </summary>
  private SwigDelegateOdDAI_AggrInstance_0 swigDelegate0;
  private SwigDelegateOdDAI_AggrInstance_1 swigDelegate1;
  private SwigDelegateOdDAI_AggrInstance_2 swigDelegate2;
  private SwigDelegateOdDAI_AggrInstance_3 swigDelegate3;
  private SwigDelegateOdDAI_AggrInstance_4 swigDelegate4;
  private SwigDelegateOdDAI_AggrInstance_5 swigDelegate5;
  private SwigDelegateOdDAI_AggrInstance_6 swigDelegate6;
  private SwigDelegateOdDAI_AggrInstance_7 swigDelegate7;
  private SwigDelegateOdDAI_AggrInstance_8 swigDelegate8;
  private SwigDelegateOdDAI_AggrInstance_9 swigDelegate9;
  private SwigDelegateOdDAI_AggrInstance_10 swigDelegate10;
  private SwigDelegateOdDAI_AggrInstance_11 swigDelegate11;
  private SwigDelegateOdDAI_AggrInstance_12 swigDelegate12;
  private SwigDelegateOdDAI_AggrInstance_13 swigDelegate13;
  private SwigDelegateOdDAI_AggrInstance_14 swigDelegate14;
  private SwigDelegateOdDAI_AggrInstance_15 swigDelegate15;
  private SwigDelegateOdDAI_AggrInstance_16 swigDelegate16;
  private SwigDelegateOdDAI_AggrInstance_17 swigDelegate17;
  private SwigDelegateOdDAI_AggrInstance_18 swigDelegate18;
  private SwigDelegateOdDAI_AggrInstance_19 swigDelegate19;

  /// <summary>
  /// Parameter lists for the reflection lookup, one per virtual method in delegate order. An
  /// override is detected only if its signature matches its list exactly.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[]{typeof(OdDAI_Aggr)};
  static private Type[] swigMethodTypes1 = new Type[]{typeof(OdDAI_Aggr)};
  static private Type[] swigMethodTypes2 = new Type[]{};
  static private Type[] swigMethodTypes3 = new Type[]{};
  static private Type[] swigMethodTypes4 = new Type[]{typeof(bool)};
  static private Type[] swigMethodTypes5 = new Type[]{typeof(OdDAI_AggrInstance)};
  static private Type[] swigMethodTypes6 = new Type[]{typeof(OdDAI_AggrInstance)};
  static private Type[] swigMethodTypes7 = new Type[]{typeof(bool)};
  static private Type[] swigMethodTypes8 = new Type[]{};
  static private Type[] swigMethodTypes9 = new Type[]{};
  static private Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  static private Type[] swigMethodTypes11 = new Type[]{};
  static private Type[] swigMethodTypes12 = new Type[]{};
  static private Type[] swigMethodTypes13 = new Type[]{};
  static private Type[] swigMethodTypes14 = new Type[]{};
  static private Type[] swigMethodTypes15 = new Type[]{};
  static private Type[] swigMethodTypes16 = new Type[]{};
  static private Type[] swigMethodTypes17 = new Type[]{};
  static private Type[] swigMethodTypes18 = new Type[]{};
  static private Type[] swigMethodTypes19 = new Type[]{typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};

   private object locker = new object();
}

}
