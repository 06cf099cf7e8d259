/*
 * Wraps a native adhoc-property-specification class instance for managed code and lets managed
 * subclasses override its virtual methods, so that native code calls back into those overrides.
 * Each public method passes the native handle in swigCPtr to a TG_Db_GlobalsPINVOKE entry point.
 * When that call returns, the method rethrows any exception the native side left pending.
 * SwigDirectorConnect finds which methods a derived managed class overrides, builds a delegate for
 * each one, and registers them all with the native object in a single call. Native code then calls
 * the private SwigDirectorMethod callbacks, which wrap native pointers into managed objects, call
 * the virtual method, and return plain values or raw handles.
 */
namespace QUALENIX.Dgn.TG_Db {
/// <summary>
/// General class-instance behaviour comes from OdDgECClassInstance. This level adds the adhoc
/// property container string and the callback wiring for every overridable method, including
/// inherited ones such as getName and clone.
/// </summary>
public class OdDgAdhocPropertySpecificationClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native address of the object as this level sees it, kept apart from the handle the base class
  /// holds. HandleRef keeps this wrapper reachable until a native call using it has finished.
  /// Dispose sets it to zero, after which nothing is deleted through it again.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The base receives the pointer returned by the upcast entry point, while this level stores cPtr
  /// unchanged. The two can differ, so each level passes its own handle to its own native entry
  /// points. cMemoryOwn goes to the base and, through the inherited swigCMemOwn flag, decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgAdhocPropertySpecificationClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDgAdhocPropertySpecificationClassInstance obj) {
    // A null wrapper yields a HandleRef with a zero pointer, so native entry points receive a null
    // pointer instead of the lookup failing in managed code.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The whole sequence runs under a lock on this wrapper,
  /// so two Dispose calls on different threads take turns. base.Dispose runs last, inside the same
  /// lock, so the base level releases its own handle only after this level's handle has been
  /// cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
        lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // An object that is merely borrowed, with swigCMemOwn false, is never deleted here, but
        // its handle is still zeroed below.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose, or one waiting on
          // the lock, finds nothing left to delete.
          swigCMemOwn = false;
          // Deletion uses the entry point for this exact class and the unconverted pointer that
          // this level holds.
          TG_Db_GlobalsPINVOKE.delete_OdDgAdhocPropertySpecificationClassInstance(swigCPtr);
        }
        // After this line, any further call through this wrapper passes a null pointer to native
        // code.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native cast entry point decides whether pObj is an instance of this class. The resulting
  /// pointer is wrapped by Helpers.GetRXObject with true as its flag, the same flag createObject
  /// passes, whereas isA and queryX pass false.
  /// </summary>
  public static new OdDgAdhocPropertySpecificationClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Dgn.TG_Db.OdDgAdhocPropertySpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAdhocPropertySpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    // Errors raised while the native call runs are recorded as pending and rethrown here once it
    // returns, so they surface as ordinary managed exceptions. Every native call in this class is
    // followed by the same check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor for the type as a whole, needing no instance, unlike isA, which is per
  /// instance and can be overridden.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_desc());
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
  {
     // If a derived managed class overrides isA, the explicit entry point runs this class's native
     // implementation directly. The plain entry point dispatches virtually, which for a connected
     // derived object would call back into the managed override and recurse. Without an override,
     // the plain call is used.
     QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
         (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
             ? TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_isASwigExplicitOdDgAdhocPropertySpecificationClassInstance(swigCPtr)
             : TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_isA(swigCPtr), false);
     if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
     return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
  {
     // Same dispatch choice as isA, looked up with the single OdRxClass parameter listed in
     // swigMethodTypes0. protocolClass is converted to its handle before either entry point is
     // called.
     QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(
         (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
             ? TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_queryXSwigExplicitOdDgAdhocPropertySpecificationClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))
             : TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
     if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
     return ret;
  }

  /// <summary>
  /// Creates a fresh native instance and wraps it, with no existing pointer needed.
  /// </summary>
  public static new OdDgAdhocPropertySpecificationClassInstance createObject() {
    OdDgAdhocPropertySpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgAdhocPropertySpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_createObject(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a derived class can replace it. Once connected, native reads of the container also
  /// reach that override through SwigDirectorMethodgetAdhocPropertyContainer.
  /// </summary>
  public virtual string getAdhocPropertyContainer() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_getAdhocPropertyContainer(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAdhocPropertyContainer(string strValue) {
    // Marshaling of strValue follows the P/Invoke declaration. An override of this setter likewise
    // receives native writes through SwigDirectorMethodsetAdhocPropertyContainer.
    TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_setAdhocPropertyContainer(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new OdDgECClassReference getDefaultClassReference() {
    // Unlike the other factories here, the wrapper is built with its constructor directly, not
    // through Helpers.GetRXObject, and receives true as its second argument.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(global::System.IntPtr ptr) {
    // Static and taking a raw pointer, so it can name the native class of an object before any
    // wrapper for that pointer exists.
    string ret = TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each swigMethodTypesN array lists the managed parameter types of one overridable method and is
  /// matched by GetMethod. Because of this, overloads resolve separately, for example
  /// getPropertyInstance with uint in array 14 and with string in array 15. Delegate type N gives
  /// the native-facing signature, with object parameters and results carried as IntPtr.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  public delegate global::System.IntPtr SwigDelegateOdDgAdhocPropertySpecificationClassInstance_0(global::System.IntPtr protocolClass);
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateOdDgAdhocPropertySpecificationClassInstance_1();
  private static System.Type[] swigMethodTypes2 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateOdDgAdhocPropertySpecificationClassInstance_2();
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateOdDgAdhocPropertySpecificationClassInstance_3(global::System.IntPtr pSource);
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  /// <summary>
  /// The returned string is marshaled to native code as a pointer to a null-terminated UTF-16
  /// string. The other string delegates below use the same attribute.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertySpecificationClassInstance_4();
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertySpecificationClassInstance_5();
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertySpecificationClassInstance_6();
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  public delegate int SwigDelegateOdDgAdhocPropertySpecificationClassInstance_7();
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(int) };
  public delegate void SwigDelegateOdDgAdhocPropertySpecificationClassInstance_8(int iIndex);
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  public delegate bool SwigDelegateOdDgAdhocPropertySpecificationClassInstance_9();
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  public delegate global::System.IntPtr SwigDelegateOdDgAdhocPropertySpecificationClassInstance_10();
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  public delegate ulong SwigDelegateOdDgAdhocPropertySpecificationClassInstance_11();
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  public delegate uint SwigDelegateOdDgAdhocPropertySpecificationClassInstance_12();
  /// <summary>
  /// Object parameters such as pAttribute arrive as raw native pointers, and the callback wraps
  /// them before calling the managed method.
  /// </summary>
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  public delegate bool SwigDelegateOdDgAdhocPropertySpecificationClassInstance_13(global::System.IntPtr pAttribute);
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(uint) };
  public delegate global::System.IntPtr SwigDelegateOdDgAdhocPropertySpecificationClassInstance_14(uint uIndex);
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(string) };
  public delegate global::System.IntPtr SwigDelegateOdDgAdhocPropertySpecificationClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDgECPropertyInstance) };
  public delegate bool SwigDelegateOdDgAdhocPropertySpecificationClassInstance_16(global::System.IntPtr pPropertyInstance);
  /// <summary>
  /// Index first, then property instance, the same order in which the callback passes them to
  /// setPropertyInstance.
  /// </summary>
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  public delegate bool SwigDelegateOdDgAdhocPropertySpecificationClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  public delegate bool SwigDelegateOdDgAdhocPropertySpecificationClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(uint) };
  public delegate bool SwigDelegateOdDgAdhocPropertySpecificationClassInstance_19(uint uIndex);
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDgECCustomClassInstance) };
  public delegate bool SwigDelegateOdDgAdhocPropertySpecificationClassInstance_20(global::System.IntPtr pObj);
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgAdhocPropertySpecificationClassInstance_21();
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string) };
  public delegate void SwigDelegateOdDgAdhocPropertySpecificationClassInstance_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Each delegate is held in a field so that it stays reachable as long as this wrapper. A
  /// delegate handed to native code as a function pointer must not be collected while native code
  /// can still call it. Fields for methods the derived class does not override stay null.
  /// </summary>
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgAdhocPropertySpecificationClassInstance_22 swigDelegate22;
  private object locker = new object();

  /// <summary>
  /// Native code reaches managed overrides only through the delegates registered here. For each of
  /// the 23 overridable methods, indexes 0 to 22, it creates a delegate only when a derived class
  /// declares that method. It then passes all 23 slots, nulls included, to the native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass overriding queryX(OdRxClass) makes this test true, so swigDelegate0 is
    // set. A subclass that overrides nothing leaves every slot null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads share a name and differ only in their types arrays, so
    // each is tested and wired to its own slot, 14 or 15.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // Same split for setPropertyInstance: slot 16 takes only the instance, and slot 17 takes an
    // index plus the instance.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance by name goes to slot 18, and by index to slot 19.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getAdhocPropertyContainer", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_21(SwigDirectorMethodgetAdhocPropertyContainer);
    if (SwigDerivedClassHasMethod("setAdhocPropertyContainer", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgAdhocPropertySpecificationClassInstance_22(SwigDirectorMethodsetAdhocPropertyContainer);
    // Delegates are matched by position, so the argument order must follow the index numbering 0
    // to 22 used above.
    TG_Db_GlobalsPINVOKE.OdDgAdhocPropertySpecificationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Reports whether the method with this exact name and parameter list is declared in a class
  /// derived from this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The search runs on the runtime type and covers public and non-public instance methods. For
    // an override, the MethodInfo returned is the most derived declaration.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so a method declared here or in a base class
    // counts as not overridden. Example: for a subclass Tag overriding getName(), DeclaringType is
    // Tag and the result is true. Without that override, DeclaringType is the declaring base and
    // the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgAdhocPropertySpecificationClassInstance));
    return hasDerivedMethod;
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::queryX
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Wraps the native protocolClass pointer, calls the managed queryX override, and returns the
    // raw handle of the object that override returns.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::isA
  private global::System.IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the descriptor that the managed isA override returns.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::clone
  private global::System.IntPtr SwigDirectorMethodclone() {
    // Returns the raw handle of whatever object the managed clone override returns.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::copyFrom
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Void callbacks catch every exception from the override and hand it to TG_Db_Globals:
    // OdError-family types as objects, anything else as its ToString text. No managed exception is
    // left to leave this method. The first matching catch wins, so OdEdEmptyInput and
    // OdEdOtherInput are reported before the general OdError clause.
    try { copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false)); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); } catch (System.Exception __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(__e.ToString()); }
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::getName
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    // The override's string is returned as is, and its conversion to a native wide string follows
    // the return attribute above.
    return getName();
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::getClassName
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::getSchemaName
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::getLocalIndex
  private int SwigDirectorMethodgetLocalIndex() {
    // The index travels as int, the same type setLocalIndex takes.
    return getLocalIndex();
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::setLocalIndex
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Same exception routing as the copyFrom callback, so failures in setLocalIndex are reported
    // to native code instead of escaping.
    try { setLocalIndex(iIndex); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); } catch (System.Exception __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(__e.ToString()); }
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::isDefault
  private bool SwigDirectorMethodisDefault() {
    // The override's bool is returned to native code unchanged.
    return isDefault();
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::getECClassReference
  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
    // Each catch reports the exception to native code and then rethrows it, because a method
    // returning IntPtr must either return or throw on every path.
    try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (System.Exception __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(__e.ToString()); throw __e; }
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::getECSchemaId
  private ulong SwigDirectorMethodgetECSchemaId() {
    // The schema id is passed through as ulong, with no conversion.
    return getECSchemaId();
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::getPropertyInstanceCount
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    // The count is a uint, the same type the index overloads of getPropertyInstance,
    // setPropertyInstance and deletePropertyInstance take.
    return getPropertyInstanceCount();
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::addPropertyInstance
  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    // pAttribute is wrapped in a new OdDgECPropertyInstance, with false as its second argument,
    // before the override sees it. The override's bool result goes back to native code.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::getPropertyInstance
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // Index form of getPropertyInstance. The returned wrapper is reduced to its native handle, and
    // failures are reported and rethrown as in getECClassReference.
    try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (System.Exception __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(__e.ToString()); throw __e; }
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::getPropertyInstance
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    // Name form of getPropertyInstance, with the same handle return and exception handling as the
    // index form.
    try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); throw __e; } catch (System.Exception __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(__e.ToString()); throw __e; }
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::setPropertyInstance
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    // Wraps the native property pointer the same way as addPropertyInstance before calling the
    // one-argument setPropertyInstance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::setPropertyInstance
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    // The index is passed through unchanged, and the property pointer is wrapped as in the
    // one-argument form.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::deletePropertyInstance
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    // Name form of deletePropertyInstance, wired to slot 18. The override's bool result is
    // returned as is.
    return deletePropertyInstance(strPropertyName);
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::deletePropertyInstance
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Index form, wired to slot 19.
    return deletePropertyInstance(uIndex);
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::isEqualTo
  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    // Unlike the other object wrappers in these callbacks, GetRXObject is called here with true as
    // its first flag for pObj.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::getAdhocPropertyContainer
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetAdhocPropertyContainer() {
    // Returns the override's container string, marshaled by the return attribute above.
    return getAdhocPropertyContainer();
  }

  // Callback for OdDgAdhocPropertySpecificationClassInstance::setAdhocPropertyContainer
  private void SwigDirectorMethodsetAdhocPropertyContainer([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    // Same exception routing as the other void callbacks, so a failing setter override is reported
    // to native code and not rethrown.
    try { setAdhocPropertyContainer(strValue); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(__e); } catch (System.Exception __e) { QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(__e.ToString()); }
  }

}

}
