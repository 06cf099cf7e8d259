/*
 * Wraps a native compound representation item so that managed code can create, query and dispose
 * it. Most public methods pass swigCPtr to a matching DOMAINMODEL_GlobalsPINVOKE entry point and
 * then rethrow any exception the native call left pending. C# subclasses can also override native
 * virtual methods: the parameterless constructor uses reflection to find which of 29 method
 * signatures a subclass overrides, and hands the native object a delegate for each one. The native
 * side later calls back through these delegates into private SwigDirectorMethod wrappers, which
 * turn raw pointers into managed objects, call the override, and return handles or report managed
 * exceptions back to native code. Dispose deletes the native object only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using ARRAYNODE = System.Collections.Generic.List<QUALENIX.Kernel.TD_RootIntegrated.OdTrVisArray>;
using WORD = System.UInt16;
using OdUInt32 = System.UInt32;
using OdUInt8 = System.Byte;
using OdUInt64 = System.UInt64;
using OdUInt16 = System.UInt16;
using OdSChar = System.Char;
using OdInt32 = System.Int32;
using OdInt8 = System.SByte;
using OdInt64 = System.Int64;
using OdInt16 = System.Int16;
using OdGsMarker = System.Int32;
using OdIntPtr = System.IntPtr;
using OdUIntPtr = System.UIntPtr;
using OdChar = System.Char;
using OdUChar = System.Char;
    
    using Helpers = QUALENIX.Kernel.TD_RootIntegrated.Helpers;
    using OdRxObject = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject;
    using OdRxClass = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass;
    using OdGiDrawable = QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable;
    using OdGsCache = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache;
    using OdGiViewportDraw = QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw;
    using OdDAI_Entity = QUALENIX.Sdai.sdai.OdDAI_Entity;
    using OdDAI_Model = QUALENIX.Sdai.sdai.OdDAI_Model;
    using OdDAI_OdDAIObjectSDAI = QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI;
    using OdRxValue = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue;
    using OdDAI_Attribute = QUALENIX.Sdai.sdai.OdDAI_Attribute;
    using OdDAI_AttributeKeyCollection = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection;
    using OdDAI_ApplicationInstance = QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance;
    using OdDAI_ExplicitAttribute = QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute;

/// <summary>
/// Adds its own native handle, director callbacks and class-level lookups on top of
/// Domainmodel_RepresentationItem, which receives the same object through an upcast pointer.
/// </summary>
public class Domainmodel_CompoundRepresentationItem : Domainmodel_RepresentationItem {
  /// <summary>
  /// Pointer to the native object typed as this class. getCPtr hands it to other wrappers when this
  /// object is passed into native calls, and Dispose resets it to IntPtr.Zero once the object is
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates swigDelegate0 to swigDelegate28 each stay null unless a subclass overrides the
  /// matching method. They are kept in fields so they stay reachable for as long as this wrapper
  /// lives, because the garbage collector cannot see the function pointers held by native code.
  /// Index n pairs with swigMethodTypesn and with the nth delegate argument of director_connect.
  /// </summary>
  private SwigDelegateDomainmodel_CompoundRepresentationItem_0 swigDelegate0;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_1 swigDelegate1;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_2 swigDelegate2;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_3 swigDelegate3;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_4 swigDelegate4;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_5 swigDelegate5;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_6 swigDelegate6;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_7 swigDelegate7;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_8 swigDelegate8;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_9 swigDelegate9;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_10 swigDelegate10;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_11 swigDelegate11;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_12 swigDelegate12;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_13 swigDelegate13;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_14 swigDelegate14;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_15 swigDelegate15;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_16 swigDelegate16;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_17 swigDelegate17;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_18 swigDelegate18;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_19 swigDelegate19;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_20 swigDelegate20;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_21 swigDelegate21;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_22 swigDelegate22;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_23 swigDelegate23;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_24 swigDelegate24;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_25 swigDelegate25;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_26 swigDelegate26;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_27 swigDelegate27;
  private SwigDelegateDomainmodel_CompoundRepresentationItem_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. The base class gets the pointer after the native upcast, because a C++ base subobject
  /// can sit at a different address than the derived object. This constructor does not connect
  /// directors, so overrides in a subclass created this way are not called from native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CompoundRepresentationItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CompoundRepresentationItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both delete the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // When the handle is already zero, this level does nothing, which makes a repeated Dispose
      // harmless here.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so even a re-entered Dispose cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CompoundRepresentationItem(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the memory. Afterwards getCPtr
        // returns a zero handle for this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal always runs, including when this level had nothing to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type. It is declared new static, so it hides the
  /// base class's desc, and the descriptor returned depends on the type named at the call site.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, this base call goes to the explicitly qualified native entry
  /// point. A subclass calling base.isA() therefore reaches the native implementation instead of
  /// being dispatched back to its own override, which would recurse endlessly. Without an override,
  /// the ordinary virtual native call is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_isASwigExplicitDomainmodel_CompoundRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on a subclass override of
  /// queryX(OdRxClass). The protocol class is marshaled through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_queryXSwigExplicitDomainmodel_CompoundRepresentationItem(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native initialisation applied to the given entity definition. Any pending native error
  /// surfaces as a managed exception right after the call.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code to view pObj as this type and wraps the returned pointer. The wrapper flags
  /// passed to GetRXObject differ from those used by desc and isA.
  /// </summary>
  public static Domainmodel_CompoundRepresentationItem cast(OdRxObject pObj) {
    Domainmodel_CompoundRepresentationItem ret = Helpers.GetRXObject<Domainmodel_CompoundRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, driven by swigMethodTypes16, which holds no parameter
  /// types.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_getInstanceTypeSwigExplicitDomainmodel_CompoundRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper and returns the native object's class name as
  /// a managed string.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object through a static native factory. Unlike the parameterless
  /// constructor, this method itself does not call SwigDirectorConnect.
  /// </summary>
  public static Domainmodel_CompoundRepresentationItem createObject() {
    Domainmodel_CompoundRepresentationItem ret = Helpers.GetRXObject<Domainmodel_CompoundRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order matters: the native object is created with ownership, a pending native error is
  /// thrown before anything else, and only then are directors connected, because
  /// SwigDirectorConnect passes swigCPtr to native code and needs a live pointer.
  /// </summary>
  public Domainmodel_CompoundRepresentationItem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CompoundRepresentationItem(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Passes this wrapper to DelegateHolder after connecting, once the director delegate fields
    // have been filled in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_CompoundRepresentationItem>(this);
    {
      var manager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      manager.GetCurrentTransaction();
    }
  }

  /// <summary>
  /// Each check compares this object's runtime type with one method signature. A delegate is
  /// created only when a subclass overrides that signature, so native calls for methods that are
  /// not overridden never cross into managed code. Overloads such as isInstanceOf, isKindOf,
  /// testAttr and putAttr are told apart only by their swigMethodTypes arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CompoundRepresentationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CompoundRepresentationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CompoundRepresentationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CompoundRepresentationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CompoundRepresentationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CompoundRepresentationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CompoundRepresentationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CompoundRepresentationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CompoundRepresentationItem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CompoundRepresentationItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CompoundRepresentationItem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CompoundRepresentationItem_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CompoundRepresentationItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CompoundRepresentationItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CompoundRepresentationItem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CompoundRepresentationItem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CompoundRepresentationItem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CompoundRepresentationItem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CompoundRepresentationItem_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CompoundRepresentationItem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CompoundRepresentationItem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CompoundRepresentationItem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CompoundRepresentationItem_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CompoundRepresentationItem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CompoundRepresentationItem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CompoundRepresentationItem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CompoundRepresentationItem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CompoundRepresentationItem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CompoundRepresentationItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed in fixed positional order, including those left null. Any change
    // to the delegate list must keep this argument order, the field numbering and the
    // swigMethodTypes numbering in step.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CompoundRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method, public or non-public, whose parameter types exactly match
  /// methodTypes on the runtime type. It reports whether that method is declared in a strict
  /// subclass. For example, if class Foo derives from this class and overrides isA, DeclaringType
  /// is Foo and the result is true. On a plain Domainmodel_CompoundRepresentationItem,
  /// DeclaringType is this class itself and IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CompoundRepresentationItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming pointer, calls the managed override and
  /// returns the result's raw handle. It has no catch, so exceptions are not converted here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callbacks returning void follow this pattern: the call is wrapped, and managed exceptions are
  /// reported to native code instead of unwinding through the native frame. The framework error
  /// types are passed on as errors, and any other exception is passed as its ToString text by the
  /// final System.Exception catch.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's drawableType result is cast to int, because the callback signature for delegate
  /// 3 returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((OdGiDrawable)this).drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks returning a pointer run inside an immediately invoked Func&lt;IntPtr&gt;, so the
  /// same try and catch structure can produce a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {return new System.Func<IntPtr>(
   () => {
    try {
      var rresult = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((OdGiDrawable)this).id()); 
      return rresult.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // After reporting to native code, each catch rethrows, so every path of the lambda ends in a
      // return or a throw, as C# requires of a value-returning body.
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
  })();}

  /// <summary>
  /// Converts the incoming pointer to an OdGsCache wrapper before calling setGsNode through the
  /// OdGiDrawable view of this object.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the OdGsCache from gsNode. There is no catch, so exceptions are not
  /// converted.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw context arrives as a raw pointer and is wrapped as OdGiViewportDraw before
  /// subViewportDraw is called.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport draw pointer and returns the override's flag word unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments and returns the flag word from subRegenSupportFlags as a uint, with no
  /// conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model reached through the OdDAI_OdDAIObjectSDAI view of this
  /// object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload matched by swigMethodTypes12, the string form. The entity name is passed through as a
  /// managed string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf((string)entityName);
  }

  /// <summary>
  /// Overload matched by swigMethodTypes13. The entity definition pointer is wrapped as
  /// OdDAI_Entity before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String form of isKindOf, matched by swigMethodTypes14. The OdDAI_Entity form below is matched
  /// by swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf((string)entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Native callback for getInstanceType, used only when a subclass overrides it. It returns the
  /// entity's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue from getAttr, with the same report-then-rethrow handling
  /// as the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {return new System.Func<IntPtr>(
   () => {
    try {
      var rresult = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr((string)attrName)); 
      return rresult.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
  })();}

  /// <summary>
  /// Name-based overload matched by swigMethodTypes18. The result of testAttr is returned directly.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload matched by swigMethodTypes19. Unlike most callbacks here, it calls
  /// GetRXObject with true as its second argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards to the virtual setInverseCounterParts. Native callers only see failures reported
  /// through DOMAINMODEL_Globals.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the setInverseCounterParts callback, with the same exception reporting.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Name-based putAttr callback. The native value pointer is wrapped in a new OdRxValue with false
  /// as the second argument, and the bool result goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload matched by swigMethodTypes23. The attribute is wrapped as
  /// OdDAI_ExplicitAttribute and the value as OdRxValue.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the attribute name to unsetAttr. Exceptions are reported to native code and are not
  /// rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to fit the return type of delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Wraps the other instance as OdDAI_ApplicationInstance and forwards it to copyFromLateImpl,
  /// reporting any exception to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool for copyFromEarlyImpl. It has no catch, unlike the late copy
  /// callback above.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from getDynamicAttributesKeyData, using the Func
  /// wrapper so each catch can rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {return new System.Func<IntPtr>(
   () => {
    try {
      var rresult = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); 
      return rresult.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
    }
  })();}

  /// <summary>
  /// Callback signatures as native code sees them: managed objects travel as IntPtr, strings are
  /// marshaled as string, and enums as int. Delegate n is the type of field swigDelegaten.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CompoundRepresentationItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CompoundRepresentationItem_1();
  public delegate void SwigDelegateDomainmodel_CompoundRepresentationItem_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CompoundRepresentationItem_3();
  public delegate bool SwigDelegateDomainmodel_CompoundRepresentationItem_4();
  public delegate IntPtr SwigDelegateDomainmodel_CompoundRepresentationItem_5();
  public delegate void SwigDelegateDomainmodel_CompoundRepresentationItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CompoundRepresentationItem_7();
  public delegate void SwigDelegateDomainmodel_CompoundRepresentationItem_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CompoundRepresentationItem_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CompoundRepresentationItem_10();
  public delegate IntPtr SwigDelegateDomainmodel_CompoundRepresentationItem_11();
  public delegate bool SwigDelegateDomainmodel_CompoundRepresentationItem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompoundRepresentationItem_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CompoundRepresentationItem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CompoundRepresentationItem_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CompoundRepresentationItem_16();
  public delegate IntPtr SwigDelegateDomainmodel_CompoundRepresentationItem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CompoundRepresentationItem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CompoundRepresentationItem_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CompoundRepresentationItem_20();
  public delegate void SwigDelegateDomainmodel_CompoundRepresentationItem_21();
  public delegate bool SwigDelegateDomainmodel_CompoundRepresentationItem_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CompoundRepresentationItem_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CompoundRepresentationItem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CompoundRepresentationItem_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CompoundRepresentationItem_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CompoundRepresentationItem_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CompoundRepresentationItem_28();

  /// <summary>
  /// Exact parameter type lists used by SwigDerivedClassHasMethod. An override only counts when its
  /// parameters match these types, and an empty array selects the overload with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Index 12 and index 13 split isInstanceOf into its string and OdDAI_Entity forms, and index 14
  /// and index 15 do the same for isKindOf.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Both putAttr overloads take an OdRxValue second parameter. They differ only in the first
  /// parameter, a string here and OdDAI_ExplicitAttribute at index 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
