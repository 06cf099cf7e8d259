/*
 * Wraps a native transformation value maps class instance for managed code. Each public method
 * except getCPtr forwards to TG_Db_GlobalsPINVOKE with the stored native handle, then rethrows any
 * exception the native side left pending. The value-map items are counted, read, replaced, added
 * and removed by index through the native object. SwigDirectorConnect uses reflection to find
 * which virtual methods a managed subclass overrides, wraps only those in delegates, and hands all
 * twenty-six slots to native code. Native calls then land in the SwigDirectorMethod adapters,
 * which turn raw pointers into wrappers and pass managed exceptions to native error helpers.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

public class OdDgTransformationValueMapsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the pointer for this class's own native calls, kept apart from the upcast pointer given
  /// to the base. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback signatures for the native slots. The number in each name is the slot index, and it
  /// also picks the swigMethodTypes array and swigDelegate field with the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgTransformationValueMapsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgTransformationValueMapsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgTransformationValueMapsClassInstance_2();
  public delegate void SwigDelegateOdDgTransformationValueMapsClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results cross to native code as null-terminated UTF-16 wide strings.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTransformationValueMapsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTransformationValueMapsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTransformationValueMapsClassInstance_6();
  public delegate int SwigDelegateOdDgTransformationValueMapsClassInstance_7();
  public delegate void SwigDelegateOdDgTransformationValueMapsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgTransformationValueMapsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgTransformationValueMapsClassInstance_10();
  public delegate ulong SwigDelegateOdDgTransformationValueMapsClassInstance_11();
  public delegate uint SwigDelegateOdDgTransformationValueMapsClassInstance_12();
  public delegate bool SwigDelegateOdDgTransformationValueMapsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgTransformationValueMapsClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgTransformationValueMapsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgTransformationValueMapsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgTransformationValueMapsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgTransformationValueMapsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgTransformationValueMapsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgTransformationValueMapsClassInstance_20(IntPtr pObj);
  public delegate uint SwigDelegateOdDgTransformationValueMapsClassInstance_21();
  public delegate IntPtr SwigDelegateOdDgTransformationValueMapsClassInstance_22(uint uIndex);
  public delegate void SwigDelegateOdDgTransformationValueMapsClassInstance_23(uint uIndex, IntPtr value);
  public delegate void SwigDelegateOdDgTransformationValueMapsClassInstance_24(IntPtr value);
  public delegate void SwigDelegateOdDgTransformationValueMapsClassInstance_25(uint uIndex);

  /// <summary>
  /// These fields keep the delegates that were handed to native code. A field stays null when no
  /// subclass overrides the matching method, and that null is passed in its slot.
  /// </summary>
  SwigDelegateOdDgTransformationValueMapsClassInstance_0 swigDelegate0;
  SwigDelegateOdDgTransformationValueMapsClassInstance_1 swigDelegate1;
  SwigDelegateOdDgTransformationValueMapsClassInstance_2 swigDelegate2;
  SwigDelegateOdDgTransformationValueMapsClassInstance_3 swigDelegate3;
  SwigDelegateOdDgTransformationValueMapsClassInstance_4 swigDelegate4;
  SwigDelegateOdDgTransformationValueMapsClassInstance_5 swigDelegate5;
  SwigDelegateOdDgTransformationValueMapsClassInstance_6 swigDelegate6;
  SwigDelegateOdDgTransformationValueMapsClassInstance_7 swigDelegate7;
  SwigDelegateOdDgTransformationValueMapsClassInstance_8 swigDelegate8;
  SwigDelegateOdDgTransformationValueMapsClassInstance_9 swigDelegate9;
  SwigDelegateOdDgTransformationValueMapsClassInstance_10 swigDelegate10;
  SwigDelegateOdDgTransformationValueMapsClassInstance_11 swigDelegate11;
  SwigDelegateOdDgTransformationValueMapsClassInstance_12 swigDelegate12;
  SwigDelegateOdDgTransformationValueMapsClassInstance_13 swigDelegate13;
  SwigDelegateOdDgTransformationValueMapsClassInstance_14 swigDelegate14;
  SwigDelegateOdDgTransformationValueMapsClassInstance_15 swigDelegate15;
  SwigDelegateOdDgTransformationValueMapsClassInstance_16 swigDelegate16;
  SwigDelegateOdDgTransformationValueMapsClassInstance_17 swigDelegate17;
  SwigDelegateOdDgTransformationValueMapsClassInstance_18 swigDelegate18;
  SwigDelegateOdDgTransformationValueMapsClassInstance_19 swigDelegate19;
  SwigDelegateOdDgTransformationValueMapsClassInstance_20 swigDelegate20;
  SwigDelegateOdDgTransformationValueMapsClassInstance_21 swigDelegate21;
  SwigDelegateOdDgTransformationValueMapsClassInstance_22 swigDelegate22;
  SwigDelegateOdDgTransformationValueMapsClassInstance_23 swigDelegate23;
  SwigDelegateOdDgTransformationValueMapsClassInstance_24 swigDelegate24;
  SwigDelegateOdDgTransformationValueMapsClassInstance_25 swigDelegate25;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgTransformationValueMapsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgTransformationValueMapsClassInstance obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // the call failing on a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void 
Dispose(bool disposing) {
    // Locking the instance serialises concurrent Dispose calls, so the native delete below runs at
    // most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a later pass cannot free the same
          // native object a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgTransformationValueMapsClassInstance(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so any later Dispose
        // skips this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base runs its own cleanup after this class's part, and it does so on every call.
      base.Dispose(disposing);
    }
  }

  public
 static OdDgTransformationValueMapsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code to cast pObj's pointer to this class and wraps the result with GetRXObject.
    // A null pObj reaches native code as a zero pointer through getCPtr.
    OdDgTransformationValueMapsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTransformationValueMapsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true , true);
    // Native code records an exception instead of throwing across the boundary. This check
    // rethrows it here, so ret is returned only when the native call finished without one.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
 static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so it needs no instance; it asks native code for the class descriptor and wraps it
    // with false as the first flag.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit native entry is used, so a base call from that
    // override runs the native implementation instead of dispatching back into the override.
    // Otherwise the plain virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1))? TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_isASwigExplicitOdDgTransformationValueMapsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Chooses its native entry the same way as isA. protocolClass crosses as its raw handle, and a
    // null argument becomes a zero pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0))? TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_queryXSwigExplicitOdDgTransformationValueMapsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
 static OdDgTransformationValueMapsClassInstance createObject() {
    // Creates a new native instance and wraps it with the same flags that cast uses.
    OdDgTransformationValueMapsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTransformationValueMapsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_createObject(), true , true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
 virtual uint getValueMapsItemCount() {
    // The count is read from the native object on every call; the wrapper keeps no copy of it.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_getValueMapsItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
 virtual OdDgTransformationValueMapClassInstance getValueMapsItem(uint uIndex) {
    // Each call wraps the native item at uIndex in a managed wrapper through GetRXObject. Any
    // native error for the index comes out through the pending-exception check.
    OdDgTransformationValueMapClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTransformationValueMapClassInstance>(TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_getValueMapsItem(swigCPtr, uIndex), true , true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
 virtual void setValueMapsItem(uint uIndex, OdDgTransformationValueMapClassInstance value) {
    // The item crosses as its raw handle from getCPtr, so a null value reaches native code as a
    // zero pointer.
    TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_setValueMapsItem(swigCPtr, uIndex, OdDgTransformationValueMapClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 virtual void addValueMapsItem(OdDgTransformationValueMapClassInstance value) {
    // Passes the item's handle to native code, which adds it to this instance's value maps.
    TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_addValueMapsItem(swigCPtr, OdDgTransformationValueMapClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 virtual void deleteValueMapsItem(uint uIndex) {
    // Removes the item at uIndex on the native side; native errors surface through the check
    // below.
    TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_deleteValueMapsItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Builds the wrapper with its constructor directly rather than through GetRXObject, passing
    // true as the second argument.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static
 string getRealClassName(global::System.IntPtr ptr) {
    // Given only a raw pointer, asks native code for the name of the object's class. It is
    // protected and static, so subclasses can call it without an instance.
    string ret = TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Make sure the delegates are not garbage collected while C++ peer owns them.
  private void SwigDirectorConnect() {
    // Each check asks whether a subclass declares the method with exactly that signature.
    // Overloads are told apart by their type arrays: slot 14 takes uint and slot 15 takes string
    // for the two getPropertyInstance forms.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgTransformationValueMapsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgTransformationValueMapsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgTransformationValueMapsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgTransformationValueMapsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgTransformationValueMapsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgTransformationValueMapsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgTransformationValueMapsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgTransformationValueMapsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgTransformationValueMapsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgTransformationValueMapsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgTransformationValueMapsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgTransformationValueMapsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgTransformationValueMapsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgTransformationValueMapsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgTransformationValueMapsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgTransformationValueMapsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgTransformationValueMapsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgTransformationValueMapsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgTransformationValueMapsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgTransformationValueMapsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgTransformationValueMapsClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getValueMapsItemCount", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgTransformationValueMapsClassInstance_21(SwigDirectorMethodgetValueMapsItemCount);
    if (SwigDerivedClassHasMethod("getValueMapsItem", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgTransformationValueMapsClassInstance_22(SwigDirectorMethodgetValueMapsItem);
    if (SwigDerivedClassHasMethod("setValueMapsItem", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgTransformationValueMapsClassInstance_23(SwigDirectorMethodsetValueMapsItem);
    if (SwigDerivedClassHasMethod("addValueMapsItem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgTransformationValueMapsClassInstance_24(SwigDirectorMethodaddValueMapsItem);
    if (SwigDerivedClassHasMethod("deleteValueMapsItem", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgTransformationValueMapsClassInstance_25(SwigDirectorMethoddeleteValueMapsItem);
    // All twenty-six fields are passed in slot order, null or not, so the delegate numbering must
    // stay in step with the native function's parameter order.
    TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up a public or non-public instance method on the runtime type that matches both the
    // name and the exact parameter types.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself and for its bases. The result is therefore true
    // only when a class derived from this one declares the method, and a plain instance of this
    // class gets false for every slot.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgTransformationValueMapsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the raw class pointer, dispatches to the possibly overridden queryX, and returns the raw
  /// handle of the result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false , false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // A managed exception must not unwind into the native caller, so each one is caught and passed
    // to a native error helper. The OdEdEmptyInput and OdEdOtherInput clauses come before OdError
    // and System.Exception, so each exception lands in the most specific clause.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false , false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
} catch (System.Exception e) {
      // Exceptions outside the OdError family reach native code only as their ToString text.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed string is marshalled as a wide string, matching the LPWStr return of delegates 4
  /// to 6.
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
    // The result passes straight through, with no conversion or exception handling.
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      // Uses the same catch sequence as the copyFrom adapter, so errors from an overriding
      // setLocalIndex become native errors.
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

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
// This adapter must return a pointer, so after each error helper runs the clause still has to end
// the method. Each clause does so by throwing the caught exception again.
try {
// The managed result becomes a raw pointer through OdDgECClassReference.getCPtr.
HandleRef retRef = OdDgECClassReference.getCPtr(getECClassReference());
 return retRef.Handle;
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

  private ulong SwigDirectorMethodgetECSchemaId() {
    // The 64-bit id passes straight through to native code.
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // Wraps the native pointer, with false as the second constructor argument, before handing it
    // to the managed addPropertyInstance.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
try {
// This is the index form of the overload; the string form below uses the same conversion and catch
// sequence.
HandleRef retRef = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
 return retRef.Handle;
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

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
try {
HandleRef retRef = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
 return retRef.Handle;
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

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Wraps the pointer in the same way as addPropertyInstance, then calls the single-argument
    // overload.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Forwards uIndex unchanged, along with a wrapper around the native pointer, to the
    // two-argument overload.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // The name arrives already marshalled from a wide string, as declared on delegate 18.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Wraps pObj as OdDgECCustomClassInstance through GetRXObject with flags true and false, then
    // calls isEqualTo.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true , false));
  }

  private uint SwigDirectorMethodgetValueMapsItemCount() {
    // The managed override's count goes back to native code unchanged.
    return getValueMapsItemCount();
  }

  private IntPtr SwigDirectorMethodgetValueMapsItem(uint uIndex) {
    // Converts the managed item back to its raw handle for the native caller.
    return OdDgTransformationValueMapClassInstance.getCPtr(getValueMapsItem(uIndex)).Handle;
  }

  private void SwigDirectorMethodsetValueMapsItem(uint uIndex, IntPtr value) {
    try {
      // Wraps the incoming native pointer with flags true and false before it reaches the managed
      // setValueMapsItem.
      setValueMapsItem(uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTransformationValueMapClassInstance>(value, true , false));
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

  private void SwigDirectorMethodaddValueMapsItem(IntPtr value) {
    try {
      // Uses the same wrapping and catch sequence as the setValueMapsItem adapter above.
      addValueMapsItem(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTransformationValueMapClassInstance>(value, true , false));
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

  private void SwigDirectorMethoddeleteValueMapsItem(uint uIndex) {
    try {
      // uIndex is forwarded unchanged; errors are turned into native errors just as in the other
      // void adapters.
      deleteValueMapsItem(uIndex);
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
  /// Parameter type arrays for the reflection lookups, with the same numbering as the delegates. An
  /// empty array matches only a parameterless overload.
  /// </summary>
  private
 
  static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private
 
  static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private
 
  static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private
 
  static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private
 
  static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private
 
  static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private
 
  static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private
 
  static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private
 
  static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
  private
 
  static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private
 
  static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private
 
  static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private
 
  static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  /// <summary>
  /// Arrays 13, 16 and 17 list OdDgECPropertyInstance, the managed parameter type, while the
  /// matching delegates carry IntPtr.
  /// </summary>
  private
 
  static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private
 
  static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private
 
  static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private
 
  static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private
 
  static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private
 
  static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private
 
  static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// This array lists OdDgECCustomClassInstance, so only an isEqualTo override taking that exact
  /// type is detected.
  /// </summary>
  private
 
  static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private
 
  static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private
 
  static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// The order is uint first and then the item type, matching setValueMapsItem exactly as GetMethod
  /// requires.
  /// </summary>
  private
 
  static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(uint), typeof(OdDgTransformationValueMapClassInstance) };
  private
 
  static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(OdDgTransformationValueMapClassInstance) };
  private
 
  static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(uint) };
}
}
