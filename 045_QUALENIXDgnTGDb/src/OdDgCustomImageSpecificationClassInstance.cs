/*
 * Wraps a native custom image specification class instance for managed code, and lets native code
 * call back into managed overrides. Each wrapper holds a handle to its native object and forwards
 * calls through the platform-invoke layer. After each such call it rethrows any exception the
 * native side left pending. Static members turn native pointers into wrappers through the helper
 * lookup. For callbacks, reflection checks which virtual methods a subclass overrides, builds a
 * delegate only for those, and hands the whole delegate table to the native connect call. Callback
 * bodies convert pointers to wrappers and managed exceptions back to native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Object instance for a custom image specification class
/// </summary>
public class OdDgCustomImageSpecificationClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this level of the hierarchy. Pairing it with the wrapper in a HandleRef
  /// keeps the wrapper reachable until a native call that takes it returns. Dispose resets it to a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

/// <summary>
/// The base wrapper gets the pointer after the native upcast while this class keeps cPtr unchanged,
/// so each level passes the pointer of its own native type. cMemoryOwn decides whether Dispose
/// deletes the native object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgCustomImageSpecificationClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgCustomImageSpecificationClassInstance obj) {
    // A null wrapper maps to a zero handle with no owner, so native calls receive a null pointer
    // instead of this line throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Release runs under a lock on the wrapper, so two threads disposing at once cannot both reach
  /// the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
			lock(this) {
					if(swigCPtr.Handle != IntPtr.Zero) {
						if (swigCMemOwn) {
							// Ownership is cleared before the delete call, so a repeated Dispose
							// on this wrapper cannot delete the native object a second time.
							swigCMemOwn = false;
							TG_Db_GlobalsPINVOKE.delete_OdDgCustomImageSpecificationClassInstance(swigCPtr);
						}
						// The handle is zeroed even when the object was not owned. This marks the
						// wrapper as released, so later calls pass a null pointer and a later
						// Dispose skips this block.
						swigCPtr = new HandleRef(null, IntPtr.Zero);
					}
					// The base class is disposed whether or not this level still held a handle, so
					// its own release step always runs.
					base.Dispose(disposing);
			}
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the result. The helper gets true as
  /// its second argument, as in createObject, where desc, isA and queryX pass false. A null pObj is
  /// sent as a zero pointer.
  /// </summary>
  public new static OdDgCustomImageSpecificationClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgCustomImageSpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgCustomImageSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are recorded during the call instead of being thrown across the boundary. This
    // check rethrows them in managed code before the result is used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the native class descriptor for this type and
  /// hides the base class's desc.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit entry point is called instead. That runs
  /// this class's native implementation rather than going back through the callback table into the
  /// override, which would call itself again.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_isASwigExplicitOdDgCustomImageSpecificationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, keyed by swigMethodTypes0. A null protocolClass reaches
  /// the native side as a zero pointer through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_queryXSwigExplicitOdDgCustomImageSpecificationClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance with no arguments and wraps it. The helper gets true as its
  /// second argument, the same value cast uses.
  /// </summary>
  public static OdDgCustomImageSpecificationClassInstance createObject() {
    OdDgCustomImageSpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgCustomImageSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so that a subclass override can also be reached from native code, through callback
  /// slot 21.
  /// </summary>
  public virtual string getMoniker_Default() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_getMoniker_Default(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is passed straight to the native setter. Any native failure comes back through the
  /// pending-exception check below.
  /// </summary>
  public virtual void setMoniker_Default(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_setMoniker_Default(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reached from native code through slot 23 when a subclass overrides it.
  /// </summary>
  public virtual string getMoniker_Expanded() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_getMoniker_Expanded(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reached from native code through slot 24 when overridden.
  /// </summary>
  public virtual void setMoniker_Expanded(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_setMoniker_Expanded(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reached from native code through slot 25 when overridden.
  /// </summary>
  public virtual string getMoniker_Collapsed() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_getMoniker_Collapsed(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reached from native code through slot 26 when overridden.
  /// </summary>
  public virtual void setMoniker_Collapsed(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_setMoniker_Collapsed(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other factories, this builds the reference wrapper with its constructor directly,
  /// passing true as the ownership argument, instead of going through the helper lookup.
  /// </summary>
  public new static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can report the native object's class name
  /// without any wrapper instance.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// One field per overridable method, numbered to match swigMethodTypesN and the argument order of
  /// the native connect call. A field stays null when no subclass overrides that method. Holding
  /// the delegates in instance fields keeps them reachable for as long as the wrapper is.
  /// </summary>
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgCustomImageSpecificationClassInstance_26 swigDelegate26;

  /// <summary>
  /// Builds the callback table in a fixed order: slot N pairs a method name with swigMethodTypesN
  /// and delegate type N. The native connect call takes the slots by position, so adding or moving
  /// one entry means changing all three lists together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads share a name. The types arrays decide which one
    // reflection finds: uint for slot 14 and string for slot 15.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getMoniker_Default", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_21(SwigDirectorMethodgetMoniker_Default);
    if (SwigDerivedClassHasMethod("setMoniker_Default", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_22(SwigDirectorMethodsetMoniker_Default);
    if (SwigDerivedClassHasMethod("getMoniker_Expanded", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_23(SwigDirectorMethodgetMoniker_Expanded);
    if (SwigDerivedClassHasMethod("setMoniker_Expanded", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_24(SwigDirectorMethodsetMoniker_Expanded);
    if (SwigDerivedClassHasMethod("getMoniker_Collapsed", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_25(SwigDirectorMethodgetMoniker_Collapsed);
    if (SwigDerivedClassHasMethod("setMoniker_Collapsed", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgCustomImageSpecificationClassInstance_26(SwigDirectorMethodsetMoniker_Collapsed);
    // All 27 slots go to the native side in index order, filled or not. Slots left null are passed
    // as null.
    TG_Db_GlobalsPINVOKE.OdDgCustomImageSpecificationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Looks up the method by its exact parameter types on the runtime type, including non-public
  /// instance methods. The result is true only when the found method is declared in a class derived
  /// from this one, so a plain instance of this class gets false for every slot.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: a subclass that overrides getMoniker_Default gets that override back, whose
    // DeclaringType is the subclass, so the result is true. With no override, DeclaringType is
    // this class, and IsSubclassOf returns false for a class compared with itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgCustomImageSpecificationClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code passes in a raw class pointer. It is wrapped with false for both helper flags for
  /// the duration of the call. Only the raw handle of the result goes back, so a null result
  /// returns a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Passes back only the raw handle of the clone, so a null clone becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.clone()).Handle;
  }

  /// <summary>
  /// Exceptions are not let out of a callback. Each is handed to a native raise helper instead:
  /// library errors are passed as the error object itself, and any other exception is passed as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The return value is marshalled as a pointer to UTF-16 characters, matching the native
  /// wide-character string type. The other string callbacks do the same.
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
  /// Converts exceptions from the override into native errors in the same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      this.setLocalIndex(iIndex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// This callback must produce a pointer. Each catch branch therefore rethrows after raising the
  /// native error, because C# requires every path of a value-returning method to end in a return or
  /// a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      // Only the raw handle of the returned reference is passed back, so a null reference yields a
      // zero pointer.
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute is wrapped with false as the ownership argument for the duration of the
  /// override call. The same pattern is used for both setPropertyInstance callbacks.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Looks up the property instance by index. Only the raw handle goes back, and the catch branches
  /// both raise and rethrow, as in getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Same as the index lookup, but the property name arrives as a native wide-character string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index is passed through unchanged, and the property instance is wrapped as in
  /// addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The name overload is slot 18 and the index overload is slot 19. The types arrays keep them
  /// apart.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Here the helper gets true as its second argument, where the other pointer callbacks pass
  /// false. The wrapper type asked for is the custom class instance type that swigMethodTypes20
  /// names.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetMoniker_Default() {
    return getMoniker_Default();
  }

  /// <summary>
  /// The incoming wide string is converted to a managed string before the override runs. Exceptions
  /// are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetMoniker_Default([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      this.setMoniker_Default(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetMoniker_Expanded() {
    return getMoniker_Expanded();
  }

  /// <summary>
  /// The same conversion of string and exceptions as setMoniker_Default, applied to the expanded
  /// moniker.
  /// </summary>
  private void SwigDirectorMethodsetMoniker_Expanded([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      this.setMoniker_Expanded(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetMoniker_Collapsed() {
    return getMoniker_Collapsed();
  }

  /// <summary>
  /// The same conversion of string and exceptions as setMoniker_Default, applied to the collapsed
  /// moniker.
  /// </summary>
  private void SwigDirectorMethodsetMoniker_Collapsed([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      this.setMoniker_Collapsed(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /*----- SWIG CALLBACKS -----*/

  public delegate IntPtr SwigDelegateOdDgCustomImageSpecificationClassInstance_0(IntPtr protocolClass);
  /// <summary>
  /// Each types array lists the managed parameter types of its slot's method. Pointer parameters
  /// appear as their wrapper types, OdRxClass here, because reflection searches the managed
  /// signatures and not the IntPtr ones of the delegates.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  public delegate IntPtr SwigDelegateOdDgCustomImageSpecificationClassInstance_1();
  /// <summary>
  /// An empty array makes reflection match only the parameterless overload of the method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDgCustomImageSpecificationClassInstance_2();
  private static Type[] swigMethodTypes2 = new Type[] {  };
  public delegate void SwigDelegateOdDgCustomImageSpecificationClassInstance_3(IntPtr pSource);
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCustomImageSpecificationClassInstance_4();
  private static Type[] swigMethodTypes4 = new Type[] {  };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCustomImageSpecificationClassInstance_5();
  private static Type[] swigMethodTypes5 = new Type[] {  };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCustomImageSpecificationClassInstance_6();
  private static Type[] swigMethodTypes6 = new Type[] {  };
  public delegate int SwigDelegateOdDgCustomImageSpecificationClassInstance_7();
  private static Type[] swigMethodTypes7 = new Type[] {  };
  public delegate void SwigDelegateOdDgCustomImageSpecificationClassInstance_8(int iIndex);
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  public delegate bool SwigDelegateOdDgCustomImageSpecificationClassInstance_9();
  private static Type[] swigMethodTypes9 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDgCustomImageSpecificationClassInstance_10();
  private static Type[] swigMethodTypes10 = new Type[] {  };
  public delegate ulong SwigDelegateOdDgCustomImageSpecificationClassInstance_11();
  private static Type[] swigMethodTypes11 = new Type[] {  };
  public delegate uint SwigDelegateOdDgCustomImageSpecificationClassInstance_12();
  private static Type[] swigMethodTypes12 = new Type[] {  };
  public delegate bool SwigDelegateOdDgCustomImageSpecificationClassInstance_13(IntPtr pAttribute);
  /// <summary>
  /// The property instance parameter is listed as its wrapper type, although the delegate receives
  /// a raw pointer.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  public delegate IntPtr SwigDelegateOdDgCustomImageSpecificationClassInstance_14(uint uIndex);
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  public delegate IntPtr SwigDelegateOdDgCustomImageSpecificationClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateOdDgCustomImageSpecificationClassInstance_16(IntPtr pPropertyInstance);
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  public delegate bool SwigDelegateOdDgCustomImageSpecificationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  /// <summary>
  /// Order matters: the index comes first and the property instance second, matching the
  /// two-argument setPropertyInstance overload.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  public delegate bool SwigDelegateOdDgCustomImageSpecificationClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  public delegate bool SwigDelegateOdDgCustomImageSpecificationClassInstance_19(uint uIndex);
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  public delegate bool SwigDelegateOdDgCustomImageSpecificationClassInstance_20(IntPtr pObj);
  /// <summary>
  /// The comparison parameter is listed as the custom class instance wrapper type. This must match
  /// the declared parameter of isEqualTo, or the override will not be found.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCustomImageSpecificationClassInstance_21();
  private static Type[] swigMethodTypes21 = new Type[] {  };
  public delegate void SwigDelegateOdDgCustomImageSpecificationClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  /// <summary>
  /// The three moniker setters each take one string, so their types arrays are identical. Only the
  /// method name tells the slots apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCustomImageSpecificationClassInstance_23();
  private static Type[] swigMethodTypes23 = new Type[] {  };
  public delegate void SwigDelegateOdDgCustomImageSpecificationClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCustomImageSpecificationClassInstance_25();
  private static Type[] swigMethodTypes25 = new Type[] {  };
  public delegate void SwigDelegateOdDgCustomImageSpecificationClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };

}

}
