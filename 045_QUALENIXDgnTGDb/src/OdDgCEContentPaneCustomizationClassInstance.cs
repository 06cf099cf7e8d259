/*
 * Wraps a native object behind a managed handle and exposes its list of tab display specification
 * entries through count, index get and set, add and delete calls. Each call goes through
 * TG_Db_GlobalsPINVOKE and then throws any error the native side recorded. The type also takes
 * calls from native code: SwigDirectorConnect uses reflection to find which virtual methods a
 * managed subclass overrides, wraps each override in a delegate and hands the whole set to the
 * native object. Each such callback wraps the native pointers it receives, runs the managed method
 * and returns a raw handle, reporting managed exceptions back as native errors. Dispose frees the
 * native object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;
using global::System.Reflection;

namespace QUALENIX.Dgn.TG_Db {

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public class OdDgCEContentPaneCustomizationClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Raw native pointer for this type, hiding the base field of the same name. The base keeps the
  /// upcast pointer from the constructor, while this field keeps the pointer exactly as passed in,
  /// which is what the PINVOKE calls below take.
  /// </summary>
  internal new HandleRef swigCPtr;
  new private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgCEContentPaneCustomizationClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgCEContentPaneCustomizationClassInstance obj) {
    // A null wrapper maps to a zero handle, so null sent to a native call becomes a null pointer
    // rather than a managed failure.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking the instance keeps two threads from both passing the ownership test and deleting the
  /// native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeat call, or one that re-enters
          // while the delete runs, skips the delete.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgCEContentPaneCustomizationClassInstance(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later calls see a null
        // pointer. base.Dispose is still reached on every call, including repeats.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }


  public new static OdDgCEContentPaneCustomizationClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The argument's pointer, which is zero when pObj is null, is cast on the native side, and
    // GetRXObject wraps whatever pointer comes back.
    OdDgCEContentPaneCustomizationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgCEContentPaneCustomizationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native calls record an error rather than throw across the boundary, and this check turns a
    // pending one into a managed exception. The same step follows every native call below.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of isA: returns the native class descriptor for this type without an
  /// instance. Because it hides the base's desc, calling it through the base type name gives the
  /// base descriptor.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit variant runs this class's native
  /// implementation directly. The plain call dispatches virtually, and with the override connected
  /// as a callback it would route back into the managed override. Example: an override that calls
  /// base.isA() arrives here with SwigDerivedClassHasMethod true and gets the native answer instead
  /// of recursing.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_isASwigExplicitOdDgCEContentPaneCustomizationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA: the explicit native call is used once a subclass overrides queryX
  /// with an OdRxClass parameter, otherwise the virtual one. The reflection lookup runs on every
  /// call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_queryXSwigExplicitOdDgCEContentPaneCustomizationClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: the native side builds the object, and GetRXObject produces the wrapper from
  /// the returned pointer.
  /// </summary>
  public static OdDgCEContentPaneCustomizationClassInstance createObject() {
    OdDgCEContentPaneCustomizationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgCEContentPaneCustomizationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns how many tab specification entries the native object holds. The get, set and delete
  /// methods below take unsigned indexes and do no range check of their own, so an index at or
  /// beyond this count goes straight to the native side.
  /// </summary>
  public virtual uint getTabSpecificationsItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_getTabSpecificationsItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the entry at uIndex and wraps the returned pointer. An out-of-range index surfaces
  /// only through the pending-error check, if at all.
  /// </summary>
  public virtual OdDgTabDisplaySpecificationClassInstance getTabSpecificationsItem(uint uIndex) {
    OdDgTabDisplaySpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTabDisplaySpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_getTabSpecificationsItem(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the entry at uIndex. The value is passed as the native pointer taken through
  /// OdDgTabDisplaySpecificationClassInstance.getCPtr.
  /// </summary>
  public virtual void setTabSpecificationsItem(uint uIndex, OdDgTabDisplaySpecificationClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_setTabSpecificationsItem(swigCPtr, uIndex, OdDgTabDisplaySpecificationClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds value by pointer. Like the other list methods it is virtual, and a subclass override
  /// becomes a native callback through swigDelegate24.
  /// </summary>
  public virtual void addTabSpecificationsItem(OdDgTabDisplaySpecificationClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_addTabSpecificationsItem(swigCPtr, OdDgTabDisplaySpecificationClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the entry at uIndex, with no managed range check before the call.
  /// </summary>
  public virtual void deleteTabSpecificationsItem(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_deleteTabSpecificationsItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other getters, the result is built with the wrapper constructor, with true as its
  /// second argument, instead of through GetRXObject. new hides the base's static method of the
  /// same name.
  /// </summary>
  new public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it needs no instance. Errors still pass through
  /// the pending-exception check.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate types whose signatures mirror the native callback slots. They are numbered 0 to 25 in
  /// the same order as the swigDelegate fields, the swigMethodTypes arrays and the arguments of
  /// director_connect, so renumbering any one set breaks the match.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgCEContentPaneCustomizationClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgCEContentPaneCustomizationClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgCEContentPaneCustomizationClassInstance_2();
  public delegate void SwigDelegateOdDgCEContentPaneCustomizationClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings returned to native code are marshaled as wide UTF-16 character pointers, matching the
  /// LPWStr attribute on the callback methods themselves.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCEContentPaneCustomizationClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCEContentPaneCustomizationClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCEContentPaneCustomizationClassInstance_6();
  public delegate int SwigDelegateOdDgCEContentPaneCustomizationClassInstance_7();
  public delegate void SwigDelegateOdDgCEContentPaneCustomizationClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgCEContentPaneCustomizationClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgCEContentPaneCustomizationClassInstance_10();
  public delegate ulong SwigDelegateOdDgCEContentPaneCustomizationClassInstance_11();
  public delegate uint SwigDelegateOdDgCEContentPaneCustomizationClassInstance_12();
  public delegate bool SwigDelegateOdDgCEContentPaneCustomizationClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgCEContentPaneCustomizationClassInstance_14(uint uIndex);
  /// <summary>
  /// Incoming property names arrive as wide-character pointers and are marshaled into managed
  /// strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgCEContentPaneCustomizationClassInstance_15([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgCEContentPaneCustomizationClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgCEContentPaneCustomizationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgCEContentPaneCustomizationClassInstance_18([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgCEContentPaneCustomizationClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgCEContentPaneCustomizationClassInstance_20(IntPtr pObj);
  public delegate uint SwigDelegateOdDgCEContentPaneCustomizationClassInstance_21();
  public delegate IntPtr SwigDelegateOdDgCEContentPaneCustomizationClassInstance_22(uint uIndex);
  public delegate void SwigDelegateOdDgCEContentPaneCustomizationClassInstance_23(uint uIndex, IntPtr value);
  public delegate void SwigDelegateOdDgCEContentPaneCustomizationClassInstance_24(IntPtr value);
  public delegate void SwigDelegateOdDgCEContentPaneCustomizationClassInstance_25(uint uIndex);

  /// <summary>
  /// Each field stays null unless a subclass overrides the matching method. Keeping the delegate in
  /// a field keeps it reachable, so the garbage collector does not reclaim it while native code
  /// still holds the function pointer made from it.
  /// </summary>
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgCEContentPaneCustomizationClassInstance_25 swigDelegate25;

  /// <summary>
  /// Creates a delegate only for each method a managed subclass overrides, then passes all 26
  /// slots, nulls included, to the native object in one call. Only overridden methods get a managed
  /// callback. Example: a subclass that overrides only getTabSpecificationsItemCount leaves
  /// swigDelegate21 set and the other 25 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads differ only in their parameter arrays, uint in
    // swigMethodTypes14 and string in swigMethodTypes15, so each gets its own slot and delegate.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getTabSpecificationsItemCount", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_21(SwigDirectorMethodgetTabSpecificationsItemCount);
    if (SwigDerivedClassHasMethod("getTabSpecificationsItem", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_22(SwigDirectorMethodgetTabSpecificationsItem);
    if (SwigDerivedClassHasMethod("setTabSpecificationsItem", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_23(SwigDirectorMethodsetTabSpecificationsItem);
    if (SwigDerivedClassHasMethod("addTabSpecificationsItem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_24(SwigDirectorMethodaddTabSpecificationsItem);
    if (SwigDerivedClassHasMethod("deleteTabSpecificationsItem", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgCEContentPaneCustomizationClassInstance_25(SwigDirectorMethoddeleteTabSpecificationsItem);
    // Every delegate field goes in order 0 to 25, and the native side matches them by position.
    TG_Db_GlobalsPINVOKE.OdDgCEContentPaneCustomizationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Looks up the method by exact name and parameter types among the public and non-public instance
  /// methods of the runtime type. It then reports whether the declaring type is a strict subclass
  /// of this class. For an instance of this class, or a subclass that does not override the method,
  /// the declaring type is this class or a base, and IsSubclassOf returns false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgCEContentPaneCustomizationClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX: wraps the incoming class pointer, runs the managed method and returns the
  /// raw handle of its result to the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callbacks with no try block, like this one, let a managed exception propagate unconverted,
  /// unlike copyFrom and setLocalIndex below.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// A void callback has no return value to signal failure, so each managed exception is reported
  /// to the native side instead. The listed OdError types go through throw_native_OdError, and any
  /// other exception goes as its ToString text through throw_native_exception_string. The more
  /// specific catch clauses come first.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());    }
  }

  /// <summary>
  /// Returned strings are marshaled as wide-character pointers for the native caller.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// setLocalIndex returns nothing, so it uses the same report-only catch pattern as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// A callback that returns a value must end in a return or a throw on every path, so after
  /// reporting the error natively it rethrows the managed exception.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;      }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;      }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;      }
 catch  (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;      }
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The incoming pointer is wrapped with false in the position this class's own constructor uses
    // for memory ownership. There is no try block, so exceptions from the override are not
    // converted.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload of getPropertyInstance; it reports and rethrows exactly as getECClassReference
  /// does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;      }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;      }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;      }
 catch  (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;      }
  }

  /// <summary>
  /// Name overload; the marshaled string is handed unchanged to the managed getPropertyInstance.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;      }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;      }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;      }
 catch  (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;      }
  }

  /// <summary>
  /// Both setPropertyInstance callbacks wrap the pointer with false as addPropertyInstance does;
  /// the uint overload forwards its index unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The name and index overloads of deletePropertyInstance use slots 18 and 19; neither converts
  /// exceptions.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Reached only when a subclass overrides getTabSpecificationsItemCount, because the delegate
  /// exists only then.
  /// </summary>
  private uint SwigDirectorMethodgetTabSpecificationsItemCount() {
    return getTabSpecificationsItemCount();
  }

  /// <summary>
  /// Returns the managed result as its raw handle through getCPtr. There is no try block, so an
  /// exception here is not converted.
  /// </summary>
  private IntPtr SwigDirectorMethodgetTabSpecificationsItem(uint uIndex) {
    return OdDgTabDisplaySpecificationClassInstance.getCPtr(getTabSpecificationsItem(uIndex)).Handle;
  }

  /// <summary>
  /// The native value pointer is wrapped before the managed setter runs, and failures are reported
  /// natively as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetTabSpecificationsItem(uint uIndex, IntPtr value) {
    try {
      setTabSpecificationsItem(uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTabDisplaySpecificationClassInstance>(value, true, false));
    } catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());    }
  }

  private void SwigDirectorMethodaddTabSpecificationsItem(IntPtr value) {
    try {
      addTabSpecificationsItem(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTabDisplaySpecificationClassInstance>(value, true, false));
    } catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());    }
  }

  /// <summary>
  /// Forwards the unsigned index unchanged to the managed override; errors follow the copyFrom
  /// reporting pattern.
  /// </summary>
  private void SwigDirectorMethoddeleteTabSpecificationsItem(uint uIndex) {
    try {
      deleteTabSpecificationsItem(uIndex);
    } catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);    }
 catch  (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());    }
  }

  // Typemaps for managed director method(s) that called by native side
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless method, so swigMethodTypes1 finds isA() and not an
  /// overload that takes arguments.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// uint here and string in swigMethodTypes15 tell the two getPropertyInstance overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(uint) };
  /// <summary>
  /// Order matters: uint then OdDgTabDisplaySpecificationClassInstance, matching
  /// setTabSpecificationsItem(uint, value).
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(uint), typeof(OdDgTabDisplaySpecificationClassInstance) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDgTabDisplaySpecificationClassInstance) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(uint) };
}

}
