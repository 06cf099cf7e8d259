/*
 * Wraps a native detailing-symbol view reference so .NET code can create, cast and dispose it and
 * get or set its view ID and index through P/Invoke calls. Each wrapper call passes the stored
 * native handle to a TG_Db_GlobalsPINVOKE entry point, then rethrows any exception the native side
 * left pending. When a C# subclass overrides queryX, isA, copyFrom, getType, getTypeByte or the
 * view ID and index accessors, the default constructor registers delegates so native callers reach
 * those overrides. Disposal releases the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {
/**
 * \\ingroup dgnexport
 * C# wrapper for OdDgDetailingSymbolViewReference
 */
public class OdDgDetailingSymbolViewReference : OdDgDetailingSymbolReference {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDetailingSymbolViewReference(System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgDetailingSymbolViewReference obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two threads from both seeing a non-zero handle and deleting the native object
    // twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before the native delete, and the handle is zeroed afterwards, so a
        // second Dispose call skips straight to base.Dispose without touching freed memory.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolViewReference(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new OdDgDetailingSymbolViewReference cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native side performs the type check on the pointer taken from pObj; a null pObj is
    // passed on as a zero handle by getCPtr.
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdDgDetailingSymbolViewReference ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolViewReference>(cPtr, true, true);
    // Native failures are not thrown across the P/Invoke boundary; they are recorded and rethrown
    // here after the call returns, which is why every wrapper method ends with this check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/** Registry object description.   */
	
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/** isA method.   */
	
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a C# subclass overrides isA, the explicit entry point is called so the native
    // implementation runs directly instead of dispatching back through the director into the
    // override again.
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_isASwigExplicitOdDgDetailingSymbolViewReference(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_isA(swigCPtr));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/** OdRxObject::queryX override.   */
	
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Chooses between the two native entry points the same way isA does, using the one-parameter
    // type list in swigMethodTypes0 to find the override.
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_queryXSwigExplicitOdDgDetailingSymbolViewReference(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/** \\details
	  Creates a new instance of this class.
	  \\returns
	  Smart pointer to the new instance.
	  */
	
  public static OdDgDetailingSymbolViewReference createObject() {
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_createObject();
    // Like cast, this passes true as the second argument to GetRXObject, whereas desc, isA and
    // queryX pass false.
    OdDgDetailingSymbolViewReference ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolViewReference>(cPtr, true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/** \\details
	  Returns the view ID.
	  */
	
  public virtual uint getViewId() {
    // The view ID is held natively; this wrapper keeps no copy, so the value always reflects the
    // native object.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_getViewId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/** \\details
	  Sets the view ID.
	  */
	
  public virtual void setViewId(uint uViewId) {
    // Any uint is passed through unchanged; range checks, if any, happen natively and surface
    // through the pending-exception check.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_setViewId(swigCPtr, uViewId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


	/** \\details
	  Returns the index.
	  */
	
  public virtual byte getIndex() {
    // The index is a single byte, so it ranges from 0 to 255.
    byte ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_getIndex(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/** \\details
	  Sets the index.
	  */
	
  public virtual void setIndex(byte uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_setIndex(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// \\cond
  protected static string getRealClassName(System.IntPtr ptr)
   {
      // Takes a raw pointer rather than a wrapper, so it can be queried before a managed object
      // exists for that pointer.
      string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_getRealClassName(ptr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending)
         throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
   }
  /// \\endcond


  public OdDgDetailingSymbolViewReference() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolViewReference(), true) {
    // The native object is created with ownership set to true by the chained constructor, so
    // Dispose will delete it.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Director wiring must follow construction because it needs a valid swigCPtr to hand to the
    // native connect call.
    SwigDirectorConnect();
    // The delegates created in SwigDirectorConnect are referenced from native code, which does not
    // keep them alive for the garbage collector; they are held in fields here, and the object is
    // also passed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for methods a subclass overrides; the rest stay null when handed
    // to the native connect call. For a plain instance of this class, all nine are null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDetailingSymbolViewReference_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDetailingSymbolViewReference_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDetailingSymbolViewReference_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDetailingSymbolViewReference_3(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getTypeByte", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDetailingSymbolViewReference_4(SwigDirectorMethodgetTypeByte);
    if (SwigDerivedClassHasMethod("getViewId", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDetailingSymbolViewReference_5(SwigDirectorMethodgetViewId);
    if (SwigDerivedClassHasMethod("setViewId", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDetailingSymbolViewReference_6(SwigDirectorMethodsetViewId);
    if (SwigDerivedClassHasMethod("getIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDetailingSymbolViewReference_7(SwigDirectorMethodgetIndex);
    if (SwigDerivedClassHasMethod("setIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDetailingSymbolViewReference_8(SwigDirectorMethodsetIndex);
    // The nine delegates are passed in a fixed order that matches the native connect signature, so
    // their positions must not change.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolViewReference_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // GetType() returns the runtime type, so this finds the most derived method matching the given
    // name and parameter types, public or not.
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so only a declaration in a strictly derived
    // class counts. For example, a subclass overriding setViewId(uint) makes swigMethodTypes6
    // match a method declared in that subclass, which yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolViewReference));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Wraps the incoming native class pointer without taking ownership, calls the managed
    // override, and hands back only the raw handle of the result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      // Exceptions must not escape into the native caller, so each one is converted into a native
      // error before returning.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      // Any other .NET exception reaches native code only as its ToString() text.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetType() {
    // The native callback expects an int, so the managed return value is cast before being
    // returned.
    return (int)getType();
  }

  private byte SwigDirectorMethodgetTypeByte() {
    return getTypeByte();
  }

  private uint SwigDirectorMethodgetViewId() {
    return getViewId();
  }

  private void SwigDirectorMethodsetViewId(uint uViewId) {
    // Uses the same exception translation as copyFrom, because a setter override may throw.
    try {
      setViewId(uViewId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private byte SwigDirectorMethodgetIndex() {
    return getIndex();
  }

  private void SwigDirectorMethodsetIndex(byte uIndex) {
    // Uses the same exception translation as setViewId, for a setIndex override.
    try {
      setIndex(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private object locker = new Object();
  /// <summary>
  /// Holds this class's own native pointer, separate from the upcast pointer kept by the base
  /// class.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields with index n correspond to swigMethodTypes n and to the native connect
  /// parameter in position n.
  /// </summary>
  private SwigDelegateOdDgDetailingSymbolViewReference_0 swigDelegate0;
  private SwigDelegateOdDgDetailingSymbolViewReference_1 swigDelegate1;
  private SwigDelegateOdDgDetailingSymbolViewReference_2 swigDelegate2;
  private SwigDelegateOdDgDetailingSymbolViewReference_3 swigDelegate3;
  private SwigDelegateOdDgDetailingSymbolViewReference_4 swigDelegate4;
  private SwigDelegateOdDgDetailingSymbolViewReference_5 swigDelegate5;
  private SwigDelegateOdDgDetailingSymbolViewReference_6 swigDelegate6;
  private SwigDelegateOdDgDetailingSymbolViewReference_7 swigDelegate7;
  private SwigDelegateOdDgDetailingSymbolViewReference_8 swigDelegate8;
  /// <summary>
  /// Parameter type lists used for the reflection lookup; an empty array selects the parameterless
  /// overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(byte) };

  /// <summary>
  /// Delegate signatures use raw pointers and primitive types so they can be marshalled as native
  /// function pointers.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDgDetailingSymbolViewReference_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDgDetailingSymbolViewReference_1();
  public delegate void SwigDelegateOdDgDetailingSymbolViewReference_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdDgDetailingSymbolViewReference_3();
  public delegate byte SwigDelegateOdDgDetailingSymbolViewReference_4();
  public delegate uint SwigDelegateOdDgDetailingSymbolViewReference_5();
  public delegate void SwigDelegateOdDgDetailingSymbolViewReference_6(uint uViewId);
  public delegate byte SwigDelegateOdDgDetailingSymbolViewReference_7();
  public delegate void SwigDelegateOdDgDetailingSymbolViewReference_8(byte uIndex);
}
}
