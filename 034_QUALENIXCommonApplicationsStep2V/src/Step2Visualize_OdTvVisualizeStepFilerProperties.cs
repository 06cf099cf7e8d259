/*
 * Wraps a native property object so managed code can read and change its settings through paired
 * get and set methods. Each method sends the instance's native pointer, swigCPtr, plus any value
 * to a matching native function through platform invoke. After every call it checks a shared
 * pending-exception slot and rethrows what it finds, so a failed native call throws instead of
 * returning. Instances come from the pointer constructor or from createObject, and Dispose deletes
 * the native object only when the instance owns it. Pointer-typed settings such as colours,
 * callbacks and transforms cross the boundary as raw addresses that this class never wraps or
 * frees.
 */
namespace QUALENIX.CommonApplications.Step2Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each getter reads the native object again rather than a cached managed field, so the only
/// managed state is the handle and the ownership flag inherited from the base. Calling order
/// between setters is not enforced here; every setter is an independent native call.
/// </summary>
public class Step2Visualize_OdTvVisualizeStepFilerProperties : QUALENIX.Kernel.TD_RootIntegrated.OdRxDispatchImpl {
  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true, this instance deletes the native
  /// object in Dispose; pass false when something else frees it. The base receives the address
  /// returned by the upcast call, while swigCPtr keeps cPtr itself, so each class level calls its
  /// own native functions with the address it was given. The attribute hides the constructor from
  /// editor completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Step2Visualize_OdTvVisualizeStepFilerProperties(global::System.IntPtr cPtr, bool cMemoryOwn) : base(Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it accepts a null reference. For null it yields a HandleRef holding IntPtr.Zero, so
  /// a native call receives a null pointer instead of the wrapper throwing NullReferenceException
  /// on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Step2Visualize_OdTvVisualizeStepFilerProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Native address paired with this wrapper. HandleRef keeps the wrapper from being collected
  /// while a platform-invoke call that received it is still running. It is set in the constructor
  /// and reset to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Runs under lock(this) so two threads disposing the same instance cannot both reach the delete
  /// call. The handle is zeroed whether or not the instance owned the object, so any later Dispose
  /// skips the whole block. base.Dispose is still called on every Dispose, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete. A repeated or re-entrant Dispose then
        // sees false and cannot delete the same native object twice. A non-owning wrapper only
        // forgets the address.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Step2Visualize_GlobalsPINVOKE.delete_Step2Visualize_OdTvVisualizeStepFilerProperties(swigCPtr);
        }
        // From here on, every accessor below passes a zero handle to its native function; none of
        // them test for it first.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Calls the native factory and wraps the returned pointer as an OdRxDictionary, not as this
  /// class, so the static type callers receive is the dictionary type. The flags given to
  /// GetRXObject are true, true, while PropertiesInfo passes false, true; the two differ only in
  /// that second argument.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary createObject() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_createObject(), true, true);
    // A native error lands in a shared pending slot rather than surfacing as a return value. This
    // check converts it into a managed exception before ret is returned, so a caller never gets a
    // result from a failed call. Every native call in this class is followed by the same check.
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the callback address through unchanged. This class keeps no reference to it and never
  /// frees it, so whatever lies behind pInterrupt has to be kept alive by the caller.
  /// </summary>
  public void setInterruptionCallback(IntPtr pInterrupt) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setInterruptionCallback(swigCPtr, pInterrupt);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored address as a bare IntPtr with no wrapper object, so comparing it with what
  /// was passed to the setter compares addresses only.
  /// </summary>
  public IntPtr getInterruptionCallback() {
    global::System.IntPtr ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getInterruptionCallback(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the colour as an unmanaged address, not a managed value. The caller must allocate and
  /// fill the native colour data; nothing here marshals, copies or checks it.
  /// </summary>
  public void setDefaultColor(IntPtr pDefColor) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setDefaultColor(swigCPtr, pDefColor);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a raw address; reading the colour requires native marshalling by the caller.
  /// </summary>
  public IntPtr getDefaultColor() {
    global::System.IntPtr ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getDefaultColor(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has its own native entry point, distinct from the default-colour one, though it takes the same
  /// kind of raw address under the parameter name pDefColor.
  /// </summary>
  public void setBgColor(IntPtr pDefColor) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setBgColor(swigCPtr, pDefColor);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getBgColor() {
    global::System.IntPtr ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getBgColor(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The palette crosses as one raw address; no element count is passed, so the wrapper puts no
  /// bound on the data behind it.
  /// </summary>
  public void setPalette(IntPtr palette) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setPalette(swigCPtr, palette);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getPalette() {
    global::System.IntPtr ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getPalette(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rectangle is passed by address as well, so its native layout is the caller's concern.
  /// </summary>
  public void setDCRect(IntPtr rect) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setDCRect(swigCPtr, rect);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getDCRect() {
    global::System.IntPtr ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getDCRect(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool flags from here on are marshalled by platform invoke. Each has a getter that reads
  /// the native value back.
  /// </summary>
  public void setObjectNaming(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setObjectNaming(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getObjectNaming() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getObjectNaming(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An independent flag; setting it changes no other value through this wrapper.
  /// </summary>
  public void setStoreSourceObjects(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setStoreSourceObjects(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStoreSourceObjects() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getStoreSourceObjects(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An independent flag; no other setter here touches it.
  /// </summary>
  public void setClearEmptyObjects(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setClearEmptyObjects(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getClearEmptyObjects() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getClearEmptyObjects(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An independent flag; nothing in this wrapper orders it against the other flags.
  /// </summary>
  public void setRearrangeObjects(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setRearrangeObjects(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getRearrangeObjects() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getRearrangeObjects(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This flag and the CDA-properties flag below go through separate native calls. Setting one does
  /// not set the other in this wrapper.
  /// </summary>
  public void setNeedCDATree(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setNeedCDATree(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCDATree() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getNeedCDATree(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set independently of setNeedCDATree. Any dependency between the two is not checked here.
  /// </summary>
  public void setNeedCollectPropertiesInCDA(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setNeedCollectPropertiesInCDA(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCollectPropertiesInCDA() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getNeedCollectPropertiesInCDA(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate from setBgColor and setCustomBgTypeValue. Changing this flag does not touch the
  /// colour or type value through this wrapper.
  /// </summary>
  public void setUseCustomBgColor(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setUseCustomBgColor(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseCustomBgColor() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getUseCustomBgColor(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain flag forwarded as is; its getter returns whatever the native object now holds.
  /// </summary>
  public void setIsLogOn(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setIsLogOn(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIsLogOn() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getIsLogOn(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the transform by raw address without copying it here, so the caller keeps
  /// responsibility for that memory.
  /// </summary>
  public void setAppendTransform(IntPtr pTransform) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setAppendTransform(swigCPtr, pTransform);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getAppendTransform() {
    global::System.IntPtr ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getAppendTransform(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pass-through as the interruption callback: the address is forwarded, not retained or
  /// released by this class.
  /// </summary>
  public void setFeedbackForChooseCallback(IntPtr pCallback) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setFeedbackForChooseCallback(swigCPtr, pCallback);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getFeedbackForChooseCallback() {
    global::System.IntPtr ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getFeedbackForChooseCallback(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double goes to the native object unchecked. Negative values, zero or NaN all reach it as
  /// given.
  /// </summary>
  public void setDeviation(double deviation) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setDeviation(swigCPtr, deviation);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDeviation() {
    double ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getDeviation(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A ushort limits the value to 0..65535. An unchecked cast wraps, for example (ushort)70000 is
  /// 70000 minus 65536, which is 4464. The wrapper checks no ordering against the max value.
  /// </summary>
  public void setMinPerCircle(ushort minPerCircle) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setMinPerCircle(swigCPtr, minPerCircle);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getMinPerCircle() {
    ushort ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getMinPerCircle(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same 0..65535 range as the minimum. Setting a max below the min is not rejected here.
  /// </summary>
  public void setMaxPerCircle(ushort maxPerCircle) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setMaxPerCircle(swigCPtr, maxPerCircle);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getMaxPerCircle() {
    ushort ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getMaxPerCircle(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A byte holds 0..255. An unchecked (byte)300 becomes 300 minus 256, which is 44, and is
  /// forwarded without any check of which values are allowed.
  /// </summary>
  public void setModelerType(byte type) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setModelerType(swigCPtr, type);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte getModelerType() {
    byte ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getModelerType(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also a byte, forwarded unchecked. How it relates to the two tolerance coefficients below is
  /// not enforced by this wrapper.
  /// </summary>
  public void setBrepToleranceType(byte type) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setBrepToleranceType(swigCPtr, type);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte getBrepToleranceType() {
    byte ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getBrepToleranceType(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored through its own native call, separate from the static coefficient. Setting one leaves
  /// the other unchanged as far as this wrapper goes.
  /// </summary>
  public void setBrepToleranceDynamic(double coef) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setBrepToleranceDynamic(swigCPtr, coef);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBrepToleranceDynamic() {
    double ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getBrepToleranceDynamic(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Independent of setBrepToleranceDynamic; no range check on coef.
  /// </summary>
  public void setBrepToleranceStatic(double coef) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setBrepToleranceStatic(swigCPtr, coef);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBrepToleranceStatic() {
    double ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getBrepToleranceStatic(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw address of a progress meter; the wrapper neither wraps nor frees it.
  /// </summary>
  public void setHostAppProgressMeter(IntPtr pProgressMeter) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setHostAppProgressMeter(swigCPtr, pProgressMeter);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getHostAppProgressMeter() {
    global::System.IntPtr ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getHostAppProgressMeter(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate from setThreadsCount; enabling this does not set a thread count here.
  /// </summary>
  public void setMultithreadingEnable(bool isEnabled) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setMultithreadingEnable(swigCPtr, isEnabled);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getMultithreadingEnable() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getMultithreadingEnable(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A short, so negative counts are representable and forwarded unchecked. An unchecked
  /// (short)40000 becomes 40000 minus 65536, which is -25536.
  /// </summary>
  public void setThreadsCount(short countThreads) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setThreadsCount(swigCPtr, countThreads);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public short getThreadsCount() {
    short ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getThreadsCount(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A short value forwarded as is. It is not tied to setUseCustomBgColor by this code.
  /// </summary>
  public void setCustomBgTypeValue(short customBgValue) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setCustomBgTypeValue(swigCPtr, customBgValue);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public short getCustomBgTypeValue() {
    short ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getCustomBgTypeValue(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The background parameter block passes by address only; its layout and lifetime belong to the
  /// caller.
  /// </summary>
  public void setEnvBackgroundParam(IntPtr envParam) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setEnvBackgroundParam(swigCPtr, envParam);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getEnvBackgroundParam() {
    global::System.IntPtr ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getEnvBackgroundParam(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain int, forwarded unchecked.
  /// </summary>
  public void setRepresentationTypeSelect(int representationTypeSelect) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setRepresentationTypeSelect(swigCPtr, representationTypeSelect);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getRepresentationTypeSelect() {
    int ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getRepresentationTypeSelect(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An independent flag; the size limit below is set through a different call.
  /// </summary>
  public void setDecompressInMemory(bool enable) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setDecompressInMemory(swigCPtr, enable);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDecompressInMemory() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getDecompressInMemory(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Held in a ushort, so the largest value that can be expressed is 65535. A larger number must be
  /// cast and wraps as in the per-circle setters.
  /// </summary>
  public void setMaxFileSizeForDecompressInMemory(ushort maxFileSize) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setMaxFileSizeForDecompressInMemory(swigCPtr, maxFileSize);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getMaxFileSizeForDecompressInMemory() {
    ushort ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getMaxFileSizeForDecompressInMemory(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain flag with a matching getter.
  /// </summary>
  public void setUseDictionaryTypePath(bool useDictionaryTypePath) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setUseDictionaryTypePath(swigCPtr, useDictionaryTypePath);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseDictionaryTypePath() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getUseDictionaryTypePath(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the native entry point of the same spelling, so renaming this method does not affect the
  /// native call.
  /// </summary>
  public void setStoreInveseAttributes(bool storeInveseAttributes) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setStoreInveseAttributes(swigCPtr, storeInveseAttributes);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStoreInveseAttributes() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getStoreInveseAttributes(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A ushort forwarded without a range check against any valid level set.
  /// </summary>
  public void setDeflateLevel(ushort deflateLevel) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setDeflateLevel(swigCPtr, deflateLevel);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getDeflateLevel() {
    ushort ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getDeflateLevel(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A uint, so 0..4294967295. An unchecked (uint)-1 becomes 4294967295 and is passed through
  /// unchanged.
  /// </summary>
  public void setReadChunkSize(uint readChunkSize) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setReadChunkSize(swigCPtr, readChunkSize);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getReadChunkSize() {
    uint ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getReadChunkSize(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same uint range as the read size and set independently of it.
  /// </summary>
  public void setWriteChunkSize(uint writeChunkSize) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setWriteChunkSize(swigCPtr, writeChunkSize);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getWriteChunkSize() {
    uint ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getWriteChunkSize(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getter appears before its setter here; order in the class has no effect on behaviour.
  /// </summary>
  public bool getForceUseAP242() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getForceUseAP242(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag read by getForceUseAP242.
  /// </summary>
  public void setForceUseAP242(bool newState) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setForceUseAP242(swigCPtr, newState);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate from setNeedCDATree; this wrapper does not couple the two.
  /// </summary>
  public void setNeedCDATreeFontSymbolsConversion(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setNeedCDATreeFontSymbolsConversion(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCDATreeFontSymbolsConversion() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getNeedCDATreeFontSymbolsConversion(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain flag forwarded to the native object.
  /// </summary>
  public void setDrawPlaceholderData(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setDrawPlaceholderData(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDrawPlaceholderData() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getDrawPlaceholderData(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain flag; its getter reads the native value back.
  /// </summary>
  public void setDrawInvisibleObjects(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setDrawInvisibleObjects(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDrawInvisibleObjects() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getDrawInvisibleObjects(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The last flag setter; like the others, it has no managed-side state.
  /// </summary>
  public void setSurfaceOfRevolutionAsNurbs(bool bSet) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_setSurfaceOfRevolutionAsNurbs(swigCPtr, bSet);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSurfaceOfRevolutionAsNurbs() {
    bool ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getSurfaceOfRevolutionAsNurbs(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes arg0's native handle obtained through getCPtr, so the native call works on the very
  /// dictionary arg0 wraps rather than a copy. A null arg0 yields a zero handle if getCPtr behaves
  /// like this class's own. Being virtual, a managed override replaces this forwarding for calls
  /// made through C#.
  /// </summary>
  public virtual void GeneratePropMap(QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary arg0) {
    Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_GeneratePropMap(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(arg0));
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with flags false, true, where createObject uses true, true, so the
  /// two results are wrapped with different values of that second flag.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary PropertiesInfo() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_PropertiesInfo(swigCPtr), false, true);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes any native pointer, not this instance's handle. It asks the native side for
  /// that object's class name and returns the string it gives back.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = Step2Visualize_GlobalsPINVOKE.Step2Visualize_OdTvVisualizeStepFilerProperties_getRealClassName(ptr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
