/*
 * Wraps one native object in a managed class that native code can also call back into. The wrapper
 * holds the native pointer through a HandleRef and, when it owns that pointer, deletes the native
 * object on Dispose. Static and instance members forward to DOMAINMODEL_GlobalsPINVOKE entry
 * points. After every native call they check SWIGPendingException.Pending and rethrow any
 * exception recorded during that call, so native failures surface as managed exceptions. The
 * public parameterless constructor also asks, through reflection, which virtual methods a managed
 * subclass overrides and registers a delegate for each with the native side. Native calls to those
 * methods then reach the SwigDirectorMethod trampolines, which convert pointers to wrappers and
 * back.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed wrapper whose own native pointer is kept separately from the upcast pointer stored by
/// Domainmodel_StateDefinitionRelationship, so each level of the hierarchy addresses the native
/// object through the pointer type it expects.
/// </summary>
public class Domainmodel_StateDefinitionComposition : Domainmodel_StateDefinitionRelationship {
  /// <summary>
  /// Pointer as seen by this class. A HandleRef keeps this wrapper reachable until a P/Invoke call
  /// that receives it has returned. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateDefinitionComposition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StateDefinitionComposition obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight on to native entry
    // points.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper so that two concurrent Dispose calls cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Deletion happens only when the handle is nonzero and the wrapper owns the memory. The
        // flag is cleared before the delete, so a later Dispose call on the same wrapper skips
        // this branch.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateDefinitionComposition(swigCPtr);
        }
        // The handle is zeroed even when the wrapper does not own the memory, so that this wrapper
        // no longer refers to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero, so the base can release
      // its own pointer.
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Static class descriptor taken from the native side. It is wrapped with false as the second
  /// GetRXObject argument, the same as isA and queryX and unlike createObject and cast.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_desc(), false, true);
    // The native call cannot throw across the boundary. Instead it records an exception, which is
    // retrieved and thrown here, before the possibly unusable result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public override OdRxClass isA() {
    // When a managed subclass overrides isA, the call goes to the entry point with SwigExplicit in
    // its name. Otherwise it goes to the plain isA entry point. The same override test drives
    // SwigDirectorConnect, so the two always agree for a given runtime type.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_isASwigExplicitDomainmodel_StateDefinitionComposition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Picks the native entry point the same way isA does. The protocol class is passed as its
    // handle, and a null protocolClass gives whatever handle OdRxClass.getCPtr produces for null.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_queryXSwigExplicitDomainmodel_StateDefinitionComposition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Static. It hands the entity definition to native code and returns nothing. Errors appear only
  /// through the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public static Domainmodel_StateDefinitionComposition createObject(OdDAI_Model model) {
    // Creates a native instance inside the given model. The result is wrapped with true as the
    // second GetRXObject argument, as cast and the parameterless createObject also do.
    Domainmodel_StateDefinitionComposition ret = Helpers.GetRXObject<Domainmodel_StateDefinitionComposition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static Domainmodel_StateDefinitionComposition cast(OdRxObject pObj) {
    // Asks native code to cast an arbitrary object to this type. The wrapper is then built from
    // whatever pointer the native cast returns.
    Domainmodel_StateDefinitionComposition ret = Helpers.GetRXObject<Domainmodel_StateDefinitionComposition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public override OdDAI_Entity getInstanceType() {
    // Uses the same override test as isA, with the parameterless signature stored in
    // swigMethodTypes16.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_getInstanceTypeSwigExplicitDomainmodel_StateDefinitionComposition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Works on a raw pointer rather than on a wrapper, so it can be called before any wrapper exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Same as the model overload, except that no model is passed to the native side.
  /// </summary>
  public static Domainmodel_StateDefinitionComposition createObject() {
    Domainmodel_StateDefinitionComposition ret = Helpers.GetRXObject<Domainmodel_StateDefinitionComposition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Creates a new native object owned by this wrapper (own flag true) through the IntPtr
  /// constructor. The pending check runs before SwigDirectorConnect, so a failed native
  /// construction throws before any delegates are registered.
  /// </summary>
  public Domainmodel_StateDefinitionComposition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateDefinitionComposition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // The wrapper is handed to DelegateHolder together with the delegates that SwigDirectorConnect
    // has just filled in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_StateDefinitionComposition>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
  

  /// <summary>
  /// Fills delegate slot n only when the runtime type declares its own override matching
  /// swigMethodTypes n. Overloads share a name but not a slot: isInstanceOf uses slots 12 and 13,
  /// isKindOf 14 and 15, testAttr 18 and 19, putAttr 22 and 23. Each slot is told apart by its
  /// parameter-type array.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateDefinitionComposition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateDefinitionComposition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateDefinitionComposition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateDefinitionComposition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateDefinitionComposition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateDefinitionComposition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateDefinitionComposition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateDefinitionComposition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateDefinitionComposition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateDefinitionComposition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateDefinitionComposition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateDefinitionComposition_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateDefinitionComposition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateDefinitionComposition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateDefinitionComposition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateDefinitionComposition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateDefinitionComposition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateDefinitionComposition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateDefinitionComposition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateDefinitionComposition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateDefinitionComposition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateDefinitionComposition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateDefinitionComposition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateDefinitionComposition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateDefinitionComposition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateDefinitionComposition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateDefinitionComposition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateDefinitionComposition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateDefinitionComposition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed in index order, and slots that were not filled go as null. The
    // argument order must match the native connect signature, so adding or reordering a slot means
    // changing the delegate type, the field, the type array and this call together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionComposition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetType() is the runtime type, so the lookup finds the most derived declaration that has
  /// exactly the given parameter types. The call is true only when a class below this one declared
  /// it. For a subclass that overrides isA, DeclaringType is that subclass, so the call returns
  /// true. For a plain instance of this class, DeclaringType is this class or a base, and
  /// IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return (GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_StateDefinitionComposition)));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native-to-managed call path: the incoming pointer is wrapped, the virtual queryX runs
    // (normally the subclass override), and the result goes back as a raw handle.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns only the raw handle. The wrapper passed to OdRxClass.getCPtr is not kept here.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void trampoline. The catch clauses run from the most specific to the most general. Od errors
  /// are passed on through throw_native_OdError, and any other exception becomes its ToString text
  /// passed to throw_native_exception_string, so the exception is reported to native code and not
  /// thrown past this method.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private int SwigDirectorMethoddrawableType() {
    // The managed enum result is cast to int to match the native delegate signature.
    return (int)drawableType();
  }
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }
  /// <summary>
  /// Value-returning trampolines run inside a lambda. Each catch reports the exception to the
  /// native side and then rethrows it, because a Func must end every path with either a return or a
  /// throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
      try {
        // The native side receives only the stub handle returned by OdDbStub.getCPtr for the id.
        HandleRef ret = OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Same reporting pattern as copyFrom. The node pointer is wrapped as an OdGsCache before
  /// setGsNode is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private IntPtr SwigDirectorMethodgsNode() {
    // No try block here, so an exception thrown by gsNode is not converted into a native error by
    // this method.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Runs the same error conversion as copyFrom. arg0 keeps the parameter name from the
      // delegate type.
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport pointer is wrapped before the call, and the uint flags are returned unchanged.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the model that owningModel reports for this instance.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overload, slot 12. The name is passed on unchanged.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Entity-definition overload, slot 13. The pointer is wrapped as an OdDAI_Entity first.
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload of isKindOf, slot 14.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity overload of isKindOf, slot 15, wrapped in the same way as isInstanceOf.
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Reached only when a subclass overrides getInstanceType, because slot 16 is otherwise null.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as id. The attribute value travels back as the raw handle of
  /// the returned OdRxValue.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // By-name overload, slot 18.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Slot 19. This is one of the few trampolines that passes true as the second GetRXObject
    // argument; putAttr__SWIG_1 is another.
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void trampoline with no arguments. It uses the same error conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Mirrors setInverseCounterParts and uses the same error conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value pointer is wrapped directly with the OdRxValue constructor, with false as its
    // flag, instead of through GetRXObject.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Slot 23. The attribute is wrapped with true as its second argument, and the value is wrapped
    // as in the by-name overload.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void trampoline with the same error conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The managed comparison result is cast to int for the native delegate.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and uses the same error conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Unlike copyFromLateImpl, this returns a bool and has no try block.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as id. It returns the handle of the attribute key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Delegate n gives the native callback signature for slot n. Managed wrappers appear as IntPtr,
  /// and strings are passed as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionComposition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionComposition_1();
  public delegate void SwigDelegateDomainmodel_StateDefinitionComposition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StateDefinitionComposition_3();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionComposition_4();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionComposition_5();
  public delegate void SwigDelegateDomainmodel_StateDefinitionComposition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionComposition_7();
  public delegate void SwigDelegateDomainmodel_StateDefinitionComposition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionComposition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionComposition_10();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionComposition_11();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionComposition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionComposition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionComposition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionComposition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionComposition_16();
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionComposition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionComposition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionComposition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateDefinitionComposition_20();
  public delegate void SwigDelegateDomainmodel_StateDefinitionComposition_21();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionComposition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionComposition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateDefinitionComposition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateDefinitionComposition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateDefinitionComposition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionComposition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_StateDefinitionComposition_28();


  /// <summary>
  /// These fields keep the registered delegates reachable for the lifetime of the wrapper. A
  /// delegate handed to native code as a callback must not be collected while native code can still
  /// call it.
  /// </summary>
  private SwigDelegateDomainmodel_StateDefinitionComposition_0 swigDelegate0;
  private SwigDelegateDomainmodel_StateDefinitionComposition_1 swigDelegate1;
  private SwigDelegateDomainmodel_StateDefinitionComposition_2 swigDelegate2;
  private SwigDelegateDomainmodel_StateDefinitionComposition_3 swigDelegate3;
  private SwigDelegateDomainmodel_StateDefinitionComposition_4 swigDelegate4;
  private SwigDelegateDomainmodel_StateDefinitionComposition_5 swigDelegate5;
  private SwigDelegateDomainmodel_StateDefinitionComposition_6 swigDelegate6;
  private SwigDelegateDomainmodel_StateDefinitionComposition_7 swigDelegate7;
  private SwigDelegateDomainmodel_StateDefinitionComposition_8 swigDelegate8;
  private SwigDelegateDomainmodel_StateDefinitionComposition_9 swigDelegate9;
  private SwigDelegateDomainmodel_StateDefinitionComposition_10 swigDelegate10;
  private SwigDelegateDomainmodel_StateDefinitionComposition_11 swigDelegate11;
  private SwigDelegateDomainmodel_StateDefinitionComposition_12 swigDelegate12;
  private SwigDelegateDomainmodel_StateDefinitionComposition_13 swigDelegate13;
  private SwigDelegateDomainmodel_StateDefinitionComposition_14 swigDelegate14;
  private SwigDelegateDomainmodel_StateDefinitionComposition_15 swigDelegate15;
  private SwigDelegateDomainmodel_StateDefinitionComposition_16 swigDelegate16;
  private SwigDelegateDomainmodel_StateDefinitionComposition_17 swigDelegate17;
  private SwigDelegateDomainmodel_StateDefinitionComposition_18 swigDelegate18;
  private SwigDelegateDomainmodel_StateDefinitionComposition_19 swigDelegate19;
  private SwigDelegateDomainmodel_StateDefinitionComposition_20 swigDelegate20;
  private SwigDelegateDomainmodel_StateDefinitionComposition_21 swigDelegate21;
  private SwigDelegateDomainmodel_StateDefinitionComposition_22 swigDelegate22;
  private SwigDelegateDomainmodel_StateDefinitionComposition_23 swigDelegate23;
  private SwigDelegateDomainmodel_StateDefinitionComposition_24 swigDelegate24;
  private SwigDelegateDomainmodel_StateDefinitionComposition_25 swigDelegate25;
  private SwigDelegateDomainmodel_StateDefinitionComposition_26 swigDelegate26;
  private SwigDelegateDomainmodel_StateDefinitionComposition_27 swigDelegate27;
  private SwigDelegateDomainmodel_StateDefinitionComposition_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to pick one overload. An empty array
  /// selects the parameterless overload. They are static and shared by all instances, and index n
  /// belongs to delegate slot n.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
