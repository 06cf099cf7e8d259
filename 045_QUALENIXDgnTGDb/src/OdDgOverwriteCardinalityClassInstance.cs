/*
 * Wraps a native ECClass instance that carries a string "Cardinality" attribute, and exposes it as
 * a managed object derived from OdDgECClassInstance. Each public method forwards to
 * TG_Db_GlobalsPINVOKE with the native pointer held in swigCPtr, then rethrows any exception the
 * native side left pending. Calls also run the other way: SwigDirectorConnect gives native code
 * one delegate for each virtual method that a managed subclass overrides. Each such delegate
 * unwraps raw pointers into proxies, calls the managed override, and passes the result or any
 * exception back to native code. Dispose deletes the native object only when this proxy owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

/**
<summary>SWIG proxy class representing native class TG::OdDgOverwriteCardinalityClassInstance.</summary>
@sdkcpp{OdDgOverwriteCardinalityClassInstance}
*/
public class OdDgOverwriteCardinalityClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer typed as this class, kept apart from the base class's own handle. The HandleRef
  /// keeps this proxy reachable for the length of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>Intereternal use only.</summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgOverwriteCardinalityClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor gets the pointer after the native upcast, while this field keeps the
    // pointer exactly as passed in. The two can differ, so members declared here must use swigCPtr
    // and not the base handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>Intereternal use only.</summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgOverwriteCardinalityClassInstance obj) {
    // A null proxy becomes a HandleRef with IntPtr.Zero, so native code receives a null pointer
    // rather than the managed call failing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>Intereternal use only.</summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both passing the zero check
    // and deleting the same native object twice.
    lock(this) {
      // After the first Dispose the handle is zero, so a second call skips straight to
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning proxy deletes the native object; a non-owning proxy just forgets its
        // pointer.
        if(swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a reentrant or later
          // Dispose cannot issue a second delete.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgOverwriteCardinalityClassInstance(swigCPtr);
        }
        // Zeroing the handle makes any later call through this proxy pass a null pointer instead
        // of a freed address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs whether or not this level owned anything, so the base can release its
      // own upcast handle.
      base.Dispose(disposing);
    }
  }

	/** 
	<summary>"Smart" constructor that returns NULL if not kOk.</summary> 
	@sdkcpp{OdDgOverwriteCardinalityClassInstance.cast}
	*/
public static new OdDgOverwriteCardinalityClassInstance cast(OdRxObject pObj) {
    // Native cast yields a null pointer when pObj is not of this class. That gives the null result
    // described above rather than an exception. Any error the native side recorded is rethrown on
    // the next line.
    OdDgOverwriteCardinalityClassInstance ret = Helpers.GetRXObject< OdDgOverwriteCardinalityClassInstance > ( TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true );
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/** 
	<summary>Metaclass creation function.</summary> 
	@sdkcpp{OdDgOverwriteCardinalityClassInstance.desc}
	*/
public static new OdRxClass desc() {
    // Returns the native class descriptor for this type, wrapped as an OdRxClass proxy.
    OdRxClass ret = Helpers.GetRXObject< OdRxClass > ( TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_desc(), false, true );
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/** 
	<summary>Custom RX isA() function.</summary> 
	@sdkcpp{OdDgOverwriteCardinalityClassInstance.isA}
	*/
public override OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit entry point runs the native
    // implementation of this class directly. Going through the virtual entry instead would route
    // back into the managed override through the director and recurse. If there is no override,
    // the ordinary virtual native call is used.
    OdRxClass ret = Helpers.GetRXObject< OdRxClass > ( SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_isASwigExplicitOdDgOverwriteCardinalityClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_isA(swigCPtr), false, true );
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/** 
	<summary>Defines custom implementation for OdRxObject::queryX method.</summary> 
	@sdkcpp{OdDgOverwriteCardinalityClassInstance.queryX}
	*/
public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same dispatch choice as isA: with a managed override present, the explicit native entry is
    // used so that a base call from the override does not loop back into it. The protocolClass
    // proxy is unwrapped to its raw pointer, and a null argument becomes a zero pointer.
    OdRxObject ret = Helpers.GetRXObject< OdRxObject > ( SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_queryXSwigExplicitOdDgOverwriteCardinalityClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true );
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/** 
	<summary>Static create method for the class.</summary> 
	@sdkcpp{OdDgOverwriteCardinalityClassInstance.createObject}
	*/
public static new OdDgOverwriteCardinalityClassInstance createObject() {
    // Creates a fresh native instance and wraps it. Native errors are not returned as a null
    // result; they surface as the pending exception rethrown below.
    OdDgOverwriteCardinalityClassInstance ret = Helpers.GetRXObject< OdDgOverwriteCardinalityClassInstance > ( TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_createObject(), true, true );
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/** 
	<summary>Returns the "Cardinality" attribute of the ECClass instance.</summary> 
	@sdkcpp{OdDgOverwriteCardinalityClassInstance.getCardinality}
	*/
public virtual string getCardinality() {
    // The string is marshalled back from native memory on each call, so repeated calls return
    // separate managed strings.
    string ret = TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_getCardinality(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/** 
	<summary>Sets the "Cardinallity" attribute.</summary> 
	<param name="strValue">New value to assign to the "Cardinality" attribute.</param> 
	@sdkcpp{OdDgOverwriteCardinalityClassInstance.setCardinality}
	*/
public virtual void setCardinality(string strValue) {
    // The value is copied to the native side during the call; later changes to the managed string
    // cannot affect it.
    TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_setCardinality(swigCPtr, strValue);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/** 
	<summary>Returns the default ECClass reference.</summary> 
	@sdkcpp{OdDgOverwriteCardinalityClassInstance.getDefaultClassReference}
	*/
public static new OdDgECClassReference getDefaultClassReference() {
    // Wraps the returned native pointer in a new OdDgECClassReference proxy, passing true as the
    // second constructor argument. The returned reference does not refer back to this instance.
    OdDgECClassReference ret = new OdDgECClassReference ( TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_getDefaultClassReference(), true );
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/** 
	<summary>Returns the class name of the object.</summary> 
	@sdkcpp{OdDgOverwriteCardinalityClassInstance.getRealClassName}
	*/
protected new static string getRealClassName(IntPtr ptr) {
    // Static and pointer-based, so a class name can be read for a raw native object before any
    // proxy exists for it. The new modifier hides the base version of the same name.
    string ret = TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_getRealClassName(ptr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per overridable virtual method, numbered to match the swigMethodTypes arrays and the
  /// delegate types below. Holding the delegates in fields keeps them reachable while native code
  /// may still call them; a delegate the garbage collector had collected would leave native code
  /// calling freed memory. Entries for methods the subclass does not override stay null.
  /// </summary>
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgOverwriteCardinalityClassInstance_22 swigDelegate22;

  /// <summary>
  /// Builds a delegate only for methods that the runtime type overrides, then registers all 23
  /// slots with the native object in one call. The order of the arguments must match the numbering
  /// of the fields and delegate types.
  /// </summary>
  private void SwigDirectorConnect() {
    // Two overloads share a name, such as getPropertyInstance taking a uint or a string. The
    // parameter-type array is what tells them apart.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getCardinality", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_21(SwigDirectorMethodgetCardinality);
    if (SwigDerivedClassHasMethod("setCardinality", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgOverwriteCardinalityClassInstance_22(SwigDirectorMethodsetCardinality);
    // Null slots go through unchanged, so native code receives null for every method that is not
    // overridden.
    TG_Db_GlobalsPINVOKE.OdDgOverwriteCardinalityClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup requires an exact parameter list and includes non-public instance methods, so it
    // finds the most derived declaration of that overload on the runtime type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself. Example: on a plain
    // OdDgOverwriteCardinalityClassInstance, getCardinality is declared here, so the result is
    // false. A subclass that overrides getCardinality declares it itself, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgOverwriteCardinalityClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The incoming pointer is wrapped with both flags false before the virtual queryX runs. A null
  /// result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(/*OdRxClass*/IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject< OdRxClass > (protocolClass, false, false ) )).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever descriptor the managed override chooses, so native code
  /// sees the subclass's answer.
  /// </summary>
  private /*OdRxClass*/IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private /*OdRxObject*/IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// The managed exception must not cross into native code. Every exception is caught and handed to
  /// a native error helper instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(/*OdRxObject*/IntPtr pSource) {
    // The source pointer is wrapped without the callee taking it over, then passed to the
    // overridden copyFrom.
    try {
      copyFrom(Helpers.GetRXObject< OdRxObject > (pSource, false, false ) );
    }
    catch (OdEdEmptyInput e)
    {
      // Handlers run from the most specific type to the most general. OdError types keep their
      // structured form, and the final Exception catch passes any other exception as its ToString
      // text.
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The LPWStr attribute marshals the returned string to native code as a null-terminated UTF-16
  /// buffer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same conversion of exceptions as copyFrom: a failure from the overridden setLocalIndex is
  /// reported to native code instead of unwinding through it.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    }
    catch (OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The body sits in a lambda so that each catch block can end in a throw. Every path of a method
  /// that returns a value must return or throw, and each handler both reports the error natively
  /// and rethrows.
  /// </summary>
  private /*OdDgECClassReference*/IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>( () => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      }
      catch (OdEdEmptyInput e)
      {
        TG_Db_Globals.throw_native_OdError(e);
        // The rethrow only runs if the native reporting call returns. It keeps the method from
        // reaching its end without a return value.
        throw e;
      }
      catch (OdEdOtherInput e)
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e)
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e)
      {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  /// <summary>
  /// The schema id crosses as a 64-bit unsigned value, so no narrowing happens at the boundary.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// A new proxy is built around the native attribute pointer on every callback, passing false as
  /// the second constructor argument.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(/*OdDgECPropertyInstance*/IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// The overload taking a uint index, as chosen by swigMethodTypes14. The string overload below
  /// has its own delegate slot.
  /// </summary>
  private /*OdDgECPropertyInstance*/IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>( () => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      }
      catch (OdEdEmptyInput e)
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e)
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e)
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e)
      {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  /// <summary>
  /// The property name arrives from native code as a UTF-16 string. Errors are handled with the
  /// same report-then-rethrow pattern as the index overload.
  /// </summary>
  private /*OdDgECPropertyInstance*/IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
    return new Func<IntPtr>( () => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      }
      catch (OdEdEmptyInput e)
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e)
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e)
      {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception e)
      {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } )();
  }

  /// <summary>
  /// setPropertyInstance has two overloads, with and without an index. Each gets its own delegate,
  /// and both wrap the native pointer with false as the second constructor argument.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(/*OdDgECPropertyInstance*/IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, /*OdDgECPropertyInstance*/IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps the incoming object with true as the first flag of
  /// GetRXObject, before the overridden isEqualTo compares against it.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(/*OdDgECCustomClassInstance*/IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject< OdDgECCustomClassInstance > (pObj, true, false ) );
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetCardinality() {
    return getCardinality();
  }

  /// <summary>
  /// Exceptions from an overridden setCardinality go to native code the same way as from copyFrom
  /// and setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetCardinality([MarshalAs(UnmanagedType.LPWStr)]string strValue) {
    try {
      setCardinality(strValue);
    }
    catch (OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Each array lists the exact parameter types used to find one overload. An empty array selects
  /// the parameterless version.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Arrays 14 and 15 separate the uint and string overloads of getPropertyInstance; 18 and 19 do
  /// the same for deletePropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };

  /// <summary>
  /// Delegate signatures match the native callback slots. Object arguments and results cross as
  /// IntPtr and are wrapped or unwrapped by the SwigDirectorMethod bodies.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgOverwriteCardinalityClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgOverwriteCardinalityClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgOverwriteCardinalityClassInstance_2();
  public delegate void SwigDelegateOdDgOverwriteCardinalityClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String-returning slots carry the LPWStr attribute on the return value so that native code
  /// receives UTF-16 text.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]public delegate string SwigDelegateOdDgOverwriteCardinalityClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]public delegate string SwigDelegateOdDgOverwriteCardinalityClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]public delegate string SwigDelegateOdDgOverwriteCardinalityClassInstance_6();
  public delegate int SwigDelegateOdDgOverwriteCardinalityClassInstance_7();
  public delegate void SwigDelegateOdDgOverwriteCardinalityClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgOverwriteCardinalityClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgOverwriteCardinalityClassInstance_10();
  public delegate ulong SwigDelegateOdDgOverwriteCardinalityClassInstance_11();
  public delegate uint SwigDelegateOdDgOverwriteCardinalityClassInstance_12();
  public delegate bool SwigDelegateOdDgOverwriteCardinalityClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgOverwriteCardinalityClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgOverwriteCardinalityClassInstance_15([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgOverwriteCardinalityClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgOverwriteCardinalityClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgOverwriteCardinalityClassInstance_18([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgOverwriteCardinalityClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgOverwriteCardinalityClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]public delegate string SwigDelegateOdDgOverwriteCardinalityClassInstance_21();
  /// <summary>
  /// The final slot carries the new cardinality string into the managed setCardinality override.
  /// </summary>
  public delegate void SwigDelegateOdDgOverwriteCardinalityClassInstance_22([MarshalAs(UnmanagedType.LPWStr)]string strValue);

  private object locker=new object();
}
}
