/*
 * Wraps a native item-type-library component attributes class instance for managed callers. Each
 * call goes through TG_Db_GlobalsPINVOKE with the held native pointer, and any exception the
 * native side left pending is rethrown afterwards. Static members (cast, createObject, desc,
 * getDefaultClassReference, getRealClassName) turn native pointers or calls into managed results,
 * while instance members use swigCPtr. In the other direction, SwigDirectorConnect uses reflection
 * through SwigDerivedClassHasMethod and the swigMethodTypes arrays to find which virtual methods a
 * managed subclass overrides. It wraps each such override in a delegate and hands all 23 slots to
 * native code, so native calls can reach managed overrides. Dispose deletes the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Extends OdDgECClassInstance with an integer ID (getID/setID) and director plumbing. Subclasses
/// may override any of the virtual members named in SwigDirectorConnect.
/// </summary>
public class OdDgItemTypeLibraryComponentAttributesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Raw native pointer for this class. It is kept apart from the base class's handle, which
  /// received the upcast pointer in the constructor, and it becomes IntPtr.Zero once Dispose has
  /// run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Holds one delegate per director slot, numbered like the delegate types and the swigMethodTypes
  /// arrays. A field stays null unless a subclass overrides the matching method. Keeping the
  /// delegate in a field keeps it reachable for as long as this wrapper, because native code holds
  /// only a function pointer to it.
  /// </summary>
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_0 swigDelegate0;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_1 swigDelegate1;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_2 swigDelegate2;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_3 swigDelegate3;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_4 swigDelegate4;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_5 swigDelegate5;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_6 swigDelegate6;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_7 swigDelegate7;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_8 swigDelegate8;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_9 swigDelegate9;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_10 swigDelegate10;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_11 swigDelegate11;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_12 swigDelegate12;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_13 swigDelegate13;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_14 swigDelegate14;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_15 swigDelegate15;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_16 swigDelegate16;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_17 swigDelegate17;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_18 swigDelegate18;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_19 swigDelegate19;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_20 swigDelegate20;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_21 swigDelegate21;
  SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_22 swigDelegate22;
  object locker = new object();

  /// <summary>
  /// Takes a native pointer plus cMemoryOwn, which decides whether Dispose may delete the native
  /// object. The base constructor receives the pointer after
  /// OdDgItemTypeLibraryComponentAttributesClassInstance_SWIGUpcast, while this class keeps the
  /// pointer as passed in.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgItemTypeLibraryComponentAttributesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls expect. A null wrapper maps to a zero handle, so native
  /// code gets a null pointer instead of this call throwing a NullReferenceException.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgItemTypeLibraryComponentAttributesClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on this so that two concurrent Dispose calls cannot both reach the delete. Example: an
  /// owning wrapper disposed twice deletes on the first call and clears swigCPtr; on the second
  /// call the handle check fails and only base.Dispose runs. A non-owning wrapper only clears its
  /// handle and never deletes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so this wrapper never deletes the same
          // native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgItemTypeLibraryComponentAttributesClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a handle was present, so the base class always gets to release its own
      // state as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast any RX object to this type and wraps the returned pointer through
  /// Helpers.GetRXObject. A null pObj reaches native code as whatever OdRxObject.getCPtr produces
  /// for null.
  /// </summary>
  public static OdDgItemTypeLibraryComponentAttributesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgItemTypeLibraryComponentAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemTypeLibraryComponentAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are held as a pending exception instead of being thrown across the boundary.
    // This check turns such an error into a managed throw once the call has returned, and every
    // native call in this class is followed by the same check before its result is used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it returns the class descriptor for the type as a whole, with no instance needed.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry point at run time. When a subclass overrides isA (matched against
  /// swigMethodTypes1, no parameters), the call goes to the ...SwigExplicit... entry; otherwise it
  /// goes to the plain isA entry. Example: a subclass whose isA override calls base.isA() arrives
  /// here with SwigDerivedClassHasMethod returning true.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_isASwigExplicitOdDgItemTypeLibraryComponentAttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA, but the override check uses swigMethodTypes0, so only an
  /// override taking exactly one OdRxClass counts. protocolClass is passed on as its native handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_queryXSwigExplicitOdDgItemTypeLibraryComponentAttributesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native instance and wraps it with the same GetRXObject flags that cast uses.
  /// </summary>
  public static OdDgItemTypeLibraryComponentAttributesClassInstance createObject() {
    OdDgItemTypeLibraryComponentAttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemTypeLibraryComponentAttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so that a subclass can override it. Slot 21 in SwigDirectorConnect routes native calls
  /// to such an override.
  /// </summary>
  public virtual int getID() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_getID(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iValue is passed through unchanged, with no range check on the managed side. A native failure
  /// surfaces through the pending-exception check.
  /// </summary>
  public virtual void setID(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_setID(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with cMemoryOwn set to true, so the new OdDgECClassReference is
  /// marked as owner of that native object. This differs from the non-owning wrappers the director
  /// methods build.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so no managed wrapper is needed to ask native code for the
  /// class name. The string is returned exactly as native code reports it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for the methods a subclass overrides. It then passes all 23 fields,
  /// including the null ones, to native code in a single call. Arguments go by position, so slot N
  /// here must line up with delegate type N and swigMethodTypesN; reordering any one of them would
  /// bind a callback to the wrong native method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, distinguished only by swigMethodTypes14 (uint) and
    // swigMethodTypes15 (string), and each gets its own slot. setPropertyInstance and
    // deletePropertyInstance below are split into two slots in the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getID", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_21(SwigDirectorMethodgetID);
    if (SwigDerivedClassHasMethod("setID", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_22(SwigDirectorMethodsetID);
    TG_Db_GlobalsPINVOKE.OdDgItemTypeLibraryComponentAttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up the public or non-public instance method on the runtime type whose parameter types
  /// match exactly. It reports whether that method's declaring type is a strict subclass of this
  /// class. Example: on a plain instance, getID is declared here, and IsSubclassOf on the same type
  /// gives false. On a subclass that overrides getID, the lookup finds the override and the result
  /// is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgItemTypeLibraryComponentAttributesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point from native code into managed code. It wraps the incoming class pointer without
  /// taking ownership, calls queryX (which virtual dispatch sends to the override), and returns the
  /// raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of whatever the managed isA produces. The caller receives a pointer only,
    // with no ownership passed either way.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions thrown by the override are caught here and passed to throw_native_OdError, or, for
  /// any other exception type, to throw_native_exception_string with the exception's text, so none
  /// escapes directly into native code. Catch blocks are tried in the order written, so
  /// OdEdEmptyInput and OdEdOtherInput are matched before OdError, and Exception comes last.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Strings returned to native code are marshalled as null-terminated UTF-16 (LPWStr), matching
  /// the attributes on delegate types 4 to 6.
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
  /// Translates exceptions the same way as copyFrom. iIndex is forwarded without any check.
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
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The body runs inside an immediately invoked Func so that each catch block can translate the
  /// exception. The throw e after each translation call gives every path through the
  /// value-returning lambda an exit, which C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>(() => { try {
    return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw e;
  } }
  )();
  }

  /// <summary>
  /// Returns the override's 64-bit schema id unchanged, matching the ulong return of delegate type
  /// 11.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer with cMemoryOwn set to false, so the temporary wrapper never
  /// deletes the native property instance; the native object remains in the caller's hands.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Uses the same Func-and-translate pattern as getECClassReference. uIndex is forwarded as is, so
  /// any out-of-range index is left for the override to handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => { try {
    return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw e;
  } }
  )();
  }

  /// <summary>
  /// strPropertyName arrives from native code as a UTF-16 string and goes to the string overload,
  /// chosen in SwigDirectorConnect through swigMethodTypes15.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => { try {
    return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw e;
  } }
  )();
  }

  /// <summary>
  /// As in addPropertyInstance, the native object is wrapped without ownership before being given
  /// to the override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index comes first and the instance second, in the order fixed by swigMethodTypes17 and
  /// delegate type 17.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Both deletePropertyInstance overloads forward their key, either a name or an index, and return
  /// the override's bool directly to native code.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps pObj as OdDgECCustomClassInstance, the parameter type listed in swigMethodTypes20.
  /// GetRXObject gets true as its second argument here, whereas the queryX and copyFrom arguments
  /// use false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private int SwigDirectorMethodgetID() {
    return getID();
  }

  /// <summary>
  /// Translates exceptions the same way as copyFrom, so a failing setID override reaches native
  /// code through throw_native_OdError or throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodsetID(int iValue) {
    try {
      setID(iValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each delegate type gives the native callback signature for one slot, with pointers crossing as
  /// IntPtr and strings as LPWStr. Slot N pairs with swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_2();
  public delegate void SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_6();
  public delegate int SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_7();
  public delegate void SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_10();
  public delegate ulong SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_20(IntPtr pObj);
  public delegate int SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_21();
  public delegate void SwigDelegateOdDgItemTypeLibraryComponentAttributesClassInstance_22(int iValue);

  /// <summary>
  /// Static parameter-type lists that SwigDerivedClassHasMethod uses to pick one overload by exact
  /// signature. An empty array matches only a parameterless overload. Slots 14 and 19 both use
  /// uint, and slots 15 and 18 both use string; they still resolve to different methods because the
  /// name passed with each list differs.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
private static Type[] swigMethodTypes1 = new Type[]{};
private static Type[] swigMethodTypes2 = new Type[]{};
private static Type[] swigMethodTypes3 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
private static Type[] swigMethodTypes4 = new Type[]{};
private static Type[] swigMethodTypes5 = new Type[]{};
private static Type[] swigMethodTypes6 = new Type[]{};
private static Type[] swigMethodTypes7 = new Type[]{};
private static Type[] swigMethodTypes8 = new Type[]{typeof(int)};
private static Type[] swigMethodTypes9 = new Type[]{};
private static Type[] swigMethodTypes10 = new Type[]{};
private static Type[] swigMethodTypes11 = new Type[]{};
private static Type[] swigMethodTypes12 = new Type[]{};
private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDgECPropertyInstance)};
private static Type[] swigMethodTypes14 = new Type[]{typeof(uint)};
private static Type[] swigMethodTypes15 = new Type[]{typeof(string)};
private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDgECPropertyInstance)};
private static Type[] swigMethodTypes17 = new Type[]{typeof(uint), typeof(OdDgECPropertyInstance)};
private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
private static Type[] swigMethodTypes19 = new Type[]{typeof(uint)};
private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDgECCustomClassInstance)};
private static Type[] swigMethodTypes21 = new Type[]{};
private static Type[] swigMethodTypes22 = new Type[]{typeof(int)};
}

}
