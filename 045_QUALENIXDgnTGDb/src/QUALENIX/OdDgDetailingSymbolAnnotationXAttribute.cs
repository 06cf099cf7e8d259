/*
 * Wraps a native extended-attribute object so managed code can create or cast it and read or write
 * its two unsigned flags, its boolean annotation flag, its annotation scale and its quaternion
 * rotation. Each call passes swigCPtr to a TG_Db_GlobalsPINVOKE entry point and then rethrows any
 * exception the native side left pending. Instances come from createObject, cast, the public
 * constructor or the (IntPtr, bool) constructor, and the ownership flag given there decides
 * whether Dispose deletes the native object. Calls also run from native to managed code: when a
 * managed subclass overrides a virtual method, SwigDirectorConnect finds that override by
 * reflection and registers a delegate for it with the native object. Native callers then reach the
 * override through the matching SwigDirectorMethod adapter, which wraps raw pointers and reports
 * managed exceptions back through TG_Db_Globals.
 */
namespace QUALENIX {
namespace Dgn {
namespace TG_Db {
using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Keeps its own HandleRef alongside the one held by the OdDgXAttribute base. This lets it act both
/// as a wrapper around an existing native object and as a base class whose overrides the native
/// object calls back into.
/// </summary>
public class OdDgDetailingSymbolAnnotationXAttribute : OdDgXAttribute {
  /// <summary>
  /// Pointer to the native object as this class sees it, while the base receives the upcast pointer
  /// instead. Dispose resets it to a zero handle, after which any native call made through this
  /// instance passes IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There is one field per overridable method, numbered like the swigMethodTypes arrays and the
  /// delegate types. Each stays null unless SwigDirectorConnect finds an override. Holding the
  /// delegates in fields keeps them reachable, because the garbage collector does not track
  /// function pointers handed to unmanaged code.
  /// </summary>
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_0 swigDelegate0;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_1 swigDelegate1;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_2 swigDelegate2;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_3 swigDelegate3;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_4 swigDelegate4;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_5 swigDelegate5;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_6 swigDelegate6;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_7 swigDelegate7;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_8 swigDelegate8;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_9 swigDelegate9;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_10 swigDelegate10;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_11 swigDelegate11;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_12 swigDelegate12;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_13 swigDelegate13;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_14 swigDelegate14;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_15 swigDelegate15;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_16 swigDelegate16;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_17 swigDelegate17;
  SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_18 swigDelegate18;
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDetailingSymbolAnnotationXAttribute(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDetailingSymbolAnnotationXAttribute obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer rather
    // than this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two concurrent Dispose calls cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. swigCMemOwn is cleared before the
        // delete and swigCPtr is zeroed after it, so a later Dispose skips this block and this
        // class deletes the object at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolAnnotationXAttribute(swigCPtr);
        }
          // Zeroed whether or not this wrapper owned the object, so a non-owning wrapper also
          // stops handing out the pointer after disposal.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path inside the lock, including when swigCPtr was already zero on entry.
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Asks the native side to cast pObj to this type, and getCPtr turns a null pObj into a zero
  /// handle. The result is wrapped by Helpers.GetRXObject with true as its second argument, as
  /// createObject does, whereas desc, isA and queryX pass false there.
  /// </summary>
  public static OdDgDetailingSymbolAnnotationXAttribute cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdDgDetailingSymbolAnnotationXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgDetailingSymbolAnnotationXAttribute>(cPtr, true, true);
    // Native failures are stored in SWIGPendingException instead of unwinding through native
    // frames. They are rethrown here once the call returns, and the value already wrapped in ret
    // is then discarded.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it can be called without an instance, and it wraps the class descriptor returned by
  /// the native side.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()  {
    // When a subclass overrides isA, the ordinary native virtual call would route back through
    // swigDelegate1 into that same override. The explicit entry point is used instead, so a
    // base.isA() call from the override reaches this class's native implementation. Without an
    // override, the ordinary entry point is called.
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_isASwigExplicitOdDgDetailingSymbolAnnotationXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)  {
    // Makes the same choice as isA, keyed on swigMethodTypes0. An overriding subclass that calls
    // base.queryX therefore reaches this class's native implementation instead of looping back
    // through the director delegate.
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_queryXSwigExplicitOdDgDetailingSymbolAnnotationXAttribute(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native instance entirely on the native side and wraps it. Unlike the public
  /// constructor, this method does not call SwigDirectorConnect itself.
  /// </summary>
  public static OdDgDetailingSymbolAnnotationXAttribute createObject() {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_createObject();
    QUALENIX.Dgn.TG_Db.OdDgDetailingSymbolAnnotationXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgDetailingSymbolAnnotationXAttribute>(cPtr, true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike isA and queryX, this and the accessors below call one native entry point with no
  /// override check. The value is returned unchanged, with no range checks on the managed side.
  /// </summary>
  public virtual uint getFlag1() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_getFlag1(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any uint is passed through as given, with no check here, and a native failure surfaces as the
  /// pending exception rethrown below.
  /// </summary>
  public virtual void setFlag1(uint uFlag1) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_setFlag1(swigCPtr, uFlag1);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getFlag2() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_getFlag2(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFlag2(uint uFlag2) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_setFlag2(swigCPtr, uFlag2);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool crosses unchanged, and it is the only flag here typed as a boolean rather than uint.
  /// </summary>
  public virtual bool getAnnotationFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_getAnnotationFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAnnotationFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_setAnnotationFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getAnnotationScale() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_getAnnotationScale(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed side does no validation, so zero, negative or NaN scales reach native code as
  /// given.
  /// </summary>
  public virtual void setAnnotationScale(double dScale) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_setAnnotationScale(swigCPtr, dScale);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeQuaternion getRotation() {
    // The returned native pointer is wrapped in a new OdGeQuaternion with true as the second
    // constructor argument. SwigDirectorMethodsetRotation passes false when it wraps the pointer
    // the native side hands in.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeQuaternion ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeQuaternion(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_getRotation(swigCPtr), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRotation(QUALENIX.Kernel.TD_RootIntegrated.OdGeQuaternion quatRotation) {
    // Only the quaternion's native handle crosses over, and this method keeps no reference to
    // quatRotation.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_setRotation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeQuaternion.getCPtr(quatRotation));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public const int kType = 1459617797;
  
  /// <summary>
  /// Static and pointer-based, so it can name the native class behind any pointer without a wrapper
  /// instance. Being protected, it is callable only from this class and its subclasses.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The this(...) chain sets swigCPtr first,
  /// and SwigDirectorConnect depends on that because it passes swigCPtr to director_connect.
  /// </summary>
  public OdDgDetailingSymbolAnnotationXAttribute() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolAnnotationXAttribute(), true) {
    // Checked before any delegate is built, so a failed native construction throws before any
    // override is registered.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder only after SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The return value of GetCurrentTransaction is discarded; only the call itself happens here.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private object locker = new object();

  /// <summary>
  /// For each of the 19 overridable methods, a delegate is created only if the runtime type
  /// declares an override, so an instance of this exact class passes all nulls. The argument order
  /// of director_connect must match the numbering of the fields, the delegate types and the
  /// swigMethodTypes arrays. Adding or reordering a method means changing all four together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getHandlerId", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_3(SwigDirectorMethodgetHandlerId);
    if (SwigDerivedClassHasMethod("getXAttrId", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_4(SwigDirectorMethodgetXAttrId);
    if (SwigDerivedClassHasMethod("setXAttrId", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_5(SwigDirectorMethodsetXAttrId);
    // readData has two overloads, told apart by swigMethodTypes6 (data plus database) and
    // swigMethodTypes7 (data only). Each overload gets its own delegate and adapter.
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
    if (SwigDerivedClassHasMethod("writeData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_8(SwigDirectorMethodwriteData);
    if (SwigDerivedClassHasMethod("getFlag1", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_9(SwigDirectorMethodgetFlag1);
    if (SwigDerivedClassHasMethod("setFlag1", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_10(SwigDirectorMethodsetFlag1);
    if (SwigDerivedClassHasMethod("getFlag2", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_11(SwigDirectorMethodgetFlag2);
    if (SwigDerivedClassHasMethod("setFlag2", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_12(SwigDirectorMethodsetFlag2);
    if (SwigDerivedClassHasMethod("getAnnotationFlag", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_13(SwigDirectorMethodgetAnnotationFlag);
    if (SwigDerivedClassHasMethod("setAnnotationFlag", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_14(SwigDirectorMethodsetAnnotationFlag);
    if (SwigDerivedClassHasMethod("getAnnotationScale", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_15(SwigDirectorMethodgetAnnotationScale);
    if (SwigDerivedClassHasMethod("setAnnotationScale", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_16(SwigDirectorMethodsetAnnotationScale);
    if (SwigDerivedClassHasMethod("getRotation", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_17(SwigDirectorMethodgetRotation);
    if (SwigDerivedClassHasMethod("setRotation", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_18(SwigDirectorMethodsetRotation);
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolAnnotationXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18);
  }

  /// <summary>
  /// Looks up the method on the runtime type by its exact parameter types, public or not, and
  /// returns true only when the declaring type is a strict subclass of this class. Example: a
  /// subclass overriding setFlag1(uint) yields a MethodInfo declared by that subclass, so the
  /// result is true. Without the override, the declaring type is this class and IsSubclassOf
  /// returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolAnnotationXAttribute));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer, calls the virtual queryX so the override runs, and returns
  /// the raw pointer of its result. There is no catch here, unlike the void adapters.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr ret = (IntPtr) QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false)));
    return ret;
  }

  /// <summary>
  /// Returns the raw descriptor pointer produced by the overriding isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    IntPtr ret = (IntPtr) QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA());
    return ret;
  }

  /// <summary>
  /// Every exception is reported to the native side rather than being propagated as a managed
  /// exception through native frames. Typed Od exceptions go to throw_native_OdError, and anything
  /// else is reduced to its ToString text for throw_native_exception_string. The void adapters
  /// below repeat this same catch chain.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's value directly. The value-returning adapters of this kind have no catch
  /// clauses.
  /// </summary>
  private uint SwigDirectorMethodgetHandlerId() {
    return getHandlerId();
  }

  private uint SwigDirectorMethodgetXAttrId() {
    return getXAttrId();
  }

  /// <summary>
  /// Passes the identifier to the overriding setXAttrId and uses the shared catch chain.
  /// </summary>
  private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
    try {
      setXAttrId(xAttrId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The data pointer is wrapped in a new OdBinaryData with false as the second argument, and the
  /// database pointer goes through GetRXObject with false, false. The override thus works on
  /// wrappers around objects supplied by the native caller.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_0(IntPtr data, IntPtr pDb) {
    try {
      readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgDatabase>(pDb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-argument overload, with the same wrapping and catch chain as the two-argument one but
  /// no database.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_1(IntPtr data) {
    try {
      readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override receives an OdBinaryData wrapper around the native data pointer, built the same
  /// way as in the readData adapters.
  /// </summary>
  private void SwigDirectorMethodwriteData(IntPtr data) {
    try {
      writeData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Like the other simple getter adapters, this returns the override's value directly.
  /// </summary>
  private uint SwigDirectorMethodgetFlag1() {
    return getFlag1();
  }

  /// <summary>
  /// Passes the incoming value to the override unchanged and uses the shared catch chain.
  /// </summary>
  private void SwigDirectorMethodsetFlag1(uint uFlag1) {
    try {
      setFlag1(uFlag1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodgetFlag2() {
    return getFlag2();
  }

  /// <summary>
  /// Same shape as the setFlag1 adapter.
  /// </summary>
  private void SwigDirectorMethodsetFlag2(uint uFlag2) {
    try {
      setFlag2(uFlag2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetAnnotationFlag() {
    return getAnnotationFlag();
  }

  /// <summary>
  /// Same shape as the other setter adapters, forwarding the bool unchanged.
  /// </summary>
  private void SwigDirectorMethodsetAnnotationFlag(bool bSet) {
    try {
      setAnnotationFlag(bSet);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private double SwigDirectorMethodgetAnnotationScale() {
    return getAnnotationScale();
  }

  /// <summary>
  /// The double reaches the override exactly as the native caller sent it.
  /// </summary>
  private void SwigDirectorMethodsetAnnotationScale(double dScale) {
    try {
      setAnnotationScale(dScale);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The body runs inside an immediately invoked Func&lt;IntPtr&gt;, so that the catch chain can
  /// wrap a value-returning call. Each catch rethrows after reporting, because every path of a
  /// value-returning lambda must either return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetRotation() {
  return (new System.Func<IntPtr>(() => {
    try {
      // Only the native pointer of the quaternion returned by the override is passed back to the
      // caller.
      IntPtr ret = (IntPtr) QUALENIX.Kernel.TD_RootIntegrated.OdGeQuaternion.getCPtr(getRotation());
      return ret;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }))();
  }

  /// <summary>
  /// Wraps the incoming pointer with false as the second constructor argument, unlike the true used
  /// in getRotation.
  /// </summary>
  private void SwigDirectorMethodsetRotation(IntPtr quatRotation) {
    try {
      setRotation(new QUALENIX.Kernel.TD_RootIntegrated.OdGeQuaternion(quatRotation, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_0(IntPtr protocolClass);
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_1();
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate void SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_2(IntPtr pSource);
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate uint SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_3();
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate uint SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_4();
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate void SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_5(uint xAttrId);
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate void SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_6(IntPtr data, IntPtr pDb);
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate void SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_7(IntPtr data);
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate void SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_8(IntPtr data);
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate uint SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_9();
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate void SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_10(uint uFlag1);
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate uint SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_11();
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate void SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_12(uint uFlag2);
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate bool SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_13();
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate void SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_14(bool bSet);
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate double SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_15();
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate void SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_16(double dScale);
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_17();
  // C# wrapper for SwigDelegateOdDgDetailingSymbolAnnotationXAttribute
  public delegate void SwigDelegateOdDgDetailingSymbolAnnotationXAttribute_18(IntPtr quatRotation);

  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod uses to pick the exact overload, where an
  /// empty array matches the parameterless one. Index n belongs to swigDelegate n and to
  /// SwigDelegate type n, so these arrays must stay aligned with SwigDirectorConnect.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] { typeof(uint) };
  /// <summary>
  /// These two entries are the only difference between the two readData overloads during reflection
  /// lookup.
  /// </summary>
  static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData), typeof(QUALENIX.Dgn.TG_Db.OdDgDatabase) };
  static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  static Type[] swigMethodTypes9 = new Type[] {  };
  static Type[] swigMethodTypes10 = new Type[] { typeof(uint) };
  static Type[] swigMethodTypes11 = new Type[] {  };
  static Type[] swigMethodTypes12 = new Type[] { typeof(uint) };
  static Type[] swigMethodTypes13 = new Type[] {  };
  static Type[] swigMethodTypes14 = new Type[] { typeof(bool) };
  static Type[] swigMethodTypes15 = new Type[] {  };
  static Type[] swigMethodTypes16 = new Type[] { typeof(double) };
  static Type[] swigMethodTypes17 = new Type[] {  };
  static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeQuaternion) };
}

}
}
}
