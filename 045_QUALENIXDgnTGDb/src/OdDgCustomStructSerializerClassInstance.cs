/*
 * Wraps a native EC class instance that carries a serializer name, so managed code can create,
 * cast, query and dispose it, and read or set that name. Each wrapper calls into
 * TG_Db_GlobalsPINVOKE and then rethrows any exception the native side left pending. For a managed
 * subclass, SwigDirectorConnect finds by reflection which virtual methods the runtime type
 * overrides and hands native code one delegate per override, leaving the rest null. Native code
 * then calls back through the private SwigDirectorMethod bridges, which turn raw pointers into
 * managed wrappers and send exceptions back to native code instead of letting them cross the
 * boundary.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/**  \details
Custom Structure serializer sample. 
Shows how to add classes with custom serializers to ECClassInstance.
See QUALENIX.Dgn.TG_Db.OdDgXmlClassInstance.
<group TG_Classes>
*/
public class OdDgCustomStructSerializerClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer typed as this class. The base class holds its own pointer, made from this one
  /// by the upcast in the constructor.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field keeps its callback reachable for as long as this object lives, so the
  /// function pointer given to native code in SwigDirectorConnect stays valid. A field stays null
  /// when the runtime type does not override the matching method.
  /// </summary>
  SwigDelegateOdDgCustomStructSerializerClassInstance_0 swigDelegate0;
  SwigDelegateOdDgCustomStructSerializerClassInstance_1 swigDelegate1;
  SwigDelegateOdDgCustomStructSerializerClassInstance_2 swigDelegate2;
  SwigDelegateOdDgCustomStructSerializerClassInstance_3 swigDelegate3;
  SwigDelegateOdDgCustomStructSerializerClassInstance_4 swigDelegate4;
  SwigDelegateOdDgCustomStructSerializerClassInstance_5 swigDelegate5;
  SwigDelegateOdDgCustomStructSerializerClassInstance_6 swigDelegate6;
  SwigDelegateOdDgCustomStructSerializerClassInstance_7 swigDelegate7;
  SwigDelegateOdDgCustomStructSerializerClassInstance_8 swigDelegate8;
  SwigDelegateOdDgCustomStructSerializerClassInstance_9 swigDelegate9;
  SwigDelegateOdDgCustomStructSerializerClassInstance_10 swigDelegate10;
  SwigDelegateOdDgCustomStructSerializerClassInstance_11 swigDelegate11;
  SwigDelegateOdDgCustomStructSerializerClassInstance_12 swigDelegate12;
  SwigDelegateOdDgCustomStructSerializerClassInstance_13 swigDelegate13;
  SwigDelegateOdDgCustomStructSerializerClassInstance_14 swigDelegate14;
  SwigDelegateOdDgCustomStructSerializerClassInstance_15 swigDelegate15;
  SwigDelegateOdDgCustomStructSerializerClassInstance_16 swigDelegate16;
  SwigDelegateOdDgCustomStructSerializerClassInstance_17 swigDelegate17;
  SwigDelegateOdDgCustomStructSerializerClassInstance_18 swigDelegate18;
  SwigDelegateOdDgCustomStructSerializerClassInstance_19 swigDelegate19;
  SwigDelegateOdDgCustomStructSerializerClassInstance_20 swigDelegate20;
  SwigDelegateOdDgCustomStructSerializerClassInstance_21 swigDelegate21;
  SwigDelegateOdDgCustomStructSerializerClassInstance_22 swigDelegate22;
  private object locker = new object();

  /// <summary>
  /// The base gets the pointer converted to its own type by the native upcast, while swigCPtr keeps
  /// the original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgCustomStructSerializerClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a null-pointer handle for a null argument, so wrappers can pass an optional object
  /// straight to a native call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgCustomStructSerializerClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two Dispose calls cannot both reach the native delete. Clearing
  /// swigCMemOwn before the delete and zeroing the handle afterwards make later calls skip the
  /// delete. base.Dispose runs every time, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already released, or never had a pointer.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A non-owning one just lets go of the
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgCustomStructSerializerClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert pObj to this type and wraps the result. A null pObj goes in as a
  /// null pointer through OdRxObject.getCPtr.
  /// </summary>
  public static new OdDgCustomStructSerializerClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
  OdDgCustomStructSerializerClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgCustomStructSerializerClassInstance>( TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            // The native call records a failure instead of throwing it, so this check must follow
            // the call directly and come before the result is used.
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;}

  /// <summary>
  /// Returns the runtime class description. It passes false as the first flag to GetRXObject, while
  /// cast and createObject pass true.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_desc(), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;}

  /// <summary>
  /// When a subclass overrides isA, this calls the explicitly named native entry, the one with the
  /// class name after "SwigExplicit", instead of the plain virtual entry. This keeps a base call
  /// from a managed override from being sent back into that override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
  QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_isASwigExplicitOdDgCustomStructSerializerClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_isA(swigCPtr)), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;}

  /// <summary>
  /// Picks the native entry the same way isA does. protocolClass may be null, and then it goes to
  /// native code as a null pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
  QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_queryXSwigExplicitOdDgCustomStructSerializerClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;}

  /// <summary>
  /// Makes a new native instance and wraps it, with true as the first flag, as cast uses.
  /// </summary>
  public static OdDgCustomStructSerializerClassInstance createObject() {
  OdDgCustomStructSerializerClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgCustomStructSerializerClassInstance>( TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_createObject(), true, true);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;}

  /// <summary>
  /// Reads the serializer name stored in the native object. A subclass may override it, and native
  /// callers then reach the override through SwigDirectorMethodgetSerializerName.
  /// </summary>
  public virtual string getSerializerName() {
  string ret = TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_getSerializerName(swigCPtr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;}

  /// <summary>
  /// Writes the serializer name in the native object. Native failures come back as the pending
  /// exception checked below.
  /// </summary>
  public virtual void setSerializerName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_setSerializerName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native default class reference with the ownership flag set to true, so disposing the
  /// returned OdDgECClassReference frees the native memory.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be called without building a wrapper for that
  /// object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
  string ret = TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_getRealClassName(ptr);
            if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;}

  /// <summary>
  /// Checks each of the 23 overridable methods against its swigMethodTypes array. It makes a
  /// delegate only for methods the runtime type overrides, then gives all 23 to native code in a
  /// fixed order, with nulls included. That order must match the native connect call, so adding or
  /// removing a method means changing the check, the field, the types array, the delegate type and
  /// the argument list together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgCustomStructSerializerClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgCustomStructSerializerClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgCustomStructSerializerClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgCustomStructSerializerClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgCustomStructSerializerClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgCustomStructSerializerClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgCustomStructSerializerClassInstance_6(SwigDirectorMethodgetSchemaName)
;
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgCustomStructSerializerClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgCustomStructSerializerClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgCustomStructSerializerClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgCustomStructSerializerClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgCustomStructSerializerClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgCustomStructSerializerClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgCustomStructSerializerClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgCustomStructSerializerClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgCustomStructSerializerClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgCustomStructSerializerClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgCustomStructSerializerClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgCustomStructSerializerClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgCustomStructSerializerClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgCustomStructSerializerClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getSerializerName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgCustomStructSerializerClassInstance_21(SwigDirectorMethodgetSerializerName);
    if (SwigDerivedClassHasMethod("setSerializerName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgCustomStructSerializerClassInstance_22(SwigDirectorMethodsetSerializerName);

    // Native calls to methods whose delegate is null keep the native behaviour. Only overridden
    // methods are routed back to managed code.
    TG_Db_GlobalsPINVOKE.OdDgCustomStructSerializerClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly these parameter types, and reports
  /// whether the class that declares it derives from this one. For a plain
  /// OdDgCustomStructSerializerClassInstance the declaring type is this class or a base, so
  /// IsSubclassOf gives false. For a subclass overriding getSerializerName, the declaring type is
  /// that subclass, so it gives true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgCustomStructSerializerClassInstance));
    return hasDerivedMethod;
  }

#region SwigExternal_Methods
  /// <summary>
  /// Native code calls this bridge. It wraps protocolClass without ownership, calls the virtual
  /// queryX and returns the raw handle of the result. A null result gives a zero handle through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the handle of the cloned wrapper. The managed wrapper itself is not kept alive by this
  /// method.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// A void callback cannot return an error, so each caught exception is handed to native code
  /// through TG_Db_Globals. Any other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source is wrapped with false as both flags, as in the queryX bridge.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The returned string is marshalled to native code as a null-terminated UTF-16 string, because
  /// of the LPWStr attribute.
  /// </summary>
  [return : MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return : MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return : MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same catch chain as the copyFrom bridge, so a failure in a managed setLocalIndex
  /// override reaches native code as an error and not as a managed exception.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Runs the call in a lambda so the try/catch can produce a value. Each catch first gives the
  /// error to native code and then throws again, since C# requires every path of the lambda to
  /// return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr> (() => {
      try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}).Invoke();
  }

  /// <summary>
  /// Returns the schema id as a 64-bit unsigned value, which matches delegate type 11.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Returns the property instance count as a 32-bit unsigned value, which matches delegate type
  /// 12.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute is wrapped with cMemoryOwn false, so disposing this temporary wrapper
  /// leaves the native property instance in place.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// The index overload of getPropertyInstance. It returns the native handle of the found instance
  /// and sends exceptions on the same way as the getECClassReference bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr> (() => {
      try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}).Invoke();
  }

  /// <summary>
  /// The name overload. The name arrives as a UTF-16 native string and is turned into a managed
  /// string before the virtual call.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr> (() => {
      try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }}).Invoke();
  }

  /// <summary>
  /// Wraps the incoming instance without ownership before calling the one-argument
  /// setPropertyInstance override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Like the one-argument form, but passes the index on unchanged to the two-argument overload.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name. It has no exception handling, unlike the setters with a void result.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps pObj as OdDgECCustomClassInstance with flags true and false. The other bridges use false
  /// and false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return : MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSerializerName() {
    return getSerializerName();
  }

  /// <summary>
  /// Matches the setLocalIndex bridge. Exceptions from a managed setSerializerName override are
  /// turned into native errors.
  /// </summary>
  private void SwigDirectorMethodsetSerializerName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setSerializerName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e)
    {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod. Array n pairs with delegate type n and
  /// with the nth check in SwigDirectorConnect. Empty arrays stand for methods that take no
  /// parameters.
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
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Only this list has two types. It picks out the setPropertyInstance(uint,
  /// OdDgECPropertyInstance) overload from the single-argument one in swigMethodTypes16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  /// <summary>
  /// Signatures of the callbacks as native code sees them. Object arguments and results are raw
  /// pointers, and strings are marked LPWStr, so each one must match the native callback table
  /// entry at the same position.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgCustomStructSerializerClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgCustomStructSerializerClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgCustomStructSerializerClassInstance_2();
  public delegate void SwigDelegateOdDgCustomStructSerializerClassInstance_3(IntPtr pSource);
  [return : MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCustomStructSerializerClassInstance_4();
  [return : MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCustomStructSerializerClassInstance_5();
  [return : MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCustomStructSerializerClassInstance_6();
  public delegate int SwigDelegateOdDgCustomStructSerializerClassInstance_7();
  public delegate void SwigDelegateOdDgCustomStructSerializerClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgCustomStructSerializerClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgCustomStructSerializerClassInstance_10();
  public delegate ulong SwigDelegateOdDgCustomStructSerializerClassInstance_11();
  public delegate uint SwigDelegateOdDgCustomStructSerializerClassInstance_12();
  public delegate bool SwigDelegateOdDgCustomStructSerializerClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgCustomStructSerializerClassInstance_14(uint uIndex);
  /// <summary>
  /// The string parameter is marshalled from a native UTF-16 string. Delegates 15, 18 and 22 take
  /// their name or value this way.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgCustomStructSerializerClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgCustomStructSerializerClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgCustomStructSerializerClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgCustomStructSerializerClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgCustomStructSerializerClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgCustomStructSerializerClassInstance_20(IntPtr pObj);
  [return : MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgCustomStructSerializerClassInstance_21();
  public delegate void SwigDelegateOdDgCustomStructSerializerClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
#endregion

}

}
