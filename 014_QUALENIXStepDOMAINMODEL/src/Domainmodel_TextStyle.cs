/*
 * Wraps a native text-style instance, with a font size, a mirror placement and a text colour, so
 * managed code can create, cast, read and write it through P/Invoke calls on
 * DOMAINMODEL_GlobalsPINVOKE. After each native call the wrapper checks a pending-exception slot
 * and rethrows what it finds as a managed exception. Reflection finds which virtual methods a
 * managed subclass overrides. The parameterless constructor then gives native code one delegate
 * per overridden method, so native callbacks reach those overrides. The wrapper's virtual methods
 * switch to the ...SwigExplicit... entry points for overridden members. The native handle, the
 * ownership flag from the base and the delegate fields are the state these paths share.
 */
namespace QUALENIX.Step.DOMAINMODEL {using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
/// <summary>
/// Managed face of one native object. It can be built around an existing native pointer, which
/// connects no callbacks, or created fresh by the parameterless constructor, which does connect
/// them.
/// </summary>
public class Domainmodel_TextStyle : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object typed as this class. The base class keeps its own upcast pointer.
  /// Dispose resets this to a zero handle, and every later native call then receives a null
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields swigDelegate0 to swigDelegate28 keep the callback delegates reachable for as long as
  /// this wrapper lives, so the garbage collector cannot reclaim a delegate that native code may
  /// still call. A slot stays null when the runtime type does not override the matching method.
  /// </summary>
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_0 swigDelegate0;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_1 swigDelegate1;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_2 swigDelegate2;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_3 swigDelegate3;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_4 swigDelegate4;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_5 swigDelegate5;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_6 swigDelegate6;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_7 swigDelegate7;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_8 swigDelegate8;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_9 swigDelegate9;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_10 swigDelegate10;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_11 swigDelegate11;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_12 swigDelegate12;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_13 swigDelegate13;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_14 swigDelegate14;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_15 swigDelegate15;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_16 swigDelegate16;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_17 swigDelegate17;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_18 swigDelegate18;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_19 swigDelegate19;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_20 swigDelegate20;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_21 swigDelegate21;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_22 swigDelegate22;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_23 swigDelegate23;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_24 swigDelegate24;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_25 swigDelegate25;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_26 swigDelegate26;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_27 swigDelegate27;
  private global::QUALENIX.Step.DOMAINMODEL.Domainmodel_TextStyle.SwigDelegateDomainmodel_TextStyle_28 swigDelegate28;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer without registering any callbacks. cMemoryOwn goes to the
  /// base and decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_TextStyle(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle of obj. A null obj becomes a zero handle instead of a
  /// NullReferenceException, so the native side receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_TextStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs under lock(this) so that two concurrent Dispose calls cannot both delete the native
  /// object. base.Dispose runs every time, even when the handle is already zero.
  /// </summary>
  protected override void Dispose(System.Boolean disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete. A second Dispose, or one reached through the
          // base, therefore never deletes the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TextStyle(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. A wrapper that
        // borrowed the pointer drops it without deleting it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Returns the class descriptor shared by every instance of this type. It needs no instance, so
  /// it is static and takes no handle.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_desc(), false, true);
    // Native code records an error here instead of throwing across the boundary. The check turns
    // that error into a managed exception, so ret is discarded whenever an error is pending.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
    return ret;
  }
  /// <summary>
  /// Uses the explicit native entry when a subclass overrides isA, and the plain virtual entry
  /// otherwise.
  /// </summary>
  public override OdRxClass isA()  {
    // SwigDerivedClassHasMethod runs a reflection lookup on each call, so this choice is made
    // again for every call.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_isASwigExplicitDomainmodel_TextStyle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
    return ret;
    }
  /// <summary>
  /// Same choice as isA, keyed by swigMethodTypes0, which matches the OdRxClass overload. A null
  /// protocolClass is passed on as a zero handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass)  {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_queryXSwigExplicitDomainmodel_TextStyle(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
    return ret;
    }
  /// <summary>
  /// Static: it hands the entity's handle to native code and returns nothing. A null entity becomes
  /// a zero handle through getCPtr.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
}
  /// <summary>
  /// Creates the native object inside model, using the native overload that takes a model. Unlike
  /// desc and isA, it wraps the result with true as the second GetRXObject argument.
  /// </summary>
  public static Domainmodel_TextStyle createObject(OdDAI_Model model) {
    Domainmodel_TextStyle ret = Helpers.GetRXObject<Domainmodel_TextStyle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
    return ret;
  }
  /// <summary>
  /// The native side performs the cast on pObj's pointer. A null pObj reaches it as a zero handle,
  /// and the result is wrapped with the same arguments as createObject.
  /// </summary>
  public static Domainmodel_TextStyle cast(OdRxObject pObj) {
    Domainmodel_TextStyle ret = Helpers.GetRXObject<Domainmodel_TextStyle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
    return ret;
  }
  /// <summary>
  /// Reads the native double as it is, with no conversion or range check on the managed side.
  /// </summary>
  public double getFontSize() {
    double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_getFontSize(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
    return ret;
  }

  /// <summary>
  /// Passes FontSize straight through. Any validation or rejection comes back only through the
  /// pending-exception check.
  /// </summary>
  public void setFontSize(double FontSize) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_setFontSize(swigCPtr, FontSize);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
}
  /// <summary>
  /// Wraps the returned pointer in a new OdDAIObjectId, with false as its second constructor
  /// argument, on each call.
  /// </summary>
  public OdDAIObjectId getMirrorPlacement() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_getMirrorPlacement(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
    return ret;
  }

  /// <summary>
  /// Sends only the handle of MirrorPlacement. A null id reaches native code as a zero handle.
  /// </summary>
  public void setMirrorPlacement(OdDAIObjectId MirrorPlacement) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_setMirrorPlacement(swigCPtr, OdDAIObjectId.getCPtr(MirrorPlacement));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
}
  /// <summary>
  /// Same pattern as getMirrorPlacement: a new OdDAIObjectId wrapper is built around the native
  /// result on each call.
  /// </summary>
  public OdDAIObjectId getTextColour() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_getTextColour(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
    return ret;
  }

  /// <summary>
  /// Same handle passing as setMirrorPlacement. A null TextColour becomes a zero handle.
  /// </summary>
  public void setTextColour(OdDAIObjectId TextColour) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_setTextColour(swigCPtr, OdDAIObjectId.getCPtr(TextColour));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
}
  /// <summary>
  /// Creates a new native object and owns it, because true goes to the pointer constructor.
  /// Callbacks are connected only after the pending-exception check, since SwigDirectorConnect
  /// passes swigCPtr to native code and so needs the object to exist.
  /// </summary>
  public Domainmodel_TextStyle() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TextStyle(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
    // The reflection checks run on GetType(), so a subclass's overrides are already visible here
    // even though the subclass constructor body has not run yet.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The return value of GetCurrentTransaction is not stored.
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same explicit-or-plain choice as isA, keyed by swigMethodTypes17, which matches
  /// getAttr(string).
  /// </summary>
  public override OdRxValue getAttr(string attrName)  {
    // The value wrapper is built with false, so disposing it does not free the native value.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_getAttrSwigExplicitDomainmodel_TextStyle(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
  /// <summary>
  /// Uses the explicit entry when a subclass overrides getInstanceType; otherwise the call goes
  /// through native virtual dispatch.
  /// </summary>
  public override OdDAI_Entity getInstanceType()  {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_getInstanceTypeSwigExplicitDomainmodel_TextStyle(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
    return ret;
    }
  /// <summary>
  /// The bool comes straight from native code. A null val is sent as a zero handle through
  /// OdRxValue.getCPtr.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val)  {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_putAttrSwigExplicitDomainmodel_TextStyle(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
    return ret;
    }
  /// <summary>
  /// Keyed by swigMethodTypes18, so only an override with the string parameter counts. An override
  /// of the OdDAI_Attribute overload does not change this choice.
  /// </summary>
  public override bool testAttr(string explicitAttrName)  {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_testAttrSwigExplicitDomainmodel_TextStyle(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
    return ret;
    }
  /// <summary>
  /// Unlike the other wrappers, it chooses with if/else, because there is no return value to pick
  /// with a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
  if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_unsetAttrSwigExplicitDomainmodel_TextStyle(swigCPtr, explicitAttrName);
  else {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_unsetAttr(swigCPtr, explicitAttrName);
  }
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
}
  /// <summary>
  /// Static and protected. It takes a raw pointer instead of a wrapper, so it works before any
  /// managed object exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
  throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}
    return ret;
  }
  /// <summary>
  /// Overload with no model: it calls the __SWIG_1 native entry, and the result is wrapped like the
  /// model overload.
  /// </summary>
  public static Domainmodel_TextStyle createObject() {
    Domainmodel_TextStyle ret = Helpers.GetRXObject<Domainmodel_TextStyle>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) {
throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each virtual method that the runtime type overrides. Slots left
  /// null are passed to native code as null in the final call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_TextStyle_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_TextStyle_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_TextStyle_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_TextStyle_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_TextStyle_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_TextStyle_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_TextStyle_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_TextStyle_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_TextStyle_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_TextStyle_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_TextStyle_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_TextStyle_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each fill two slots. The two slots are told
    // apart only by their parameter-type arrays, for example swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity).
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_TextStyle_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_TextStyle_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_TextStyle_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_TextStyle_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_TextStyle_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_TextStyle_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_TextStyle_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_TextStyle_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_TextStyle_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_TextStyle_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_TextStyle_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_TextStyle_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_TextStyle_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_TextStyle_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_TextStyle_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_TextStyle_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_TextStyle_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Arguments go in slot order 0 to 28, and the native side reads them by position. Adding or
    // moving a slot means changing the delegate types, the type arrays and this argument list
    // together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TextStyle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, searching public
  /// and non-public instance members. It relies on each name and type list matching some method
  /// visible on that type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict. For a plain Domainmodel_TextStyle the found method is declared here
    // or in a base, so the result is false. For a subclass that overrides getAttr(string),
    // DeclaringType is the subclass and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TextStyle));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. It wraps the incoming pointer, makes a virtual call that reaches the
  /// managed override, and returns the raw handle of the result. A null result becomes IntPtr.Zero
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not cross back into native code. Each catch reports the exception
  /// through DOMAINMODEL_Globals and then returns normally. The specific OdEd types come first,
  /// then OdError, and the last catch passes any other exception as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    {
      try {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  }

  /// <summary>
  /// The cast calls drawableType as declared on OdGiDrawable. The enum result goes back to native
  /// code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks run in a Func so that each catch can report the error and then
  /// rethrow. The rethrow ends every path, which the compiler needs because the lambda must return
  /// an IntPtr or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(()=>{
      try {
        System.Runtime.InteropServices.HandleRef __ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return __ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Same catch sequence as the copyFrom callback. The GsCache pointer is wrapped before it reaches
  /// the drawable's setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    {
      try {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  }

  /// <summary>
  /// A null gsNode result goes back to native code as IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw on this object through virtual dispatch, wrapping the viewport pointer
  /// first. Errors are reported the same way as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    {
      try {
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  }

  /// <summary>
  /// Wraps vd and returns the uint flags from the override without a try/catch, unlike the void
  /// callbacks.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast calls owningModel as declared on OdDAI_OdDAIObjectSDAI. A null model goes back as a
  /// zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload for slot 13: the entity definition arrives as a pointer and is wrapped before the
  /// check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Overload for slot 15, the pointer counterpart of the string-keyed isKindOf in slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Runs the managed getAttr through OdDAI_OdDAIObjectSDAI and hands back the raw handle of the
  /// OdRxValue it returns. It reports errors and rethrows in the same way as the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(()=>{
      try {
        System.Runtime.InteropServices.HandleRef __ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return __ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } ).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, it wraps the attribute pointer with true as the second GetRXObject
  /// argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    {
      try {
        // Calls the virtual method, so the subclass override runs. This callback exists only when
        // that override was found.
        setInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    {
      try {
        resetInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  }

  /// <summary>
  /// As in the getAttr wrapper, the OdRxValue here is built with false, so the native caller keeps
  /// its value. A virtual call dispatches putAttr to the subclass override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Overload for slot 23: both pointers are wrapped, the explicit attribute with true and the
  /// value with false, before the managed putAttr(OdDAI_ExplicitAttribute, OdRxValue) is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    {
      try {
        // Virtual dispatch reaches the subclass override, not the unsetAttr wrapper above, which
        // would call back into native code.
        unsetAttr(explicitAttrName);
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  }

  /// <summary>
  /// The comparison result is cast to int before it returns to native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    {
      try {
        copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func pattern as id: any exception is reported to native code and rethrown. A null
  /// collection is returned as IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(()=>{
      try {
        System.Runtime.InteropServices.HandleRef __ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return __ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Callback signatures in slot order. Delegate n pairs with swigDelegaten and swigMethodTypesn,
  /// and pointers travel as IntPtr so the managed side can wrap them.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_TextStyle_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_TextStyle_1();
  public delegate void SwigDelegateDomainmodel_TextStyle_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_TextStyle_3();
  public delegate bool SwigDelegateDomainmodel_TextStyle_4();
  public delegate IntPtr SwigDelegateDomainmodel_TextStyle_5();
  public delegate void SwigDelegateDomainmodel_TextStyle_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_TextStyle_7();
  public delegate void SwigDelegateDomainmodel_TextStyle_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_TextStyle_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_TextStyle_10();
  public delegate IntPtr SwigDelegateDomainmodel_TextStyle_11();
  public delegate bool SwigDelegateDomainmodel_TextStyle_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_TextStyle_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_TextStyle_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_TextStyle_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_TextStyle_16();
  public delegate IntPtr SwigDelegateDomainmodel_TextStyle_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_TextStyle_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_TextStyle_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_TextStyle_20();
  public delegate void SwigDelegateDomainmodel_TextStyle_21();
  public delegate bool SwigDelegateDomainmodel_TextStyle_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_TextStyle_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_TextStyle_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_TextStyle_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_TextStyle_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_TextStyle_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_TextStyle_28();

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod. They are static and shared by all
  /// instances. An empty array matches only the parameterless overload of a name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Two-parameter list. The order string, then OdRxValue, must match the override's parameters
  /// exactly, or GetMethod will not find it.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}
}
