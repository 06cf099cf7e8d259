/*
 * Wraps one native definition-metadata class-instance object in a managed class and exposes its
 * operations by passing the held pointer to TG_Db_GlobalsPINVOKE functions. After each native call
 * the wrapper rethrows any exception the native side left pending, so callers see ordinary managed
 * exceptions. The constructor's ownership flag decides whether Dispose deletes the native object
 * or only forgets it. The other direction runs through the private SwigDirectorMethod adapters:
 * they turn raw pointers and strings into managed values, call the matching virtual method
 * (possibly overridden in a subclass), and turn the result back into a pointer or value. A
 * reflection check decides which adapters get delegates and which native entry point isA and
 * queryX call.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

/**
  <group TG_Db_Classes> 
*/
public class OdDgDefinitionMetaDataClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this exact type, paired with this wrapper so the wrapper stays
  /// reachable while a call that uses the handle is running; every instance method here passes it
  /// to native code, and Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;

  /** <exclude/> */
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDefinitionMetaDataClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the pointer after it passes through the upcast function, while this
    // field keeps the pointer exactly as given, so the two layers can each hold the address that
    // fits their own type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /** <exclude/> */
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDefinitionMetaDataClassInstance obj) {
    // A null wrapper maps to a zero handle instead of throwing, so native functions that take an
    // optional object can be called with null from managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /** <exclude/> */
  protected override void Dispose(bool disposing) {
    // The whole teardown runs under a lock on the instance, so two threads that dispose the same
    // object cannot both reach the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose, or one that follows
          // a failed delete, never deletes the same native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDefinitionMetaDataClassInstance(swigCPtr);
        }
        // Zeroing the handle happens whether or not this wrapper owned the object, so later calls
        // find IntPtr.Zero and skip the whole block; base.Dispose below still runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Converts a general object wrapper to this type: the native cast function receives the raw
  /// pointer of pObj, and Helpers.GetRXObject wraps whatever pointer comes back.
  /// </summary>
  public static OdDgDefinitionMetaDataClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDefinitionMetaDataClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDefinitionMetaDataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)));
    // Native errors are not thrown across the interop boundary; they are stored as a pending
    // exception, and this check throws it here, so a failed cast never returns ret.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// Descriptor for this class
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor shared by all instances of this type; it needs no instance
    // pointer, and the descriptor is wrapped with false as the second GetRXObject argument.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_desc(), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Picks one of two native entry points: if a subclass declares its own isA(), the explicitly
    // named native function is called; otherwise the plain virtual one is used. For example, a
    // subclass that overrides isA() makes SwigDerivedClassHasMethod return true, so the
    // SwigExplicit function receives swigCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_isASwigExplicitOdDgDefinitionMetaDataClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_isA(swigCPtr)), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same selection as isA, keyed on a queryX method that takes one OdRxClass parameter;
    // protocolClass becomes a raw handle through OdRxClass.getCPtr before it is passed to native
    // code.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_queryXSwigExplicitOdDgDefinitionMetaDataClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgDefinitionMetaDataClassInstance createObject()
  {
    // The new native object is created by the native factory and wrapped by GetRXObject, so this
    // method never calls the managed constructor directly.
    OdDgDefinitionMetaDataClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDefinitionMetaDataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_createObject());
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDefinitionBackReference() {
    // Reads the back-reference string from the native object; a pending native error is thrown
    // before the string reaches the caller.
    string ret = TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_getDefinitionBackReference(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDefinitionBackReference(string strValue) {
    // Passes strValue unchanged to native code; this method does no check on null or empty input,
    // so any such rule is left to the native side.
    TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_setDefinitionBackReference(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference()
  {
    // The wrapper is built with true as its second constructor argument, the same position that
    // carries cMemoryOwn in this class's own constructor, which makes the returned reference own
    // the native object it points to.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper and returns the class name that native code
    // reports for it, so it can be called before any managed wrapper for that pointer exists.
    string ret = TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 23 overridable methods, a delegate is created only when a subclass of this
  /// type declares that method with the matching parameter list; the fields of methods that are not
  /// overridden stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getDefinitionBackReference", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_21(SwigDirectorMethodgetDefinitionBackReference);
    if (SwigDerivedClassHasMethod("setDefinitionBackReference", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDgDefinitionMetaDataClassInstance_22(SwigDirectorMethodsetDefinitionBackReference);
    // The delegates are passed in index order 0 to 22; that order must match the swigMethodTypes
    // numbering and the native function's parameter order, or a callback would be wired to the
    // wrong method.
    TG_Db_GlobalsPINVOKE.OdDgDefinitionMetaDataClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup matches the exact parameter types, so overloads with the same name stay apart:
    // getPropertyInstance with {uint} and with {string} are found separately through
    // swigMethodTypes14 and 15.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a method declared on this class gives false
    // and only a declaration in a subclass gives true. For example, an instance of this class
    // asking about isA gets false, while a subclass that overrides isA gets true because GetMethod
    // returns the override, whose DeclaringType is the subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDefinitionMetaDataClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native class pointer without creating a new native object, calls the
    // virtual queryX (which may be the override), and returns the raw handle of the result to
    // native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of whatever class descriptor the virtual isA() produces, so an
    // override can report a different class to native callers.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions must not escape into native code through this callback, so each one is caught
    // here and handed to a TG_Db_Globals function that raises it on the native side.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any exception type not listed above is passed as its ToString() text, which holds the type
      // name, message and stack trace but not the exception object.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The returned string is marshalled to native code as a null-terminated UTF-16 pointer, matching
  /// the wide-string return of delegate 4.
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

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      // Forwards the index unchanged; the same exception routing as copyFrom applies if the setter
      // throws.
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

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // Unlike the void adapters, this one must return a pointer; after the error is handed to
    // native code, each catch rethrows, so the method never falls through without a return value.
    try
    { HandleRef recordHandleRef=OdDgECClassReference.getCPtr(getECClassReference());
      return recordHandleRef.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;}
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    // Returns the 64-bit schema id unchanged; no conversion happens because ulong crosses the
    // boundary as a plain value.
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The incoming native property instance is wrapped with false as the ownership argument, so
    // disposing this temporary wrapper is not meant to delete the native object the caller passed
    // in.
    return addPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // Overload picked by an unsigned index; it returns the raw handle of the property instance
    // produced by the virtual getPropertyInstance(uint).
    try
    { HandleRef recordHandleRef=OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
      return recordHandleRef.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;}
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Overload picked by property name; the name arrives as a UTF-16 string and the result goes
    // back as a raw handle.
    try
    { HandleRef recordHandleRef=OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
      return recordHandleRef.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e); throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;}
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Same non-owning wrapping as addPropertyInstance; the bool result of the virtual setter is
    // returned to native code as it is.
    return setPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Takes the index together with the non-owning wrapper, matching the {uint,
    // OdDgECPropertyInstance} signature in swigMethodTypes17.
    return setPropertyInstance(uIndex, new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Deletes by name, the overload matched through swigMethodTypes18 with its {string} parameter.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Deletes by index, the overload matched through swigMethodTypes19 with its {uint} parameter.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The native pointer is wrapped as the custom class-instance type that isEqualTo expects, with
    // true as the second GetRXObject argument, unlike the false used in the other adapters.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDefinitionBackReference() {
    // Returns the back reference from the virtual getter, which may be a subclass override, as a
    // UTF-16 string.
    return getDefinitionBackReference();
  }

  private void SwigDirectorMethodsetDefinitionBackReference([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      // A failing override of setDefinitionBackReference is reported to native code through the
      // same exception routing as the other void adapters.
      setDefinitionBackReference(strValue);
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
  /// Parameter lists used by SwigDerivedClassHasMethod, one per index; empty arrays match the
  /// parameterless overload of a method, and each index pairs with the delegate field of the same
  /// number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  /// <summary>
  /// The delegates are stored in instance fields so they stay reachable while native code may still
  /// call them; a delegate that is only a local could be collected by the garbage collector and
  /// leave native code with a dangling function pointer.
  /// </summary>
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgDefinitionMetaDataClassInstance_22 swigDelegate22;

  /// <summary>
  /// Each delegate type mirrors one adapter's native-facing signature: objects cross as IntPtr,
  /// strings as UTF-16, and numbers and bools as their plain types, so the marshalled layout
  /// matches what the native connect function expects.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDefinitionMetaDataClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDefinitionMetaDataClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDefinitionMetaDataClassInstance_2();
  public delegate void SwigDelegateOdDgDefinitionMetaDataClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDefinitionMetaDataClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDefinitionMetaDataClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDefinitionMetaDataClassInstance_6();
  public delegate int SwigDelegateOdDgDefinitionMetaDataClassInstance_7();
  public delegate void SwigDelegateOdDgDefinitionMetaDataClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDefinitionMetaDataClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDefinitionMetaDataClassInstance_10();
  public delegate ulong SwigDelegateOdDgDefinitionMetaDataClassInstance_11();
  public delegate uint SwigDelegateOdDgDefinitionMetaDataClassInstance_12();
  public delegate bool SwigDelegateOdDgDefinitionMetaDataClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDefinitionMetaDataClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgDefinitionMetaDataClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDefinitionMetaDataClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDefinitionMetaDataClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDefinitionMetaDataClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDefinitionMetaDataClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDefinitionMetaDataClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDefinitionMetaDataClassInstance_21();
  public delegate void SwigDelegateOdDgDefinitionMetaDataClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  private object locker = new object();
};
}
