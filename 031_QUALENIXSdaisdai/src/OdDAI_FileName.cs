/*
 * Wraps a native object that exposes name, time stamp, author list, organization list,
 * preprocessor version, originating system and authorization, along with type queries and
 * attribute access. Each member forwards to sdai_GlobalsPINVOKE with the held native pointer, and
 * after each call any pending native error is rethrown as a .NET exception. Virtual calls run in
 * both directions. A managed override uses reflection to check whether a subclass redefines the
 * method, and if so it calls the native class's own implementation. The parameterless constructor
 * gives the native object one delegate per redefined method, so native code can call back into the
 * subclass. Delegates, director methods and reflection type lists share the slot numbers 0 through
 * 31, and Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;
/// <summary>
/// Inherits from OdDAI_ApplicationInstance. The inherited virtual members listed in the director
/// slots (copyFrom, owningModel, putAttr, copyFromLateImpl and the rest) can be overridden by a
/// subclass, and native code reaches those overrides through the delegates connected below.
/// </summary>
public class OdDAI_FileName : OdDAI_ApplicationInstance {
  /// <summary>
  /// Native pointer as this class sees it. The base class receives the upcast pointer instead, so
  /// the two values may differ. As a HandleRef, it keeps this wrapper reachable for the length of
  /// each native call that takes it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base gets the pointer after
  /// it has been converted by the native upcast function, while this field keeps the unconverted
  /// pointer for this class's own calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_FileName(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_FileName_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_FileName obj) {
    // A null wrapper yields a zero handle, so native functions receive a null pointer instead of
    // this line throwing a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The body runs under a lock on this instance. Without it, two threads disposing at once could
  /// both pass the handle test and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the native object was already released or never existed, so only the
      // base disposal runs.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated or re-entrant call sees
          // false and skips deletion.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_FileName(swigCPtr);
        }
        // The handle is zeroed for both owned and borrowed objects, so later getCPtr calls hand
        // out a null pointer rather than the old address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every path, including an already-zero handle, so the base class always gets to
      // release whatever it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and marked new, so OdDAI_FileName.desc() returns this class's native class descriptor
  /// rather than the base's. The raw pointer is wrapped through Helpers.GetRXObject.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_FileName_desc(), false, true);
    // A native error raised during the call is stored as pending instead of unwinding through the
    // interop boundary. This line retrieves it and throws it here, and every wrapper in the class
    // repeats the check right after its native call.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, the ordinary native isA would route back through the director
  /// delegate into that same override and recurse. So the explicitly qualified entry, which runs
  /// the native class's own isA, is chosen instead. With no override, the ordinary virtual entry is
  /// used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? sdai_GlobalsPINVOKE.OdDAI_FileName_isASwigExplicitOdDAI_FileName(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_FileName_isA(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, using the slot 0 type list. protocolClass is passed by its native
  /// pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? sdai_GlobalsPINVOKE.OdDAI_FileName_queryXSwigExplicitOdDAI_FileName(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_FileName_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; it takes only the entity's native pointer and needs no OdDAI_FileName instance.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    sdai_GlobalsPINVOKE.OdDAI_FileName_initEntity(OdDAI_Entity.getCPtr(entity));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result comes from the native cast function applied to pObj's pointer, then wrapped as
  /// OdDAI_FileName. Unlike desc and isA, it passes true as the second argument to GetRXObject.
  /// </summary>
  public static OdDAI_FileName cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDAI_FileName ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_FileName>(sdai_GlobalsPINVOKE.OdDAI_FileName_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled from native memory on every call. The wrapper caches nothing, so a
  /// later setName is visible at once.
  /// </summary>
  public string getName() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_FileName_getName(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes straight to the native object; no managed copy of the name is kept.
  /// </summary>
  public void setName(string Name) {
    sdai_GlobalsPINVOKE.OdDAI_FileName_setName(swigCPtr, Name);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read fresh from the native object on each call, like getName.
  /// </summary>
  public string getTimeStamp() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_FileName_getTimeStamp(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the string straight to the native setter.
  /// </summary>
  public void setTimeStamp(string TimeStamp) {
    sdai_GlobalsPINVOKE.OdDAI_FileName_setTimeStamp(swigCPtr, TimeStamp);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing. The caller must supply an OdAnsiStringArray, and the native call receives
  /// that array's pointer, so any author values come back through the array the caller passed in.
  /// </summary>
  public void getAuthor(QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray aggregate) {
    sdai_GlobalsPINVOKE.OdDAI_FileName_getAuthor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(aggregate));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the native setter the pointer of the caller's array, not a managed copy of its contents.
  /// </summary>
  public void setAuthor(QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray aggregate) {
    sdai_GlobalsPINVOKE.OdDAI_FileName_setAuthor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(aggregate));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getAuthor: the caller supplies the array and any result comes back through its
  /// pointer.
  /// </summary>
  public void getOrganization(QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray aggregate) {
    sdai_GlobalsPINVOKE.OdDAI_FileName_getOrganization(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(aggregate));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the caller's array by its native pointer, as setAuthor does.
  /// </summary>
  public void setOrganization(QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray aggregate) {
    sdai_GlobalsPINVOKE.OdDAI_FileName_setOrganization(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(aggregate));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native object on each call.
  /// </summary>
  public string getPreprocessorVersion() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_FileName_getPreprocessorVersion(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written straight to the native object.
  /// </summary>
  public void setPreprocessorVersion(string PreprocessorVersion) {
    sdai_GlobalsPINVOKE.OdDAI_FileName_setPreprocessorVersion(swigCPtr, PreprocessorVersion);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native object on each call.
  /// </summary>
  public string getOriginatingSystem() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_FileName_getOriginatingSystem(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written straight to the native object.
  /// </summary>
  public void setOriginatingSystem(string OriginatingSystem) {
    sdai_GlobalsPINVOKE.OdDAI_FileName_setOriginatingSystem(swigCPtr, OriginatingSystem);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native object on each call.
  /// </summary>
  public string getAuthorization() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_FileName_getAuthorization(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter spelling differs from the method name; the value goes unchanged to the native
  /// setter.
  /// </summary>
  public void setAuthorization(string Authorisation) {
    sdai_GlobalsPINVOKE.OdDAI_FileName_setAuthorization(swigCPtr, Authorisation);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses the boundary as an int, and SwigDirectorMethodisKindOf casts it back for
  /// native-initiated calls. Dispatch follows the isA pattern using the slot 29 type list, so an
  /// override taking this enum selects the explicit native entry.
  /// </summary>
  public virtual bool isKindOf(OdDAI_OdHeaderEntityType entityType) {
    bool ret = (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes29) ? sdai_GlobalsPINVOKE.OdDAI_FileName_isKindOfSwigExplicitOdDAI_FileName(swigCPtr, (int)entityType) : sdai_GlobalsPINVOKE.OdDAI_FileName_isKindOf(swigCPtr, (int)entityType));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same scheme as isKindOf, using slot 30. The string and OdDAI_Entity overloads of isInstanceOf
  /// live in other slots (12 and 13).
  /// </summary>
  public virtual bool isInstanceOf(OdDAI_OdHeaderEntityType entityType) {
    bool ret = (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes30) ? sdai_GlobalsPINVOKE.OdDAI_FileName_isInstanceOfSwigExplicitOdDAI_FileName(swigCPtr, (int)entityType) : sdai_GlobalsPINVOKE.OdDAI_FileName_isInstanceOf(swigCPtr, (int)entityType));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and ordinary native entry using slot 16, then wraps the returned
  /// pointer as OdDAI_Entity.
  /// </summary>
  public virtual OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? sdai_GlobalsPINVOKE.OdDAI_FileName_getInstanceTypeSwigExplicitOdDAI_FileName(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_FileName_getInstanceType(swigCPtr)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to the enum with no range check. A number that matches no declared
  /// member still produces an enum value rather than an error.
  /// </summary>
  public virtual OdDAI_OdHeaderEntityType type() {
    OdDAI_OdHeaderEntityType ret = (OdDAI_OdHeaderEntityType)((SwigDerivedClassHasMethod("type", swigMethodTypes31)) ? sdai_GlobalsPINVOKE.OdDAI_FileName_typeSwigExplicitOdDAI_FileName(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_FileName_type(swigCPtr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped in a new OdRxValue with false in the second, ownership
  /// position, the same position this class's constructor uses for cMemoryOwn.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? sdai_GlobalsPINVOKE.OdDAI_FileName_getAttrSwigExplicitOdDAI_FileName(swigCPtr, attrName) : sdai_GlobalsPINVOKE.OdDAI_FileName_getAttr(swigCPtr, attrName)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A void call, so the explicit-versus-ordinary choice (slot 24) is an if/else instead of a
  /// conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) sdai_GlobalsPINVOKE.OdDAI_FileName_unsetAttrSwigExplicitOdDAI_FileName(swigCPtr, explicitAttrName); else sdai_GlobalsPINVOKE.OdDAI_FileName_unsetAttr(swigCPtr, explicitAttrName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Covers only the string overload (slot 18). An override taking OdDAI_Attribute is reached
  /// through director slot 19 alone.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? sdai_GlobalsPINVOKE.OdDAI_FileName_testAttrSwigExplicitOdDAI_FileName(swigCPtr, explicitAttrName) : sdai_GlobalsPINVOKE.OdDAI_FileName_testAttr(swigCPtr, explicitAttrName));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed by its native pointer via OdRxValue.getCPtr. Slot 22 covers this string
  /// overload, and slot 23 covers the OdDAI_ExplicitAttribute one.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? sdai_GlobalsPINVOKE.OdDAI_FileName_putAttrSwigExplicitOdDAI_FileName(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : sdai_GlobalsPINVOKE.OdDAI_FileName_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and protected. It asks native code for the class name of whatever object sits at ptr,
  /// and new hides the base method of the same name.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_FileName_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory built on the native createObject. Unlike the parameterless constructor, this path does
  /// not call SwigDirectorConnect.
  /// </summary>
  public static OdDAI_FileName createObject() {
    OdDAI_FileName ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_FileName>(sdai_GlobalsPINVOKE.OdDAI_FileName_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// this(...) runs first, creating the native object with ownership true and setting swigCPtr, so
  /// the handle exists before any of the steps below.
  /// </summary>
  public OdDAI_FileName() : this(sdai_GlobalsPINVOKE.new_OdDAI_FileName(), true) {
    // If native construction raised an error, the throw happens here, before any delegate is
    // created or handed to native code.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must come after swigCPtr is set, because director_connect passes that handle to native code.
    SwigDirectorConnect();
// Called after SwigDirectorConnect has filled the delegate fields, and receives this wrapper.
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The return value of GetCurrentTransaction is not used.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 32 slots, a delegate is created only when the runtime type redefines that
  /// method, and every other slot stays null. Example: a subclass that overrides only
  /// getAttr(string) ends up with swigDelegate17 set and the other 31 fields null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      this.swigDelegate0 = new SwigDelegateOdDAI_FileName_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      this.swigDelegate1 = new SwigDelegateOdDAI_FileName_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      this.swigDelegate2 = new SwigDelegateOdDAI_FileName_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      this.swigDelegate3 = new SwigDelegateOdDAI_FileName_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      this.swigDelegate4 = new SwigDelegateOdDAI_FileName_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      this.swigDelegate5 = new SwigDelegateOdDAI_FileName_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      this.swigDelegate6 = new SwigDelegateOdDAI_FileName_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      this.swigDelegate7 = new SwigDelegateOdDAI_FileName_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      this.swigDelegate8 = new SwigDelegateOdDAI_FileName_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      this.swigDelegate9 = new SwigDelegateOdDAI_FileName_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      this.swigDelegate10 = new SwigDelegateOdDAI_FileName_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      this.swigDelegate11 = new SwigDelegateOdDAI_FileName_11(SwigDirectorMethodowningModel);
    // Slots 12 and 13 share the name isInstanceOf and differ only by parameter type (string versus
    // OdDAI_Entity), which is why each slot has its own type list.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      this.swigDelegate12 = new SwigDelegateOdDAI_FileName_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      this.swigDelegate13 = new SwigDelegateOdDAI_FileName_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // Slots 14 and 15 tell the two isKindOf overloads apart in the same way. The enum overload is
    // slot 29.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      this.swigDelegate14 = new SwigDelegateOdDAI_FileName_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      this.swigDelegate15 = new SwigDelegateOdDAI_FileName_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      this.swigDelegate16 = new SwigDelegateOdDAI_FileName_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      this.swigDelegate17 = new SwigDelegateOdDAI_FileName_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      this.swigDelegate18 = new SwigDelegateOdDAI_FileName_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, taking OdDAI_Attribute, found through swigMethodTypes19.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      this.swigDelegate19 = new SwigDelegateOdDAI_FileName_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      this.swigDelegate20 = new SwigDelegateOdDAI_FileName_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      this.swigDelegate21 = new SwigDelegateOdDAI_FileName_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      this.swigDelegate22 = new SwigDelegateOdDAI_FileName_22(SwigDirectorMethodputAttr);
    // Second putAttr overload, taking OdDAI_ExplicitAttribute plus a value, found through
    // swigMethodTypes23.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      this.swigDelegate23 = new SwigDelegateOdDAI_FileName_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      this.swigDelegate24 = new SwigDelegateOdDAI_FileName_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      this.swigDelegate25 = new SwigDelegateOdDAI_FileName_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      this.swigDelegate26 = new SwigDelegateOdDAI_FileName_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      this.swigDelegate27 = new SwigDelegateOdDAI_FileName_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      this.swigDelegate28 = new SwigDelegateOdDAI_FileName_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes29))
      this.swigDelegate29 = new SwigDelegateOdDAI_FileName_29(SwigDirectorMethodisKindOf);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes30))
      this.swigDelegate30 = new SwigDelegateOdDAI_FileName_30(SwigDirectorMethodisInstanceOf);
    if (SwigDerivedClassHasMethod("type", swigMethodTypes31))
      this.swigDelegate31 = new SwigDelegateOdDAI_FileName_31(SwigDirectorMethodtype);
    // All 32 fields go over in slot order, nulls included, so the native side can tell which
    // methods to route to managed code. The fields keep each delegate alive as long as this
    // wrapper, because a delegate referenced only by native code could be garbage-collected.
    sdai_GlobalsPINVOKE.OdDAI_FileName_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// methods of the runtime type. It returns true only when the declaring type derives strictly
  /// from OdDAI_FileName. Example: for a subclass Sub that overrides isA, the lookup finds Sub.isA
  /// and IsSubclassOf is true. Without the override it finds OdDAI_FileName.isA, and since
  /// IsSubclassOf returns false for the same type, the result is false. Every wrapper call repeats
  /// this lookup.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_FileName));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. The raw argument is wrapped, the virtual queryX
  /// runs (reaching the subclass override), and the handle of the result goes back as a raw
  /// pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The catch blocks stop a managed exception from unwinding into the native caller. Instead, each
  /// one hands the exception to a sdai_Globals helper and the method returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The enum result crosses back to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wrapped in a Func so each catch can end with throw e after reporting the error. A
  /// value-returning lambda must return or throw on every path, and nothing valid could be returned
  /// here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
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
  } )();
  }

  /// <summary>
  /// Same void pattern as copyFrom: the native pointer is wrapped as OdGsCache, and exceptions are
  /// reported to native code instead of propagating.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  /// Returns the handle of the OdGsCache wrapper produced by gsNode().
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Void director method with the same catch sequence. The draw context arrives as a raw pointer
  /// and is wrapped as OdGiViewportDraw.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  /// The flags are returned as they are; a uint needs no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the OdDAI_Model wrapper produced by owningModel().
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload for slot 12; the string argument is already marshalled.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI makes the compiler bind the OdDAI_Entity overload declared
  /// on that type.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Same cast technique as slot 13, applied to the OdDAI_Entity overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the OdDAI_Entity wrapper produced by getInstanceType().
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as the id director method. The handle of the returned OdRxValue
  /// is what reaches native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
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
  } )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the second argument to GetRXObject, where most
  /// director methods here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Same void catch sequence; the method takes no arguments to convert.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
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
  /// Mirrors setInverseCounterParts, with the same error forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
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
  /// Wraps the incoming value pointer in a new OdRxValue with false in the ownership position, then
  /// calls the virtual putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped: the attribute through GetRXObject with true as its second argument,
  /// and the value as an OdRxValue with ownership false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void director method for slot 24; errors are forwarded like copyFrom's.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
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
  /// The comparison result is an enum sent back as an int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance, calls the virtual copyFromLateImpl, and forwards any exception to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the bool from copyFromEarlyImpl directly, without a catch sequence.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow pattern. The returned OdDAI_AttributeKeyCollection goes back as its raw
  /// handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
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
  } )();
  }

  /// <summary>
  /// Reverses the int conversion done in isKindOf above, so a native call with an int reaches the
  /// enum-typed override.
  /// </summary>
  private bool SwigDirectorMethodisKindOf(int entityType) {
    return isKindOf((OdDAI_OdHeaderEntityType)entityType);
  }

  private bool SwigDirectorMethodisInstanceOf(int entityType) {
    return isInstanceOf((OdDAI_OdHeaderEntityType)entityType);
  }

  /// <summary>
  /// The enum returned by type() goes back to native code as an int.
  /// </summary>
  private int SwigDirectorMethodtype() {
    return (int)type();
  }

  /// <summary>
  /// One delegate type per slot, each matching its director method's signature. Native objects
  /// travel as IntPtr, enums as int, and strings as string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDAI_FileName_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDAI_FileName_1();
  public delegate void SwigDelegateOdDAI_FileName_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDAI_FileName_3();
  public delegate bool SwigDelegateOdDAI_FileName_4();
  public delegate global::System.IntPtr SwigDelegateOdDAI_FileName_5();
  public delegate void SwigDelegateOdDAI_FileName_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateOdDAI_FileName_7();
  public delegate void SwigDelegateOdDAI_FileName_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateOdDAI_FileName_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDAI_FileName_10();
  public delegate global::System.IntPtr SwigDelegateOdDAI_FileName_11();
  public delegate bool SwigDelegateOdDAI_FileName_12(string entityName);
  public delegate bool SwigDelegateOdDAI_FileName_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateOdDAI_FileName_14(string entityName);
  public delegate bool SwigDelegateOdDAI_FileName_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateOdDAI_FileName_16();
  public delegate global::System.IntPtr SwigDelegateOdDAI_FileName_17(string attrName);
  public delegate bool SwigDelegateOdDAI_FileName_18(string explicitAttrName);
  public delegate bool SwigDelegateOdDAI_FileName_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateOdDAI_FileName_20();
  public delegate void SwigDelegateOdDAI_FileName_21();
  public delegate bool SwigDelegateOdDAI_FileName_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateOdDAI_FileName_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateOdDAI_FileName_24(string explicitAttrName);
  public delegate int SwigDelegateOdDAI_FileName_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateOdDAI_FileName_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateOdDAI_FileName_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateOdDAI_FileName_28();
  public delegate bool SwigDelegateOdDAI_FileName_29(int entityType);
  public delegate bool SwigDelegateOdDAI_FileName_30(int entityType);
  public delegate int SwigDelegateOdDAI_FileName_31();

  /// <summary>
  /// Each field holds the delegate passed to native code for its slot, or null when that method is
  /// not overridden. Slot numbers match the delegate types above.
  /// </summary>
  private SwigDelegateOdDAI_FileName_0 swigDelegate0;
  private SwigDelegateOdDAI_FileName_1 swigDelegate1;
  private SwigDelegateOdDAI_FileName_2 swigDelegate2;
  private SwigDelegateOdDAI_FileName_3 swigDelegate3;
  private SwigDelegateOdDAI_FileName_4 swigDelegate4;
  private SwigDelegateOdDAI_FileName_5 swigDelegate5;
  private SwigDelegateOdDAI_FileName_6 swigDelegate6;
  private SwigDelegateOdDAI_FileName_7 swigDelegate7;
  private SwigDelegateOdDAI_FileName_8 swigDelegate8;
  private SwigDelegateOdDAI_FileName_9 swigDelegate9;
  private SwigDelegateOdDAI_FileName_10 swigDelegate10;
  private SwigDelegateOdDAI_FileName_11 swigDelegate11;
  private SwigDelegateOdDAI_FileName_12 swigDelegate12;
  private SwigDelegateOdDAI_FileName_13 swigDelegate13;
  private SwigDelegateOdDAI_FileName_14 swigDelegate14;
  private SwigDelegateOdDAI_FileName_15 swigDelegate15;
  private SwigDelegateOdDAI_FileName_16 swigDelegate16;
  private SwigDelegateOdDAI_FileName_17 swigDelegate17;
  private SwigDelegateOdDAI_FileName_18 swigDelegate18;
  private SwigDelegateOdDAI_FileName_19 swigDelegate19;
  private SwigDelegateOdDAI_FileName_20 swigDelegate20;
  private SwigDelegateOdDAI_FileName_21 swigDelegate21;
  private SwigDelegateOdDAI_FileName_22 swigDelegate22;
  private SwigDelegateOdDAI_FileName_23 swigDelegate23;
  private SwigDelegateOdDAI_FileName_24 swigDelegate24;
  private SwigDelegateOdDAI_FileName_25 swigDelegate25;
  private SwigDelegateOdDAI_FileName_26 swigDelegate26;
  private SwigDelegateOdDAI_FileName_27 swigDelegate27;
  private SwigDelegateOdDAI_FileName_28 swigDelegate28;
  private SwigDelegateOdDAI_FileName_29 swigDelegate29;
  private SwigDelegateOdDAI_FileName_30 swigDelegate30;
  private SwigDelegateOdDAI_FileName_31 swigDelegate31;

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, indexed by slot. Because the lookup
  /// needs exact types, each overload can be recognized on its own.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty list matches only the parameterless overload of the named method.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  /// <summary>
  /// Slots 12 and 14 (string) and 13 and 15 (OdDAI_Entity) separate the isInstanceOf and isKindOf
  /// overloads by parameter type.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  /// <summary>
  /// Lets the OdDAI_Attribute overload of testAttr be detected separately from the string one in
  /// slot 18.
  /// </summary>
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// Lets the OdDAI_ExplicitAttribute overload of putAttr be detected separately from the string
  /// one in slot 22.
  /// </summary>
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  /// <summary>
  /// Slots 29 and 30 look for the enum-taking isKindOf and isInstanceOf, which the public wrappers
  /// above also use for their dispatch choice.
  /// </summary>
  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(OdDAI_OdHeaderEntityType) };
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(OdDAI_OdHeaderEntityType) };
  private static System.Type[] swigMethodTypes31 = new System.Type[] {  };
  private object locker = new object();
}
}
