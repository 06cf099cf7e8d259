/*
 * Wraps a native contact feature definition object for managed code and lets managed subclasses
 * override its virtual methods so that native callers reach those overrides. The static members
 * and the instance calls forward to DOMAINMODEL_GlobalsPINVOKE entry points. They turn any
 * returned pointer into a wrapper through Helpers.GetRXObject, then rethrow any error the native
 * side left pending. The parameterless constructor creates a native object that this wrapper owns
 * and then registers callbacks: reflection finds which virtual methods a derived class declares, a
 * delegate is made only for those, and all delegate slots go to native code in one connect call.
 * Each callback turns native pointers into wrappers, calls the managed method and hands a raw
 * handle back. Dispose deletes the native object once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Keeps its own HandleRef to the native object alongside the handle held by the base class, so
  /// calls made at this level use this class's pointer while inherited members use the upcast one.
  /// </summary>
  public class Domainmodel_ContactFeatureDefinition : Domainmodel_ShapeFeatureDefinition {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_ContactFeatureDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
      // Stores this object as the HandleRef wrapper so the managed object stays reachable for the
      // duration of any P/Invoke call that is passed this handle.
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_ContactFeatureDefinition obj) {
      // A null wrapper maps to a zero handle, so native code receives a null pointer instead of
      // the call failing in managed code.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  
    /// <summary>
    /// Called from Dispose() or a finalizer through the base class. It checks only the handle and
    /// the ownership flag here, not the disposing argument.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Locks on the instance so that two threads disposing at once cannot both pass the handle
      // check and delete the native object twice.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so a re-entrant or repeated call finds
            // ownership already given up and does not delete again.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ContactFeatureDefinition(swigCPtr);
          }
          // Zeroing the handle makes every later Dispose skip this block. A wrapper that never
          // owned the object still drops its pointer here without deleting anything.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs on every call, including repeat calls on an already zeroed handle, so the base
        // class can release its own upcast handle.
        base.Dispose(disposing);
      }
    }
  
    public new static OdRxClass desc() {
      // Returns the runtime class descriptor of this native type. `new` hides the base class's
      // static desc, so the compile-time type chosen for the call decides which descriptor comes
      // back.
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_desc(), false, true);
      // Native errors are not thrown across the P/Invoke boundary. They are recorded as pending
      // and turned into a managed exception here, right after the call returns and before the
      // result is used.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public override OdRxClass isA() {
      // When a derived managed class overrides isA, its base call arrives here. The explicitly
      // qualified native entry then runs this class's own native implementation instead of
      // dispatching virtually, which would reach the managed override again and recurse without
      // end. Without an override, the ordinary virtual entry is used.
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_isASwigExplicitDomainmodel_ContactFeatureDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public override OdRxObject queryX(OdRxClass protocolClass) {
      // Same dispatch choice as isA, keyed on the queryX(OdRxClass) signature. A null
      // protocolClass becomes a zero handle through OdRxClass.getCPtr.
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_queryXSwigExplicitDomainmodel_ContactFeatureDefinition(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public static void initEntity(OdDAI_Entity entity) {
      // A static pass-through that applies this class's native entity initialization to the given
      // entity definition. It returns nothing, so failure shows up only as the pending exception
      // rethrown below.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_initEntity(OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public new static Domainmodel_ContactFeatureDefinition createObject(OdDAI_Model model) {
      // Creates the native instance inside the given model. The result is wrapped through
      // GetRXObject with the same flags as cast, unlike the descriptor calls, which pass false as
      // the second flag.
      Domainmodel_ContactFeatureDefinition ret = Helpers.GetRXObject<Domainmodel_ContactFeatureDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public new static Domainmodel_ContactFeatureDefinition cast(OdRxObject pObj) {
      // Asks native code to cast pObj to this type and wraps the returned pointer. What comes back
      // when pObj is of another type depends on the native cast and Helpers.GetRXObject.
      Domainmodel_ContactFeatureDefinition ret = Helpers.GetRXObject<Domainmodel_ContactFeatureDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public override OdDAI_Entity getInstanceType() {
      // Same override-aware dispatch as isA, using swigMethodTypes16, the empty signature.
      OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_getInstanceTypeSwigExplicitDomainmodel_ContactFeatureDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    protected static string getRealClassName(IntPtr ptr) {
      // Takes a raw pointer rather than a wrapper, so the concrete native class name can be read
      // before any managed wrapper exists for that pointer.
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public new static Domainmodel_ContactFeatureDefinition createObject() {
      // The overload without a model. It calls a separate native entry point and wraps the result
      // like the overload that takes a model.
      Domainmodel_ContactFeatureDefinition ret = Helpers.GetRXObject<Domainmodel_ContactFeatureDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Creates a new native object and chains to the pointer constructor with ownership set to
    /// true, so Dispose will delete it.
    /// </summary>
    public Domainmodel_ContactFeatureDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ContactFeatureDefinition(), true) {
      // Checked before the callbacks are connected, so a failed native construction throws here
      // without registering delegates for an unusable pointer.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after the chained constructor, because connecting passes swigCPtr, which is set
      // only there.
      SwigDirectorConnect();
      // Hands this object, and through it the delegate fields just filled, to DelegateHolder.
      DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ContactFeatureDefinition>(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
  
    /// <summary>
    /// Builds one delegate for each virtual method that a derived class declares. Slots for methods
    /// a subclass does not override keep their null default and are passed as null. For a plain
    /// instance of this exact class, every check is false and all 29 slots are null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_ContactFeatureDefinition_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_ContactFeatureDefinition_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_ContactFeatureDefinition_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_ContactFeatureDefinition_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_ContactFeatureDefinition_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_ContactFeatureDefinition_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_ContactFeatureDefinition_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_ContactFeatureDefinition_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_ContactFeatureDefinition_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_ContactFeatureDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_ContactFeatureDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_ContactFeatureDefinition_11(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. The separate type
      // arrays keep an override of one overload from wiring up the callback of the other.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_ContactFeatureDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_ContactFeatureDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_ContactFeatureDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_ContactFeatureDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_ContactFeatureDefinition_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_ContactFeatureDefinition_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_ContactFeatureDefinition_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_ContactFeatureDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_ContactFeatureDefinition_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_ContactFeatureDefinition_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_ContactFeatureDefinition_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_ContactFeatureDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_ContactFeatureDefinition_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_ContactFeatureDefinition_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_ContactFeatureDefinition_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_ContactFeatureDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_ContactFeatureDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Argument order must match slots 0 to 28 exactly. Each swigDelegateN belongs to
      // swigMethodTypesN and to delegate type _N, so adding a method means changing all four
      // places together.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }
  
    /// <summary>
    /// Returns true only when the runtime type's method with exactly these parameter types is
    /// declared in a strict subclass. For example, a class that derives from this one and overrides
    /// isA gets that class as DeclaringType, so the result is true. Without an override,
    /// DeclaringType is this class or an ancestor, and IsSubclassOf returns false for both.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Exact parameter types from methodTypes choose among overloads. Searching both public and
      // non-public instance members lets protected overrides count.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ContactFeatureDefinition));
      return hasDerivedMethod;
    }
  
    /// <summary>
    /// Native code calls this when a subclass overrides queryX. The raw pointer is wrapped, the
    /// virtual call reaches the override, and the wrapper returned by the override is unwrapped to
    /// its handle. A null result becomes a zero handle.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }
  
    /// <summary>
    /// Unwraps the descriptor returned by the override. This callback has no exception translation,
    /// so whatever the override throws leaves the callback unchanged.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }
  
    /// <summary>
    /// A void callback: a managed exception is caught and reported to native code instead of being
    /// rethrown, so nothing escapes into the native caller as a managed exception.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput ex) {
        // OdEdEmptyInput and OdEdOtherInput have their own handlers ahead of OdError. Each typed
        // handler passes the exception object itself to throw_native_OdError.
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        // Any other managed exception reaches native code only as the text from e.ToString().
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    private int SwigDirectorMethoddrawableType() {
      // The drawable type comes back as an enum from the managed call and is cast to int to match
      // the delegate's int return.
      return (int) ((OdGiDrawable)this).drawableType();
    }
  
    private bool SwigDirectorMethodisPersistent() {
      return ((OdGiDrawable)this).isPersistent();
    }
  
    private IntPtr SwigDirectorMethodid() {
      // The body is wrapped in a lambda so that each catch can report the error and then rethrow.
      // A method returning IntPtr needs every path to return or throw, and the rethrow satisfies
      // that after the native error is raised.
      return ((Func<IntPtr>)(() => {
        try {
          HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
          return ret.Handle;
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          // Rethrows the original managed exception after reporting it, so the callback never
          // returns a made-up handle.
          throw;
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw;
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw;
        }
      }))();
    }
  
    /// <summary>
    /// A void callback with the same four-way exception translation as copyFrom. A null pGsNode is
    /// wrapped through GetRXObject like any other pointer.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
    }
  
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    /// <summary>
    /// Wraps the viewport draw pointer for the managed call. The uint flags return unchanged, and
    /// this callback does no exception translation.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }
  
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((OdGiDrawable)this).subRegenSupportFlags();
    }
  
    private IntPtr SwigDirectorMethodowningModel() {
      // The model is read through the OdDAI_OdDAIObjectSDAI view of this object and unwrapped. A
      // null model becomes a zero handle.
      return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }
  
    /// <summary>
    /// The string overloads of isInstanceOf and isKindOf take the name as marshaled text, while the
    /// IntPtr overloads wrap an entity definition first. Each has its own delegate slot.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }
  
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }
  
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }
  
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }
  
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }
  
    /// <summary>
    /// Returns the handle of the OdRxValue produced by getAttr, using the same lambda-and-rethrow
    /// pattern as id, so failures are reported to native code and also rethrown.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return ((Func<IntPtr>)(() => {
        try {
          HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return ret.Handle;
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw;
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw;
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw;
        }
      }))();
    }
  
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }
  
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      // Unlike most callbacks here, this one passes true as the second GetRXObject flag when
      // wrapping the attribute. putAttr__SWIG_1 does the same for its explicit attribute.
      return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }
  
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      // The incoming value pointer is wrapped with ownership set to false, following the (pointer,
      // memory-own) constructor pattern this class also uses. Disposing the temporary wrapper
      // therefore does not delete the native value. The bool result passes straight back.
      return putAttr(explicitAttrName, new OdRxValue(val, false));
    }
  
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      // Same value handling as the string overload. The explicit attribute is wrapped instead of
      // being passed as a name.
      return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    }
  
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      // The comparison result comes back as an enum or numeric type and is cast to int for the
      // delegate.
      return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
  
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }
  
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
  
    /// <summary>
    /// Unwraps the key collection from getDynamicAttributesKeyData, with the same
    /// report-then-rethrow handling as getAttr.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return ((Func<IntPtr>)(() => {
        try {
          HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return ret.Handle;
        } catch (OdEdEmptyInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw;
        } catch (OdEdOtherInput ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw;
        } catch (OdError ex) {
          DOMAINMODEL_Globals.throw_native_OdError(ex);
          throw;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw;
        }
      }))();
    }
  
    /// <summary>
    /// Delegate signatures as seen from native code: objects travel as IntPtr, names as strings,
    /// and enums as int or uint. Each signature matches the SwigDirectorMethod whose slot index it
    /// shares.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinition_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinition_1();
    public delegate void SwigDelegateDomainmodel_ContactFeatureDefinition_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_ContactFeatureDefinition_3();
    public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinition_4();
    public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinition_5();
    public delegate void SwigDelegateDomainmodel_ContactFeatureDefinition_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinition_7();
    public delegate void SwigDelegateDomainmodel_ContactFeatureDefinition_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_ContactFeatureDefinition_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_ContactFeatureDefinition_10();
    public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinition_11();
    public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinition_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinition_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinition_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinition_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinition_16();
    public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinition_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinition_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinition_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_ContactFeatureDefinition_20();
    public delegate void SwigDelegateDomainmodel_ContactFeatureDefinition_21();
    public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinition_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinition_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_ContactFeatureDefinition_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ContactFeatureDefinition_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_ContactFeatureDefinition_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinition_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinition_28();

    /// <summary>
    /// These fields stay null unless SwigDirectorConnect finds an override. A non-null field keeps
    /// its delegate reachable for as long as this object is, which matters because native code
    /// holds only the function pointer.
    /// </summary>
    private SwigDelegateDomainmodel_ContactFeatureDefinition_0 swigDelegate0;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_1 swigDelegate1;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_2 swigDelegate2;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_3 swigDelegate3;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_4 swigDelegate4;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_5 swigDelegate5;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_6 swigDelegate6;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_7 swigDelegate7;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_8 swigDelegate8;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_9 swigDelegate9;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_10 swigDelegate10;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_11 swigDelegate11;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_12 swigDelegate12;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_13 swigDelegate13;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_14 swigDelegate14;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_15 swigDelegate15;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_16 swigDelegate16;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_17 swigDelegate17;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_18 swigDelegate18;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_19 swigDelegate19;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_20 swigDelegate20;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_21 swigDelegate21;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_22 swigDelegate22;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_23 swigDelegate23;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_24 swigDelegate24;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_25 swigDelegate25;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_26 swigDelegate26;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_27 swigDelegate27;
    private SwigDelegateDomainmodel_ContactFeatureDefinition_28 swigDelegate28;
    /// <summary>
    /// Parameter type lists that SwigDerivedClassHasMethod uses to find the exact overload. An
    /// empty array selects the parameterless overload. They are static, so all instances share
    /// them.
    /// </summary>
    static private Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
    static private Type[] swigMethodTypes1 = new Type[] {  };
    static private Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
    static private Type[] swigMethodTypes3 = new Type[] {  };
    static private Type[] swigMethodTypes4 = new Type[] {  };
    static private Type[] swigMethodTypes5 = new Type[] {  };
    static private Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
    static private Type[] swigMethodTypes7 = new Type[] {  };
    static private Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
    static private Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
    static private Type[] swigMethodTypes10 = new Type[] {  };
    static private Type[] swigMethodTypes11 = new Type[] {  };
    static private Type[] swigMethodTypes12 = new Type[] { typeof(string) };
    static private Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
    static private Type[] swigMethodTypes14 = new Type[] { typeof(string) };
    static private Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
    static private Type[] swigMethodTypes16 = new Type[] {  };
    static private Type[] swigMethodTypes17 = new Type[] { typeof(string) };
    static private Type[] swigMethodTypes18 = new Type[] { typeof(string) };
    static private Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
    static private Type[] swigMethodTypes20 = new Type[] {  };
    static private Type[] swigMethodTypes21 = new Type[] {  };
    static private Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
    static private Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
    static private Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    static private Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    static private Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    static private Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    static private Type[] swigMethodTypes28 = new Type[] {  };
    /// <summary>
    /// Pointer to the native object as this class sees it. Dispose zeroes it, after which getCPtr
    /// on this wrapper yields a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();
  }

}
