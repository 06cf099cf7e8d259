/*
 * Wraps a native underline-settings attribute with two values, an underline margin and an
 * underline length, and lets managed subclasses override its virtual methods. Each wrapper keeps
 * the native pointer in swigCPtr, and every call passes that pointer to a matching
 * TG_Db_GlobalsPINVOKE entry point. After the native call, the wrapper checks SWIGPendingException
 * and rethrows any recorded error. The parameterless constructor checks which virtual methods the
 * runtime type overrides and hands native code one callback per override. Each callback turns raw
 * pointers into wrapper objects, runs the managed override, and reports managed exceptions back as
 * native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>This class provides functionality for underline settings detailing symbol XAttribute. </para>
/// <para>Corresponding C++ library: TG_Db</para>
/// <para>&lt;group TG_Classes&gt;</para>
/// </summary>
public class OdDgDetailingSymbolUnderlineSettingsXAttribute : OdDgXAttribute {
  /// <summary>
  /// <para>Type of an object.</para>
  /// </summary>
  public new const int kType = (int)1459617805;
  /// <summary>
  /// Native object pointer for this wrapper, kept separately from the base class's copy. It is
  /// zeroed in Dispose so no later call reaches a deleted object.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by the upcast
  /// entry point, so base members address the base-class part of the object. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public OdDgDetailingSymbolUnderlineSettingsXAttribute(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    // Wraps the pointer in a HandleRef that refers to this wrapper, so the wrapper stays reachable
    // while a native call that uses the handle is running.
    this.swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// Gives the native pointer of a wrapper to marshaling code. It passes a zero handle for a null
/// wrapper.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static HandleRef getCPtr(OdDgDetailingSymbolUnderlineSettingsXAttribute obj) {
    // A null argument becomes IntPtr.Zero, not a NullReferenceException, so native entry points
    // receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Frees the native object at most once and then lets the base class release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never had an object, so nothing
      // is deleted again.
      if(this.swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before deletion, so a repeated or concurrent Dispose cannot delete
          // the same native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolUnderlineSettingsXAttribute(this.swigCPtr);
        }
        // Zeroes the handle even for non-owning wrappers, so every later call on this wrapper
        // passes a null pointer.
        this.swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and after this class's cleanup, so the derived part is released
      // before the base part.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>This function performs cast from OdRxObject*.</para>
  /// </summary>
  /// <returns>This function returns the resulting OdDgDetailingSymbolUnderlineSettingsXAttribute object.</returns>
  /// <param name="pObj">The object which should be casted.</param>
  public static new OdDgDetailingSymbolUnderlineSettingsXAttribute cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast returns a pointer to the object as this type. The wrapper lookup later
    // reports a failed conversion.
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    // The second argument true makes the returned wrapper an owner of the reference, unlike desc,
    // isA and queryX, which pass false.
    OdDgDetailingSymbolUnderlineSettingsXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolUnderlineSettingsXAttribute>(cPtr, true);;
    // Native code records errors instead of throwing across the boundary. Checking Pending after
    // each call turns them into managed exceptions.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Returns the descriptor object for this object.</para>
  /// </summary>
  /// <returns>This function returns the class of this object.</returns>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The class descriptor is shared by the native side, so the wrapper is created without
    // ownership (false) and disposing it leaves the descriptor alone.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_desc(), false);;
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Returns the descriptor object (OdRxClass*) for this object.</para>
  /// </summary>
  /// <returns>This function returns the class of this object.</returns>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type overrides isA, the explicitly named entry point is used, so the native
    // side runs this class's own isA instead of calling back through the director callback into
    // the override.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_isASwigExplicitOdDgDetailingSymbolUnderlineSettingsXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_isA(swigCPtr);
    // Non-owning wrapper, because the descriptor belongs to the native class registry.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false);;
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Gets a protocol extension of this object to a specified protocol class.</para>
  /// </summary>
  /// <returns>This function returns NULL if the specified protocol extension of this object is not supported. The returned protocol extension is not AddRef-ed, so it is volatile and can be deleted at any moment. No release/delete operation is required.</returns>
  /// <param name="protocolClass">The protocol class.</param>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as isA. An override that calls base.queryX reaches this class's native
    // implementation without looping back into itself.
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_queryXSwigExplicitOdDgDetailingSymbolUnderlineSettingsXAttribute(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    // The result is not reference-counted (see the returns text), so the wrapper is created
    // without ownership and should not be kept after the object changes.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false);;
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Create an instance of OdDgDetailingSymbolUnderlineSettingsXAttribute</para>
  /// </summary>
  /// <returns>This function returns a rx object representing the new OdDgDetailingSymbolUnderlineSettingsXAttribute instance</returns>
  public static OdDgDetailingSymbolUnderlineSettingsXAttribute createObject() {
    // Creates the native object through the class factory, not through the constructor. No
    // director callbacks are connected, so managed overrides on a subclass are not called from
    // native code for objects made here.
    global::System.IntPtr cPtr = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_createObject();
    // Ownership is taken (true), so disposing the returned wrapper deletes the native object.
    OdDgDetailingSymbolUnderlineSettingsXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDetailingSymbolUnderlineSettingsXAttribute>(cPtr, true);;
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>Get the underline margin value</summary>
  /// <returns>underline margin</returns>
  public virtual double getUnderlineMargin() {
    // Reads the margin stored in the native object. No unit or range is checked here.
    double ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_getUnderlineMargin(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Set the underline margin value</summary>
  /// <param name="dMargin">underline margin</param>
  public virtual void setUnderlineMargin(double dMargin) {
    // Passes the value through unchanged. Any validation is left to the native setter, whose
    // errors surface through the pending-exception check below.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_setUnderlineMargin(swigCPtr, dMargin);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Get the underline length value</summary>
  /// <returns>underline length</returns>
  public virtual double getUnderlineLength() {
    // Reads the stored length straight from the native object.
    double ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_getUnderlineLength(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Set the underline length value</summary>
  /// <param name="dLength">underline length</param>
  public virtual void setUnderlineLength(double dLength) {
    // Stores the length unchanged, the same way setUnderlineMargin stores the margin.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_setUnderlineLength(swigCPtr, dLength);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the runtime class name for any native pointer. It does not need a wrapper
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then installs callbacks so native code can
  /// call overrides defined in managed subclasses.
  /// </summary>
  public OdDgDetailingSymbolUnderlineSettingsXAttribute() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolUnderlineSettingsXAttribute(), true) {
    // Checked before the callbacks are connected, so a failed native construction throws before
    // any callback pointers are handed out.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    var isDerived = this.GetType() != typeof(OdDgDetailingSymbolUnderlineSettingsXAttribute);
    // Must run after swigCPtr is set by the chained constructor, because the connect call passes
    // that pointer to native code.
    SwigDirectorConnect();
    // The callback delegates live only in fields of this wrapper. Native code holds plain function
    // pointers to them, so the delegates must stay reachable for as long as native code can call
    // them.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Fetches the shared memory manager and asks for its current transaction. The result is not
    // stored.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mngr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mngr.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate per overridable method that the runtime type overrides and leaves the
  /// others null. The native side then routes only the overridden methods to managed code.
  /// </summary>
  private void SwigDirectorConnect() {
    var methodName = "queryX";
    // Example: for a plain instance of this class every check is false, so all thirteen delegates
    // stay null and native calls use the native implementations.
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_0(SwigDirectorMethodqueryX);
    methodName = "isA";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_1(SwigDirectorMethodisA);
    methodName = "copyFrom";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_2(SwigDirectorMethodcopyFrom);
    methodName = "getHandlerId";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_3(SwigDirectorMethodgetHandlerId);
    methodName = "getXAttrId";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_4(SwigDirectorMethodgetXAttrId);
    methodName = "setXAttrId";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_5(SwigDirectorMethodsetXAttrId);
    // readData is overloaded. Slots 6 and 7 tell the overloads apart by their parameter-type
    // arrays, (OdBinaryData, OdDgDatabase) and (OdBinaryData).
    methodName = "readData";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
    methodName = "readData";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
    methodName = "writeData";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_8(SwigDirectorMethodwriteData);
    methodName = "getUnderlineMargin";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_9(SwigDirectorMethodgetUnderlineMargin);
    methodName = "setUnderlineMargin";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_10(SwigDirectorMethodsetUnderlineMargin);
    methodName = "getUnderlineLength";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_11(SwigDirectorMethodgetUnderlineLength);
    methodName = "setUnderlineLength";
    if (this.SwigDerivedClassHasMethod(methodName, swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_12(SwigDirectorMethodsetUnderlineLength);
    // Delegates are passed by position. Their order must match the native connect function's
    // parameter list, so adding or reordering a slot requires the same change on both sides.
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolUnderlineSettingsXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  /// <summary>
  /// Reports whether the method with this exact signature, as seen on the runtime type, is declared
  /// below this class in the hierarchy.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up public and non-public instance methods with exactly these parameter types, so an
    // overload with other parameters is never matched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: if subclass Foo overrides getUnderlineLength, DeclaringType is Foo and the result
    // is true. Without an override, DeclaringType is this class, and IsSubclassOf returns false
    // for the class itself.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolUnderlineSettingsXAttribute));
    return hasDerivedMethod;
  }

    /// <summary>
    /// Callback for native queryX. It wraps the incoming class pointer without ownership, calls the
    /// managed override and returns the raw pointer of its result.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      // A null result from the override becomes a zero pointer, because getCPtr maps null to
      // IntPtr.Zero.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the descriptor pointer from the override. A null descriptor becomes a zero pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Native copy callback. The source is wrapped without ownership, because the native caller
    /// still owns it.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        // Managed exceptions are caught here instead of crossing into native code. The native
        // caller receives them as errors.
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        // System.Exception is caught last. Other managed exceptions reach native code only as
        // their ToString text, not as typed errors.
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's value directly, with no try/catch.
    /// </summary>
    private uint SwigDirectorMethodgetHandlerId() {
      return this.getHandlerId();
    }

    private uint SwigDirectorMethodgetXAttrId() {
      return this.getXAttrId();
    }

    /// <summary>
    /// Forwards the new attribute id to the override. Exceptions are translated the same way as in
    /// the copy callback.
    /// </summary>
    private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
      try {
        this.setXAttrId(xAttrId);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native read callback with a database. The buffer and the database are both wrapped without
    /// ownership, so native code still frees them.
    /// </summary>
    private void SwigDirectorMethodreadData__SWIG_0(IntPtr data, IntPtr pDb) {
      try {
        // OdBinaryData is built with false, so disposing this temporary wrapper leaves the native
        // buffer alone.
        this.readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDatabase>(pDb, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Single-argument readData overload, connected through slot 7.
    /// </summary>
    private void SwigDirectorMethodreadData__SWIG_1(IntPtr data) {
      try {
        this.readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native write callback. The override fills the native buffer through a non-owning wrapper.
    /// </summary>
    private void SwigDirectorMethodwriteData(IntPtr data) {
      try {
        // Changes made through this wrapper go to the caller's native buffer, since no copy is
        // made here.
        this.writeData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Passes the margin from the managed override back to native code.
    /// </summary>
    private double SwigDirectorMethodgetUnderlineMargin() {
      return this.getUnderlineMargin();
    }

    /// <summary>
    /// Native margin setter callback. Exceptions are translated to native errors as in the other
    /// void callbacks.
    /// </summary>
    private void SwigDirectorMethodsetUnderlineMargin(double dMargin) {
      try {
        this.setUnderlineMargin(dMargin);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Passes the length from the managed override back to native code.
    /// </summary>
    private double SwigDirectorMethodgetUnderlineLength() {
      return this.getUnderlineLength();
    }

    /// <summary>
    /// Native length setter callback, with the same exception translation as setUnderlineMargin.
    /// </summary>
    private void SwigDirectorMethodsetUnderlineLength(double dLength) {
      try {
        this.setUnderlineLength(dLength);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

  /// <summary>
  /// Parameter-type arrays used by SwigDerivedClassHasMethod. Each must list the managed override's
  /// exact parameter types, or the reflection lookup finds a different overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Delegate types mirror the native callback signatures, with wrapper arguments passed as raw
  /// IntPtr values and numbers passed by value.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_0(IntPtr protocolClass);
  /// <summary>
  /// Null unless the runtime type overrides the matching method. Each field also keeps its delegate
  /// alive for this wrapper's lifetime.
  /// </summary>
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_0 swigDelegate0;
  /// <summary>
  /// An empty array matches only the parameterless overload of the method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_1();
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_1 swigDelegate1;
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_2(IntPtr pSource);
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_2 swigDelegate2;
  private static Type[] swigMethodTypes3 = new Type[] {  };
  public delegate uint SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_3();
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_3 swigDelegate3;
  private static Type[] swigMethodTypes4 = new Type[] {  };
  public delegate uint SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_4();
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_4 swigDelegate4;
  private static Type[] swigMethodTypes5 = new Type[] { typeof(uint) };
  public delegate void SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_5(uint xAttrId);
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_5 swigDelegate5;
  /// <summary>
  /// The two-argument readData overload, keyed by OdBinaryData and OdDgDatabase.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData), typeof(OdDgDatabase) };
  public delegate void SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_6(IntPtr data, IntPtr pDb);
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_6 swigDelegate6;
  /// <summary>
  /// Same method name as slot 6. Only the parameter list separates the two overloads.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  public delegate void SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_7(IntPtr data);
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_7 swigDelegate7;
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  public delegate void SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_8(IntPtr data);
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_8 swigDelegate8;
  private static Type[] swigMethodTypes9 = new Type[] {  };
  public delegate double SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_9();
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_9 swigDelegate9;
  private static Type[] swigMethodTypes10 = new Type[] { typeof(double) };
  public delegate void SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_10(double dMargin);
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_10 swigDelegate10;
  private static Type[] swigMethodTypes11 = new Type[] {  };
  public delegate double SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_11();
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_11 swigDelegate11;
  /// <summary>
  /// Final slot. It is the last argument to the native connect call, so its position must stay last
  /// there as well.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(double) };
  public delegate void SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_12(double dLength);
  private SwigDelegateOdDgDetailingSymbolUnderlineSettingsXAttribute_12 swigDelegate12;
}

}
