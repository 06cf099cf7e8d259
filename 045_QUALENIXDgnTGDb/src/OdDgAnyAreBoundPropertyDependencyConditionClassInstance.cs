/*
 * Wraps a native class-instance object behind a managed class and exposes its property-name list
 * as methods indexed by unsigned integers. Calls from C# go through entry points on
 * TG_Db_GlobalsPINVOKE using the stored handle. After each call, any exception the native side
 * left pending is thrown. Calls in the other direction use director methods: at connect time,
 * reflection checks which virtual methods a C# subclass overrides. Only those get a delegate, so
 * native code can call back into the override. Dispose releases the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
/// <summary>
/// Keeps its own handle next to the one held by OdDgECClassInstance, because the base is built from
/// an upcast pointer while the calls below need the pointer for this exact native type.
/// </summary>
public class OdDgAnyAreBoundPropertyDependencyConditionClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Handle to the native object exactly as passed to the constructor, not upcast; Dispose sets it
  /// to IntPtr.Zero. HandleRef keeps this wrapper reachable until a native call that uses the
  /// handle returns.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegate slot n pairs with swigMethodTypes n and one SwigDirectorMethod below, for example
  /// slot 0 with queryX and slot 25 with deletePropertyNamesItem. A slot stays null unless the
  /// runtime type overrides that method. Keeping the delegates in fields keeps them alive for the
  /// garbage collector as long as this wrapper lives, while native code may still hold them.
  /// </summary>
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_25 swigDelegate25;
  private object locker = new object();

  /// <summary>
  /// The base constructor gets the pointer converted by the _SWIGUpcast entry point, while swigCPtr
  /// keeps the unconverted cPtr. cMemoryOwn is handed to the base, and Dispose later reads it as
  /// swigCMemOwn to decide whether to delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgAnyAreBoundPropertyDependencyConditionClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native entry points accept a null wrapper: null maps to a HandleRef over IntPtr.Zero
  /// rather than throwing, so the native side receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgAnyAreBoundPropertyDependencyConditionClassInstance obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads calling Dispose cannot both see a non-zero
  /// handle and delete twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete call. A repeated Dispose, or one reached
        // again through the base, then skips the delete even if the handle were somehow still set.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgAnyAreBoundPropertyDependencyConditionClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. Later calls on a
        // disposed wrapper therefore pass a null pointer to native code instead of a freed
        // address.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Always runs, even when the handle was already zero, so the base can release whatever it
      // holds for its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps the returned pointer. A null pObj
  /// is sent as a zero handle (when OdRxObject.getCPtr maps null that way). What comes back for an
  /// object of another type is decided natively. GetRXObject gets true as its second argument here,
  /// unlike desc and isA, which pass false.
  /// </summary>
  public static OdDgAnyAreBoundPropertyDependencyConditionClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgAnyAreBoundPropertyDependencyConditionClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAnyAreBoundPropertyDependencyConditionClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Every native call is followed by this check. If the native code recorded an exception, it is
    // retrieved and thrown here, and the value just obtained is discarded.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the runtime class descriptor registered natively
  /// for this type, wrapped with false as the second GetRXObject argument.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks one of two native entry points. SwigDerivedClassHasMethod looks up isA with no
  /// parameters on the runtime type. For a plain instance of this class, the declaring type is this
  /// class, and IsSubclassOf of itself is false, so the plain isA entry is used. For a subclass
  /// that overrides isA, the check is true and the SwigExplicit entry is called instead.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_isASwigExplicitOdDgAnyAreBoundPropertyDependencyConditionClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same selection as isA, but the lookup uses swigMethodTypes0, a single OdRxClass parameter, so
  /// only an override with exactly that signature switches to the SwigExplicit entry point.
  /// protocolClass may be null and is then passed as a zero handle, if OdRxClass.getCPtr follows
  /// the same null rule as getCPtr above.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_queryXSwigExplicitOdDgAnyAreBoundPropertyDependencyConditionClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object and wraps it with the same GetRXObject flags as cast (true,
  /// true), which differ from those of desc and isA.
  /// </summary>
  public static OdDgAnyAreBoundPropertyDependencyConditionClassInstance createObject() {
    OdDgAnyAreBoundPropertyDependencyConditionClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAnyAreBoundPropertyDependencyConditionClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Number of entries in the native property-name list. Valid indexes for the get, set and delete
  /// methods below run from 0 to this count minus one.
  /// </summary>
  public virtual uint getPropertyNamesItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_getPropertyNamesItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the name stored at uIndex. uIndex is unsigned, so it cannot be negative. Indexes at or
  /// past the count are handled natively, and an error raised there surfaces through the
  /// pending-exception check.
  /// </summary>
  public virtual string getPropertyNamesItem(uint uIndex) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_getPropertyNamesItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the name at uIndex with strValue without changing the count.
  /// </summary>
  public virtual void setPropertyNamesItem(uint uIndex, string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_setPropertyNamesItem(swigCPtr, uIndex, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends strValue to the list, which raises the count reported by getPropertyNamesItemCount by
  /// one, as long as the native side accepts the value.
  /// </summary>
  public virtual void addPropertyNamesItem(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_addPropertyNamesItem(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the entry at uIndex. Entries after it may move down, so indexes held from before the
  /// call should be read again.
  /// </summary>
  public virtual void deletePropertyNamesItem(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_deletePropertyNamesItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new OdDgECClassReference on every call from the native result, passing true as its
  /// second constructor argument, so each caller gets a separate wrapper.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can name the native class of an object before
  /// any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 26 overridable methods, creates a delegate only if the runtime type declares
  /// an override with the matching parameter list, then hands all slots to native code in one call.
  /// Slots left null tell the native side to use its own implementation.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, told apart only by the parameter arrays:
    // swigMethodTypes14 (uint) and swigMethodTypes15 (string). Overriding one of them fills only
    // its own slot.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getPropertyNamesItemCount", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_21(SwigDirectorMethodgetPropertyNamesItemCount);
    if (SwigDerivedClassHasMethod("getPropertyNamesItem", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_22(SwigDirectorMethodgetPropertyNamesItem);
    if (SwigDerivedClassHasMethod("setPropertyNamesItem", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_23(SwigDirectorMethodsetPropertyNamesItem);
    if (SwigDerivedClassHasMethod("addPropertyNamesItem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_24(SwigDirectorMethodaddPropertyNamesItem);
    if (SwigDerivedClassHasMethod("deletePropertyNamesItem", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_25(SwigDirectorMethoddeletePropertyNamesItem);
    // The argument order must match the numbering of the delegate types, because slot n is bound
    // to the native virtual method that the delegate type with suffix n stands for.
    TG_Db_GlobalsPINVOKE.OdDgAnyAreBoundPropertyDependencyConditionClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Returns true only when the method found by name and exact parameter types is declared in a
  /// class derived from this one. A method declared here or in a base such as OdDgECClassInstance
  /// yields false, because IsSubclassOf is false for the type itself and for its ancestors.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type. The Type array selects
    // one overload, so getPropertyInstance(uint) and getPropertyInstance(string) are looked up
    // separately.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgAnyAreBoundPropertyDependencyConditionClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code when it dispatches queryX. It wraps the native class pointer without the
  /// GetRXObject flags set, calls the virtual queryX so the C# override runs, and hands back the
  /// raw handle of the result.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmpRetObj = queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
    System.Runtime.InteropServices.HandleRef retObjCptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(tmpRetObj);
    return retObjCptr.Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor produced by the managed isA override. The wrapper created
  /// here is not kept, so only the pointer reaches the native caller.
  /// </summary>
  private System.IntPtr SwigDirectorMethodisA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmpRetObj = isA();
    System.Runtime.InteropServices.HandleRef retObjCptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(tmpRetObj);
    return retObjCptr.Handle;
  }

  /// <summary>
  /// Same pattern for clone: the managed override's result is converted back to its native pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodclone() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmpRetObj = clone();
    System.Runtime.InteropServices.HandleRef retObjCptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(tmpRetObj);
    return retObjCptr.Handle;
  }

  /// <summary>
  /// Void callbacks cannot return a result to signal failure, so errors go through the catch
  /// blocks. OdEdEmptyInput, OdEdOtherInput and OdError each go to throw_native_OdError. Any other
  /// exception is passed on only as its ToString text through throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr marshals the returned string as a null-terminated UTF-16 buffer, which is the form the
  /// native side reads for this callback.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Returns the override's value directly. An int needs no conversion, so no try block is used
  /// here.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception mapping as copyFrom, so a failure in a C# setLocalIndex override is
  /// reported through the TG_Db_Globals helpers.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no conversion and no exception mapping.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Unlike the void callbacks, each catch reports the error through a TG_Db_Globals helper and
  /// then rethrows e, so the managed exception continues after the native report.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      OdDgECClassReference tmpRetObj = getECClassReference();
      System.Runtime.InteropServices.HandleRef retObjCptr = OdDgECClassReference.getCPtr(tmpRetObj);
      return retObjCptr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The schema id passes through as an unsigned 64-bit value with no conversion.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Returns the property instance count from the override, unconverted.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native property pointer is wrapped in a new OdDgECPropertyInstance with false as the
  /// second argument before the override sees it.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload: the returned wrapper's handle goes back to native code, and errors are
  /// reported and rethrown as in getECClassReference.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      OdDgECPropertyInstance tmpRetObj = getPropertyInstance(uIndex);
      System.Runtime.InteropServices.HandleRef retObjCptr = OdDgECPropertyInstance.getCPtr(tmpRetObj);
      return retObjCptr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name overload: strPropertyName arrives as a UTF-16 string marshalled from the native side. It
  /// is otherwise handled like the index overload.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      OdDgECPropertyInstance tmpRetObj = getPropertyInstance(strPropertyName);
      System.Runtime.InteropServices.HandleRef retObjCptr = OdDgECPropertyInstance.getCPtr(tmpRetObj);
      return retObjCptr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Single-argument overload, selected by swigMethodTypes16. The pointer is wrapped the same way
  /// as in addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index-plus-instance overload, selected by swigMethodTypes17 (uint, OdDgECPropertyInstance).
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Delete-by-name overload. Its bool result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Delete-by-index overload, kept apart from the name overload by swigMethodTypes19 (uint).
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other object is wrapped as OdDgECCustomClassInstance with GetRXObject flags (true, false),
  /// a different combination from the (false, false) used for queryX and copyFrom arguments.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(System.IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Lets native code read the count from a C# override of getPropertyNamesItemCount.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyNamesItemCount() {
    return getPropertyNamesItemCount();
  }

  /// <summary>
  /// The name at uIndex is marshalled back as a UTF-16 string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetPropertyNamesItem(uint uIndex) {
    return getPropertyNamesItem(uIndex);
  }

  /// <summary>
  /// Errors in a C# override are mapped the same way as in copyFrom, since this callback returns
  /// nothing.
  /// </summary>
  private void SwigDirectorMethodsetPropertyNamesItem(uint uIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setPropertyNamesItem(uIndex, strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception mapping for append. strValue comes in already converted from a UTF-16 native
  /// string.
  /// </summary>
  private void SwigDirectorMethodaddPropertyNamesItem([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      addPropertyNamesItem(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same exception mapping for delete by index.
  /// </summary>
  private void SwigDirectorMethoddeletePropertyNamesItem(uint uIndex) {
    try {
      deletePropertyNamesItem(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Delegate types for the callbacks, numbered like the fields and swigMethodTypes. Object
  /// arguments and results cross as IntPtr, and strings cross as LPWStr.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_2();
  public delegate void SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_3(global::System.IntPtr pSource);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_6();
  public delegate int SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_7();
  public delegate void SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_10();
  public delegate ulong SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_11();
  public delegate uint SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_12();
  public delegate bool SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_13(global::System.IntPtr pAttribute);
  /// <summary>
  /// 14 and 15 differ only in parameter type (uint versus string), matching the two
  /// getPropertyInstance director methods.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_14(uint uIndex);
  public delegate global::System.IntPtr SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_20(global::System.IntPtr pObj);
  public delegate uint SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_21();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_22(uint uIndex);
  public delegate void SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_23(uint uIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_24([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgAnyAreBoundPropertyDependencyConditionClassInstance_25(uint uIndex);

  /// <summary>
  /// Static parameter signatures used by SwigDerivedClassHasMethod, one for each delegate slot.
  /// They are shared by every instance and must list the exact parameter types of the managed
  /// overload they stand for.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the overload with no parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(int) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two entries, so only setPropertyInstance(uint, OdDgECPropertyInstance) matches, not the
  /// single-argument form in slot 16.
  /// </summary>
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(uint) };
  /// <summary>
  /// Matches setPropertyNamesItem(uint, string). Changing that method's parameter types without
  /// changing this array would stop the override from being detected.
  /// </summary>
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(uint), typeof(string) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(uint) };
}
}
