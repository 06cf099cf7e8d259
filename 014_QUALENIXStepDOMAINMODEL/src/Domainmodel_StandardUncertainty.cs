/*
 * Exposes a native standard-uncertainty entity to managed code and lets managed subclasses
 * override its native virtual methods. Most public methods pass the handle in swigCPtr to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then check SWIGPendingException and rethrow any error
 * the native call recorded. The parameterless constructor creates a native object this wrapper
 * owns and calls SwigDirectorConnect. That method uses SwigDerivedClassHasMethod and the
 * swigMethodTypes arrays to build delegates only for methods a subclass overrides, and hands them
 * to native code. Native code then calls back through the SwigDirectorMethod handlers, and Dispose
 * frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Sdai.sdai;


    /// <summary>
    /// Managed proxy for one native object. The same class serves two roles: callers use it to
    /// reach the native entity, and subclasses derive from it to supply managed versions of the
    /// native virtual methods.
    /// </summary>
    public class Domainmodel_StandardUncertainty : Domainmodel_UncertaintyQualifier {
      /// <summary>
      /// Handle to the native object as this class sees it. The base class receives an upcast
      /// pointer instead, so the two can differ in value while naming the same object. Dispose sets
      /// it to zero, and every wrapper call after that passes a zero handle.
      /// </summary>
      private HandleRef swigCPtr;

    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose will delete the native
    /// object. Pass true only when this wrapper alone is responsible for freeing it, or the object
    /// may be deleted twice or never.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_StandardUncertainty(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the raw handle for passing to native calls. A null wrapper maps to a zero handle
    /// rather than throwing, so an optional argument can be passed as null.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_StandardUncertainty obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locking on this keeps two threads from both seeing ownership set and both deleting.
    /// Ownership is cleared before the delete call, so a second Dispose skips the delete even if
    /// the handle were somehow still set. The handle is zeroed whether or not this wrapper owned
    /// the object, and base.Dispose runs on every call, including repeated ones.
    /// </summary>
    protected override void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if(swigCMemOwn) {
              swigCMemOwn = false;
              DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StandardUncertainty(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }


    /// <summary>
    /// Returns the class-descriptor object the native side keeps for this entity type. It is
    /// fetched by a static call, so no instance is needed. The false passed as the second argument
    /// to GetRXObject differs from the true used by createObject and cast.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a managed subclass overrides isA, that override reaches this method through base.isA().
    /// The explicit native entry point then runs the native class's own implementation. Without it,
    /// the call would go back through the director callback into the override and recurse. Without
    /// an override, the ordinary virtual native call is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
       QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_isASwigExplicitDomainmodel_StandardUncertainty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same override test and explicit-versus-virtual choice as isA. protocolClass goes to
    /// native code as a raw handle, so a null argument reaches it as a zero pointer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
       QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_queryXSwigExplicitDomainmodel_StandardUncertainty(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static initialisation hook that operates on the passed entity definition, not on an
    /// instance. Any native error surfaces as a managed exception through the pending-exception
    /// check.
    /// </summary>
    public static void initEntity(OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_initEntity(OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new instance through native code inside the given model. Compare the parameterless
    /// overload further down, which takes no model. The result is wrapped with true as the second
    /// flag, as cast does.
    /// </summary>
    public static Domainmodel_StandardUncertainty createObject(OdDAI_Model model) {
      Domainmodel_StandardUncertainty ret = Helpers.GetRXObject<Domainmodel_StandardUncertainty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a general OdRxObject to this type on the native side and wraps whatever pointer
    /// comes back. The result is not checked for a zero pointer here.
    /// </summary>
    public static Domainmodel_StandardUncertainty cast(OdRxObject pObj) {
      Domainmodel_StandardUncertainty ret = Helpers.GetRXObject<Domainmodel_StandardUncertainty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the value straight from the native object on every call. No copy is kept in managed
    /// code, so a change made through native code or through setUncertaintyValue shows up at once.
    /// </summary>
    public double getUncertaintyValue() {
      double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_getUncertaintyValue(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes through to the native object immediately. The value is passed unchanged, with no
    /// range or NaN check in this wrapper.
    /// </summary>
    public void setUncertaintyValue(double UncertaintyValue) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_setUncertaintyValue(swigCPtr, UncertaintyValue);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a fresh native object that this wrapper owns. The pending-exception check runs
    /// before the director is connected, so a failed native construction throws before any
    /// callbacks are registered. The delegates must stay reachable while native code may call them.
    /// Instance fields keep them alive as long as this object, and DelegateHolder is also handed
    /// the object.
    /// </summary>
    public Domainmodel_StandardUncertainty() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StandardUncertainty(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      // The return value of this call is discarded.
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    private object locker = new object();
    /// <summary>
    /// Uses the override test and explicit-versus-virtual choice shared with isA, then wraps the
    /// returned native value in a new OdRxValue.
    /// </summary>
    public override OdRxValue getAttr(string attrName) {
      // The native value is wrapped with the ownership flag set to false.
      OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_getAttrSwigExplicitDomainmodel_StandardUncertainty(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition that describes this instance's type, using the same override
    /// test as isA to pick the native entry point.
    /// </summary>
    public override OdDAI_Entity getInstanceType() {
       OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_getInstanceTypeSwigExplicitDomainmodel_StandardUncertainty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores val under the named attribute and returns the native success flag. The value goes
    /// across as its raw handle, so native code reads the caller's value in place. A subclass
    /// override reaches the explicit native entry point through base.putAttr.
    /// </summary>
    public override bool putAttr(string explicitAttrName, OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_putAttrSwigExplicitDomainmodel_StandardUncertainty(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native answer for whether the named attribute currently holds a value. The
    /// string overload of testAttr is the one tested here; the OdDAI_Attribute overload has its own
    /// type array and callback.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_testAttrSwigExplicitDomainmodel_StandardUncertainty(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears the named attribute. Because this method is void, the pending-exception check is the
    /// only way a native failure reaches the caller.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_unsetAttrSwigExplicitDomainmodel_StandardUncertainty(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so it can name the native class behind any pointer before a wrapper for it exists.
    /// It returns whatever string the native side reports for ptr.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Parameterless overload of createObject, calling a different native entry point from the
    /// model-taking one above. The result is wrapped with the same flags.
    /// </summary>
    public static Domainmodel_StandardUncertainty createObject() {
      Domainmodel_StandardUncertainty ret = Helpers.GetRXObject<Domainmodel_StandardUncertainty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// One delegate type per native virtual method, numbered 0 to 28. Each number matches a
    /// swigDelegate field, a swigMethodTypes array and a SwigDirectorMethod handler. Types that
    /// take raw IntPtr parameters receive native pointers that the handler wraps before calling the
    /// managed method.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_StandardUncertainty_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_StandardUncertainty_1();
    public delegate void SwigDelegateDomainmodel_StandardUncertainty_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_StandardUncertainty_3();
    public delegate bool SwigDelegateDomainmodel_StandardUncertainty_4();
    public delegate IntPtr SwigDelegateDomainmodel_StandardUncertainty_5();
    public delegate void SwigDelegateDomainmodel_StandardUncertainty_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_StandardUncertainty_7();
    public delegate void SwigDelegateDomainmodel_StandardUncertainty_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_StandardUncertainty_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_StandardUncertainty_10();
    public delegate IntPtr SwigDelegateDomainmodel_StandardUncertainty_11();
    public delegate bool SwigDelegateDomainmodel_StandardUncertainty_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_StandardUncertainty_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_StandardUncertainty_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_StandardUncertainty_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_StandardUncertainty_16();
    public delegate IntPtr SwigDelegateDomainmodel_StandardUncertainty_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_StandardUncertainty_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_StandardUncertainty_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_StandardUncertainty_20();
    public delegate void SwigDelegateDomainmodel_StandardUncertainty_21();
    public delegate bool SwigDelegateDomainmodel_StandardUncertainty_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_StandardUncertainty_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_StandardUncertainty_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_StandardUncertainty_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_StandardUncertainty_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_StandardUncertainty_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_StandardUncertainty_28();
    /// <summary>
    /// Delegates actually handed to native code. Each field stays null unless SwigDirectorConnect
    /// finds a subclass override for its method, and null fields are passed to native code as they
    /// are.
    /// </summary>
    SwigDelegateDomainmodel_StandardUncertainty_0 swigDelegate0;
    SwigDelegateDomainmodel_StandardUncertainty_1 swigDelegate1;
    SwigDelegateDomainmodel_StandardUncertainty_2 swigDelegate2;
    SwigDelegateDomainmodel_StandardUncertainty_3 swigDelegate3;
    SwigDelegateDomainmodel_StandardUncertainty_4 swigDelegate4;
    SwigDelegateDomainmodel_StandardUncertainty_5 swigDelegate5;
    SwigDelegateDomainmodel_StandardUncertainty_6 swigDelegate6;
    SwigDelegateDomainmodel_StandardUncertainty_7 swigDelegate7;
    SwigDelegateDomainmodel_StandardUncertainty_8 swigDelegate8;
    SwigDelegateDomainmodel_StandardUncertainty_9 swigDelegate9;
    SwigDelegateDomainmodel_StandardUncertainty_10 swigDelegate10;
    SwigDelegateDomainmodel_StandardUncertainty_11 swigDelegate11;
    SwigDelegateDomainmodel_StandardUncertainty_12 swigDelegate12;
    SwigDelegateDomainmodel_StandardUncertainty_13 swigDelegate13;
    SwigDelegateDomainmodel_StandardUncertainty_14 swigDelegate14;
    SwigDelegateDomainmodel_StandardUncertainty_15 swigDelegate15;
    SwigDelegateDomainmodel_StandardUncertainty_16 swigDelegate16;
    SwigDelegateDomainmodel_StandardUncertainty_17 swigDelegate17;
    SwigDelegateDomainmodel_StandardUncertainty_18 swigDelegate18;
    SwigDelegateDomainmodel_StandardUncertainty_19 swigDelegate19;
    SwigDelegateDomainmodel_StandardUncertainty_20 swigDelegate20;
    SwigDelegateDomainmodel_StandardUncertainty_21 swigDelegate21;
    SwigDelegateDomainmodel_StandardUncertainty_22 swigDelegate22;
    SwigDelegateDomainmodel_StandardUncertainty_23 swigDelegate23;
    SwigDelegateDomainmodel_StandardUncertainty_24 swigDelegate24;
    SwigDelegateDomainmodel_StandardUncertainty_25 swigDelegate25;
    SwigDelegateDomainmodel_StandardUncertainty_26 swigDelegate26;
    SwigDelegateDomainmodel_StandardUncertainty_27 swigDelegate27;
    SwigDelegateDomainmodel_StandardUncertainty_28 swigDelegate28;

    /// <summary>
    /// Runs once, from the parameterless constructor. For each of the 29 virtual methods it checks
    /// for a subclass override, and creates the delegate only if one exists. The connect call then
    /// passes all 29 fields in numeric order, so the argument order must match the native side. For
    /// a plain Domainmodel_StandardUncertainty, every check is false and every field is null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_StandardUncertainty_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_StandardUncertainty_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_StandardUncertainty_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_StandardUncertainty_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_StandardUncertainty_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_StandardUncertainty_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_StandardUncertainty_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_StandardUncertainty_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_StandardUncertainty_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_StandardUncertainty_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_StandardUncertainty_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_StandardUncertainty_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_StandardUncertainty_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_StandardUncertainty_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_StandardUncertainty_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_StandardUncertainty_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_StandardUncertainty_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_StandardUncertainty_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_StandardUncertainty_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_StandardUncertainty_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_StandardUncertainty_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_StandardUncertainty_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_StandardUncertainty_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_StandardUncertainty_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_StandardUncertainty_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_StandardUncertainty_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_StandardUncertainty_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_StandardUncertainty_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_StandardUncertainty_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StandardUncertainty_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up the most-derived visible instance method with exactly the given parameter types,
    /// public or not. IsSubclassOf is false for this class itself and for its bases, so the result
    /// is true only when a class below Domainmodel_StandardUncertainty declares the method. For
    /// example, a subclass overriding isA makes the lookup find that subclass's isA, and the check
    /// returns true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StandardUncertainty));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code. It wraps the incoming class pointer, calls the virtual queryX so
    /// the subclass override runs, and returns the result's raw handle. A null result becomes a
    /// zero pointer through getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the descriptor produced by the managed isA override.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks cannot return an error code, so every exception is caught here and reported
    /// to native code instead of crossing the native boundary. The catches are tried top to bottom:
    /// OdEdEmptyInput and OdEdOtherInput first, then OdError, and anything else last as a string
    /// from ToString.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdEmptyInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdOtherInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _odError) {
        DOMAINMODEL_Globals.throw_native_OdError(_odError);
      } catch (Exception _stdext) {
        DOMAINMODEL_Globals.throw_native_exception_string(_stdext.ToString());
      }
    }

    /// <summary>
    /// The managed result is cast to int because the native callback signature in delegate type 3
    /// returns int.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)this.drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return this.isPersistent();
    }

    /// <summary>
    /// Value-returning handlers with a try block report the error to native code and then rethrow.
    /// The rethrow is also required because C# needs every path of a non-void method to return or
    /// throw.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Passes the graphics node to the managed override. Errors are reported to native code the
    /// same way as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        this.setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdEmptyInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdOtherInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _odError) {
        DOMAINMODEL_Globals.throw_native_OdError(_odError);
      } catch (Exception _stdext) {
        DOMAINMODEL_Globals.throw_native_exception_string(_stdext.ToString());
      }
    }

    /// <summary>
    /// Returns a zero pointer when the override returns null, because getCPtr maps null to a zero
    /// handle.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer for the managed override. Exceptions are handled as in the
    /// other void callbacks.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdEmptyInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdOtherInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _odError) {
        DOMAINMODEL_Globals.throw_native_OdError(_odError);
      } catch (Exception _stdext) {
        DOMAINMODEL_Globals.throw_native_exception_string(_stdext.ToString());
      }
    }

    /// <summary>
    /// Returns the override's flags unchanged; there is no try block, unlike the void handlers.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return this.subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the raw handle of the model reported by the managed owningModel.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    /// <summary>
    /// Two overloads of isInstanceOf are registered separately, one taking a name string and one
    /// taking an entity definition. Each has its own type array, 12 and 13, so
    /// SwigDerivedClassHasMethod can find each override on its own.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return this.isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Same split as isInstanceOf: the string and entity-definition forms of isKindOf use type
    /// arrays 14 and 15.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return this.isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the entity definition chosen by the override.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the OdRxValue produced by getAttr. Errors are reported to native
    /// code and then rethrown.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
      HandleRef ret = (OdRxValue.getCPtr(getAttr(attrName)));
      return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Forwards the string form of testAttr directly, with no exception handling.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return this.testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike most handlers, this wraps the incoming attribute pointer with true as the second
    /// GetRXObject argument.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Void callback for setInverseCounterParts, with the same four-stage exception reporting as
    /// copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        this.setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdEmptyInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdOtherInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _odError) {
        DOMAINMODEL_Globals.throw_native_OdError(_odError);
      } catch (Exception _stdext) {
        DOMAINMODEL_Globals.throw_native_exception_string(_stdext.ToString());
      }
    }

    /// <summary>
    /// Same structure as setInverseCounterParts, with the same four-stage exception reporting.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        this.resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdEmptyInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdOtherInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _odError) {
        DOMAINMODEL_Globals.throw_native_OdError(_odError);
      } catch (Exception _stdext) {
        DOMAINMODEL_Globals.throw_native_exception_string(_stdext.ToString());
      }
    }

    /// <summary>
    /// The native value is wrapped with ownership false, matching the flag used in getAttr above.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new OdRxValue(val, false));
    }

    /// <summary>
    /// Wraps both pointers before calling the explicit-attribute overload of putAttr. The attribute
    /// is wrapped with true as the second GetRXObject argument, and the value with ownership false.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    }

    /// <summary>
    /// Void callback for unsetAttr. Errors are converted to native errors rather than propagated.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        this.unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdEmptyInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdOtherInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _odError) {
        DOMAINMODEL_Globals.throw_native_OdError(_odError);
      } catch (Exception _stdext) {
        DOMAINMODEL_Globals.throw_native_exception_string(_stdext.ToString());
      }
    }

    /// <summary>
    /// Casts the comparison result to int for the native signature of delegate type 25. The other
    /// instance is wrapped before the call.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Passes the other instance to copyFromLateImpl and reports any exception to native code.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _odEdEmptyInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdEmptyInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _odEdOtherInput) {
        DOMAINMODEL_Globals.throw_native_OdError(_odEdOtherInput);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _odError) {
        DOMAINMODEL_Globals.throw_native_OdError(_odError);
      } catch (Exception _stdext) {
        DOMAINMODEL_Globals.throw_native_exception_string(_stdext.ToString());
      }
    }

    /// <summary>
    /// Returns the override's boolean directly, with no exception handling.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the key collection from the override. Errors are reported and then
    /// rethrown, as in getAttr.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
      HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Exact parameter-type lists given to GetMethod, so each lookup picks one overload. Index N
    /// matches delegate N. An empty array selects the parameterless overload. Arrays 17 and 18 are
    /// both a single string but are used with different method names, getAttr and testAttr, so they
    /// do not clash.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] {  };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] {  };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[] {  };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[] {  };
    private static Type[] swigMethodTypes11 = new Type[] {  };
    private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[] {  };
    private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[] {  };
    private static Type[] swigMethodTypes21 = new Type[] {  };
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[] {  };

  }
}
