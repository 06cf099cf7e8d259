/*
 * Wraps a native referenced-item object in a managed class derived from OdDAI_ExplicitItemId,
 * keeping the native pointer in swigCPtr and deleting it in Dispose only when this wrapper owns
 * it. Static helpers and overrides forward to sdai_GlobalsPINVOKE entry points and, after each
 * native call, rethrow any error the native side left pending. A managed subclass can override
 * virtual members: the public constructor calls SwigDirectorConnect, which uses reflection to find
 * which of the 22 listed methods the subclass overrides and registers one delegate per override
 * with the native object. Each callback wraps raw pointers in managed objects, calls the virtual
 * member and returns a raw handle, and some also turn managed exceptions into native errors.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using System.ComponentModel;
namespace QUALENIX.Sdai.sdai {

  public
  class OdDAI_ReferencedItem : OdDAI_ExplicitItemId {
    /// <summary>
    /// Holds the pointer as this class sees it, separate from the upcast pointer given to the base
    /// constructor. Dispose sets it to Zero, and later calls treat that as already released.
    /// </summary>
    private HandleRef swigCPtr;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_ReferencedItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ReferencedItem_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDAI_ReferencedItem obj) {
      // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
      // NullReferenceException here.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The check, clear and delete happen under one lock, so two threads disposing at once cannot
      // both reach the native delete.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete, so a repeated Dispose cannot free the same
            // native object twice.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ReferencedItem(swigCPtr);
          }
          // The handle is zeroed even when this wrapper did not own the memory, so a second
          // Dispose skips the native section.
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs on every call, including repeats, so the base class can release its own pointer and
        // state.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Asks the native side to cast any OdRxObject to this type, and hides the base cast so the
  /// static result type is OdDAI_ReferencedItem.
  /// </summary>
  public new static OdDAI_ReferencedItem cast(OdRxObject pObj) {
    OdDAI_ReferencedItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ReferencedItem>(sdai_GlobalsPINVOKE.OdDAI_ReferencedItem_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native code stores an error instead of throwing across the boundary. This check turns it
    // into a managed exception before a possibly invalid result is returned, and the same step
    // follows every native call below.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Returns the native class descriptor for this type itself, so it needs no instance and reads
    // no swigCPtr.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ReferencedItem_desc(), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a managed subclass overrides isA, the call goes through the explicit entry point. A
    // subclass that calls base.isA() then reaches the native implementation instead of being
    // dispatched back into its own override.
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ReferencedItem_isASwigExplicitOdDAI_ReferencedItem(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ReferencedItem_isA(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Chooses the native entry the same way as isA, passing the protocol class pointer or a zero
    // handle for null.
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ReferencedItem_queryXSwigExplicitOdDAI_ReferencedItem(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ReferencedItem_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared new, so it hides the base version and works on a raw pointer without
  /// needing a wrapper.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_ReferencedItem_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDAI_ReferencedItem createObject() {
    // Wraps an object created on the native side. Unlike the public constructor, this method wires
    // no director callbacks itself.
    OdDAI_ReferencedItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ReferencedItem>(sdai_GlobalsPINVOKE.OdDAI_ReferencedItem_createObject(), true, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The chained constructor creates the native object, sets swigCPtr and takes ownership before
    /// this body runs.
    /// </summary>
    public OdDAI_ReferencedItem() : this(sdai_GlobalsPINVOKE.new_OdDAI_ReferencedItem(), true) {
      // Stops before any callbacks are registered if native construction reported an error.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  // Needs swigCPtr to be set already, which the chained constructor guarantees, because the
  // connect call passes it to native code.
  SwigDirectorConnect();
  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

  /// <summary>
  /// The delegates are kept in fields so they stay reachable as long as this wrapper does, since
  /// native code holds only function pointers to them. A field stays null when the matching method
  /// is not overridden.
  /// </summary>
  private SwigDelegateOdDAI_ReferencedItem_0 swigDelegate0;

  private SwigDelegateOdDAI_ReferencedItem_1 swigDelegate1;

  private SwigDelegateOdDAI_ReferencedItem_2 swigDelegate2;

  private SwigDelegateOdDAI_ReferencedItem_3 swigDelegate3;

  private SwigDelegateOdDAI_ReferencedItem_4 swigDelegate4;

  private SwigDelegateOdDAI_ReferencedItem_5 swigDelegate5;

  private SwigDelegateOdDAI_ReferencedItem_6 swigDelegate6;

  private SwigDelegateOdDAI_ReferencedItem_7 swigDelegate7;

  private SwigDelegateOdDAI_ReferencedItem_8 swigDelegate8;

  private SwigDelegateOdDAI_ReferencedItem_9 swigDelegate9;

  private SwigDelegateOdDAI_ReferencedItem_10 swigDelegate10;

  private SwigDelegateOdDAI_ReferencedItem_11 swigDelegate11;

  private SwigDelegateOdDAI_ReferencedItem_12 swigDelegate12;

  private SwigDelegateOdDAI_ReferencedItem_13 swigDelegate13;

  private SwigDelegateOdDAI_ReferencedItem_14 swigDelegate14;

  private SwigDelegateOdDAI_ReferencedItem_15 swigDelegate15;

  private SwigDelegateOdDAI_ReferencedItem_16 swigDelegate16;

  private SwigDelegateOdDAI_ReferencedItem_17 swigDelegate17;

  private SwigDelegateOdDAI_ReferencedItem_18 swigDelegate18;

  private SwigDelegateOdDAI_ReferencedItem_19 swigDelegate19;

  private SwigDelegateOdDAI_ReferencedItem_20 swigDelegate20;

  private SwigDelegateOdDAI_ReferencedItem_21 swigDelegate21;

  private object locker = new object();

  /// <summary>
  /// Each delegate type mirrors one native callback signature: objects cross as IntPtr, names as
  /// string and enums as int. Index N matches swigDelegateN, swigMethodTypesN and position N in the
  /// connect call.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDAI_ReferencedItem_0(System.IntPtr protocolClass);

  public delegate System.IntPtr SwigDelegateOdDAI_ReferencedItem_1();

  public delegate void SwigDelegateOdDAI_ReferencedItem_2(System.IntPtr pSource);

  public delegate int SwigDelegateOdDAI_ReferencedItem_3();

  public delegate bool SwigDelegateOdDAI_ReferencedItem_4();

  public delegate System.IntPtr SwigDelegateOdDAI_ReferencedItem_5();

  public delegate void SwigDelegateOdDAI_ReferencedItem_6(System.IntPtr arg0);

  public delegate System.IntPtr SwigDelegateOdDAI_ReferencedItem_7();

  public delegate uint SwigDelegateOdDAI_ReferencedItem_8(System.IntPtr arg0);

  public delegate bool SwigDelegateOdDAI_ReferencedItem_9(System.IntPtr arg0);

  public delegate void SwigDelegateOdDAI_ReferencedItem_10(System.IntPtr arg0);

  public delegate uint SwigDelegateOdDAI_ReferencedItem_11(System.IntPtr vd);

  public delegate uint SwigDelegateOdDAI_ReferencedItem_12();

  public delegate System.IntPtr SwigDelegateOdDAI_ReferencedItem_13();

  public delegate bool SwigDelegateOdDAI_ReferencedItem_14(string entityName);

  public delegate bool SwigDelegateOdDAI_ReferencedItem_15(System.IntPtr entityDef);

  public delegate bool SwigDelegateOdDAI_ReferencedItem_16(string entityName);

  public delegate bool SwigDelegateOdDAI_ReferencedItem_17(System.IntPtr entityDef);

  public delegate System.IntPtr SwigDelegateOdDAI_ReferencedItem_18();

  public delegate System.IntPtr SwigDelegateOdDAI_ReferencedItem_19(string attrName);

  public delegate bool SwigDelegateOdDAI_ReferencedItem_20(string attrName);

  public delegate bool SwigDelegateOdDAI_ReferencedItem_21(System.IntPtr attribute);

  private void SwigDirectorConnect() {
    // Each method is checked separately. For example, a subclass that overrides only isA gets
    // swigDelegate1 set, and the other 21 fields stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDAI_ReferencedItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDAI_ReferencedItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDAI_ReferencedItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDAI_ReferencedItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDAI_ReferencedItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDAI_ReferencedItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDAI_ReferencedItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDAI_ReferencedItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDAI_ReferencedItem_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDAI_ReferencedItem_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDAI_ReferencedItem_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDAI_ReferencedItem_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDAI_ReferencedItem_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDAI_ReferencedItem_13(SwigDirectorMethodowningModel);
    // isInstanceOf is checked twice because it is overloaded: swigMethodTypes14 selects the string
    // form and swigMethodTypes15 the OdDAI_Entity form, so each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDAI_ReferencedItem_14(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDAI_ReferencedItem_15(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDAI_ReferencedItem_16(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDAI_ReferencedItem_17(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDAI_ReferencedItem_18(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDAI_ReferencedItem_19(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDAI_ReferencedItem_20(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDAI_ReferencedItem_21(SwigDirectorMethodtestAttr__SWIG_1);
    // All 22 delegates are passed every time, nulls included, and they are matched by position, so
    // their order must follow the delegate indices.
    sdai_GlobalsPINVOKE.OdDAI_ReferencedItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches both public and non-public instance methods for the exact parameter types in the
    // array, so an overload with other parameters is not matched.
    var methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the found method is declared in a type below OdDAI_ReferencedItem. For a
    // plain OdDAI_ReferencedItem, isA is declared on this class itself, IsSubclassOf gives false,
    // and no delegate is created.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ReferencedItem));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this only when a subclass overrides queryX. The raw pointer is wrapped,
    // the virtual call reaches the override, and the result's handle goes back to native code.
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the descriptor chosen by the overriding isA.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions must not unwind through the native caller, so each one is handed to a
    // native error helper. OdError-based types keep their error object, and any other exception is
    // passed as its text.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int to match the delegate's return type.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Wrapped in a lambda so each catch can report the error natively and then rethrow. A
    // value-returning lambda needs every path to return or throw, and the throw statements meet
    // that requirement.
    System.Func<System.IntPtr> f =
            () => {
    try {
      var result = OdDbStub.getCPtr(id());
      return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      // Rethrows the same managed exception after it has been reported to the native side.
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw;
    } catch(System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
};
    return f();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
    try {
      // Follows the same catch pattern as copyFrom, wrapping the incoming pointer as an OdGsCache
      // first.
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
    // Returns the overriding subSetAttributes result unchanged. This callback has no catch block,
    // unlike the void callbacks.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // A void callback, so errors are reported through the native helpers and not rethrown.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The vd pointer is wrapped as an OdGiViewportDraw before the override is called.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the model reported by the override.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The entity pointer is wrapped as OdDAI_Entity, so overload resolution picks the entity form
    // of isInstanceOf and not the string form.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Mirrors the isInstanceOf entity overload for isKindOf.
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same lambda-and-rethrow pattern as the id callback, because this callback also
    // returns a value.
    System.Func<System.IntPtr> f =
            () => {
    try {
      var result = OdRxValue.getCPtr(getAttr(attrName));
      return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      sdai_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      sdai_Globals.throw_native_OdError(e);
      throw;
    } catch(System.Exception e) {
      sdai_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
};
    return f();
  }

  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    // The name string is marshaled directly, with no wrapper.
    return testAttr(attrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other callbacks, this one passes true as the second GetRXObject argument when
    // wrapping the attribute.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// The exact parameter types SwigDerivedClassHasMethod uses to pick one overload. An empty array
  /// matches only the parameterless form.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{  };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes18 = new Type[]{  };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDAI_Attribute) };
  }

}
