/*
 * Wraps a native leader-line object that joins one annotation to another and lets a managed
 * subclass override its virtual methods. The constructors hold the native pointer, getCPtr hands
 * it to other wrappers, and Dispose frees it only when this wrapper owns it. The public wrapper
 * methods call a native entry point and then raise any exception the native side left pending. The
 * no-argument constructor checks which virtual methods a subclass overrides and registers only
 * those as callbacks with the native object. Each callback turns native pointers into managed
 * wrappers, runs the override and returns a handle, reporting managed exceptions back to the
 * native side.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// Each piece of state declared here is tied to one native object. That object is reached through
  /// swigCPtr, and the base class holds the same object through the pointer produced by the upcast
  /// entry point.
  /// </summary>
  public class Domainmodel_AnnotationToAnnotationLeaderLine : Domainmodel_LeaderLine {
    /// <summary>
    /// The native pointer as this class sees it, passed to every entry point named for this class.
    /// It is set to a zero handle after Dispose, which is how a second Dispose call knows there is
    /// nothing left to free.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// Wraps an existing native pointer without allocating anything. The base constructor receives
    /// the pointer converted by the upcast entry point plus the ownership flag, while this class
    /// keeps the unconverted pointer. Unlike the public constructor, this path never registers
    /// callbacks, so wrappers built from an existing pointer do not route native virtual calls back
    /// to managed overrides.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_AnnotationToAnnotationLeaderLine(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_SWIGUpcast(cPtr), cMemoryOwn) {
      // The HandleRef references this wrapper, so the wrapper stays reachable while the handle is
      // in use during a native call.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives other wrappers the native pointer to pass to entry points. A null argument yields a
    /// zero handle instead of a NullReferenceException, so the native side receives a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AnnotationToAnnotationLeaderLine obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Frees the native object under a lock on this wrapper, so two threads cannot both pass the
    /// ownership check and delete it twice.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Only a wrapper that owns its native object deletes it. Wrappers that were created over
          // a borrowed pointer just drop their handle.
          if(swigCMemOwn) {
            // The flag is cleared before the native delete runs, so a re-entrant Dispose during
            // the delete finds it false and skips a second delete.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnnotationToAnnotationLeaderLine(swigCPtr);
          }
          // Zeroing the handle makes any later Dispose skip both branches above.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base still runs its own cleanup on every call, including calls where this class's
        // handle was already zero.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the native class descriptor for this type. The "new" keyword hides the base class's
    /// static descriptor, so the result depends on the compile-time type used in the call.
    /// </summary>
    static new public global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_desc(), false, true);
      // The native side records an error instead of throwing across the boundary. This check
      // rethrows it as a managed exception before an invalid result can be returned.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports the runtime class of the native object. When a subclass overrides isA, the call goes
    /// to the entry point named Explicit for this class, so a base call from the override reaches
    /// this class's native implementation. Otherwise the plain entry point is used.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // SwigDerivedClassHasMethod returns false when the runtime type is exactly this class, so a
      // plain instance always takes the second entry point.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_isASwigExplicitDomainmodel_AnnotationToAnnotationLeaderLine(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native object for a protocol extension of the given class. It follows the same
    /// override test as isA, using signature index 0. A null protocolClass reaches the native side
    /// as a zero pointer through OdRxClass.getCPtr.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_queryXSwigExplicitDomainmodel_AnnotationToAnnotationLeaderLine(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static hook that hands an entity definition to the native side for this type. A null entity
    /// becomes a zero pointer through getCPtr.
    /// </summary>
    static new public void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native instance inside the given model and wraps it. A null model reaches the
    /// native side as a zero pointer. The first flag passed to GetRXObject is true here, as it is
    /// in cast, while desc, isA, queryX and getInstanceType pass false.
    /// </summary>
    new public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnnotationToAnnotationLeaderLine createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnnotationToAnnotationLeaderLine ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnnotationToAnnotationLeaderLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a general object to this type on the native side and wraps the result. A null pObj
    /// is passed as a zero pointer.
    /// </summary>
    new public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnnotationToAnnotationLeaderLine cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnnotationToAnnotationLeaderLine ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnnotationToAnnotationLeaderLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition that describes this instance. A subclass override is detected
    /// with signature index 16 and routed to the Explicit entry point, as in isA.
    /// </summary>
    public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_getInstanceTypeSwigExplicitDomainmodel_AnnotationToAnnotationLeaderLine(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the native class name for a raw pointer, without building a wrapper first. The "new"
    /// keyword hides the base class's member of the same name.
    /// </summary>
    new protected static global::System.String getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a native instance through a second entry point that takes no model, and wraps it the
    /// same way as the overload above.
    /// </summary>
    new public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnnotationToAnnotationLeaderLine createObject() {
      global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnnotationToAnnotationLeaderLine ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AnnotationToAnnotationLeaderLine>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Allocates a fresh native object and takes ownership of it by passing true to the pointer
    /// constructor. This is the only constructor that connects callbacks, so subclasses that
    /// override virtual methods must be created through it.
    /// </summary>
    public Domainmodel_AnnotationToAnnotationLeaderLine() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnnotationToAnnotationLeaderLine(), true) {
      // The allocation error, if any, is raised before any callback is registered for a native
      // object that may not exist.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // This must run after the pointer constructor has set swigCPtr, because the connect call
      // passes that handle to the native side.
      SwigDirectorConnect();
      // Passes this wrapper, now holding its callback delegates, to
      // DelegateHolder.OnHoldSwigDirectorDelegates.
      global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Builds a delegate only for each method a subclass actually overrides, and leaves the other
    /// fields null. All 29 fields then go to the native connect call in index order. For example, a
    /// subclass that overrides only getAttr gets just swigDelegate17 set, and every other slot is
    /// passed as null.
    /// </summary>
    private void SwigDirectorConnect() {
      // The number in each swigMethodTypes array, delegate type and field is the same slot.
      // Changing one without the others would test or register the wrong overload.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_11(SwigDirectorMethodowningModel);
      // isInstanceOf has two overloads, told apart only by their signature arrays: 12 takes a
      // string and 13 takes an OdDAI_Entity. isKindOf, testAttr and putAttr are split the same
      // way.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // The argument order must match the parameter order of the native connect entry point. A
      // shifted argument would bind a callback to the wrong virtual method.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnnotationToAnnotationLeaderLine_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Returns true only when the method with this exact name and parameter list is declared by a
    /// class that derives from this one. A method declared in this class or in any of its bases
    /// gives false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Both public and non-public instance methods are searched, and the types array forces an
      // exact overload match. For example, "isKindOf" with a string array finds only the string
      // overload.
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance , null, methodTypes, null);
      // IsSubclassOf is false for the type itself. That is why overrides found on this class or
      // its bases are not treated as managed overrides.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnnotationToAnnotationLeaderLine));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback for queryX. It wraps the incoming native class pointer, runs the virtual queryX,
    /// which reaches the subclass override, and returns the raw handle of the result. A null result
    /// becomes a zero pointer through getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Callback for isA. It returns the handle of the descriptor the override produces, or a zero
    /// pointer if the override returns null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Callback for copyFrom. Void callbacks catch every exception and pass it to
    /// DOMAINMODEL_Globals instead of letting it cross into native code. The three named exception
    /// types are caught first, and anything else is reported by its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        // The catch-all turns any remaining exception into a string, so its type is not passed to
        // the native side.
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the drawable type converted to int, which is the type the native signature expects.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int) ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Callback for id. A pointer-returning callback needs a value or a throw on every path, so
    /// each catch reports the exception to the native side and then rethrows it.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      // The body runs inside an immediately invoked Func, so the try block and every catch path
      // supply the IntPtr result.
      return (((global::System.Func<System.IntPtr>) (() => {
        try {
          global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
          return ret.Handle;
        }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          // After the native side has been told of the error, the same exception is rethrown on
          // the managed side.
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } 
      }))());
    }

    /// <summary>
    /// Callback for setGsNode. It wraps the incoming cache pointer, calls setGsNode through the
    /// OdGiDrawable view of this object, and reports failures like the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for gsNode. It has no exception handling, so an exception from the call is not
    /// reported to the native side here.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Callback for subViewportDraw. It wraps the viewport-draw pointer before calling the virtual
    /// method, which dispatches to a subclass override.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the logical flags from the override unchanged as a uint. There is no exception
    /// handling here.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Callback for owningModel. It returns the model's handle, or a zero pointer when the result
    /// is null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// Callback for the name-based isInstanceOf overload. The native string argument arrives
    /// already marshaled as a managed string.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// Callback for the isInstanceOf overload that takes an entity definition. The incoming pointer
    /// is wrapped as an OdDAI_Entity first.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Callback for getInstanceType. It reads the result through the OdDAI_OdDAIObjectSDAI view of
    /// this object and returns its handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Callback for getAttr. It follows the same report-then-rethrow pattern as id, because it
    /// returns the handle of an OdRxValue.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return (((global::System.Func<System.IntPtr>) (() => {
        try {
          global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return ret.Handle;
        }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } 
      }))());
    }

    /// <summary>
    /// Callback for the name-based testAttr. It has no exception handling, unlike the void and
    /// pointer-returning callbacks.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Callback for the testAttr overload that takes an attribute object. The incoming pointer is
    /// wrapped as an OdDAI_Attribute.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      // The first GetRXObject flag is true here and in the putAttr overload that takes an
      // attribute object, whereas the other callbacks that wrap incoming pointers pass false.
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Callback for setInverseCounterParts. It has no arguments to convert and only reports
    /// failures to the native side.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for the name-based putAttr. The incoming value pointer is wrapped in a new
    /// OdRxValue with false as the second argument before the override is called.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Callback for the putAttr overload that takes an explicit attribute object. The attribute is
    /// wrapped with the first flag set to true, and the value is wrapped the same way as in the
    /// overload above.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for comparedToLateImpl. It wraps the other instance and returns the comparison
    /// result cast to int.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      return (int) comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Callback for copyFromLateImpl. It wraps the other instance and reports failures the same way
    /// as the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for copyFromEarlyImpl. It returns the override's bool directly, with no exception
    /// handling.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Callback for getDynamicAttributesKeyData. It returns the handle of the key collection and
    /// uses the report-then-rethrow pattern shared by the pointer-returning callbacks.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return (((global::System.Func<System.IntPtr>) (() => {
        try {
          global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return ret.Handle;
        }catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } 
      }))());
    }

    /// <summary>
    /// Delegate signatures for the native callbacks, numbered by slot. Each one mirrors a callback
    /// method above, with native objects passed as IntPtr and managed strings or primitive values
    /// kept as they are.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_1();
    public delegate void SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_3();
    public delegate bool SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_5();
    public delegate void SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_7();
    public delegate void SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_11();
    public delegate bool SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_20();
    public delegate void SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_21();
    public delegate bool SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_28();

    /// <summary>
    /// The fields keep each registered delegate referenced for as long as this wrapper lives.
    /// Native code holds only a function pointer, and that pointer stops being valid once its
    /// delegate is collected.
    /// </summary>
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_0 swigDelegate0;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_1 swigDelegate1;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_2 swigDelegate2;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_3 swigDelegate3;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_4 swigDelegate4;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_5 swigDelegate5;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_6 swigDelegate6;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_7 swigDelegate7;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_8 swigDelegate8;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_9 swigDelegate9;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_10 swigDelegate10;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_11 swigDelegate11;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_12 swigDelegate12;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_13 swigDelegate13;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_14 swigDelegate14;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_15 swigDelegate15;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_16 swigDelegate16;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_17 swigDelegate17;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_18 swigDelegate18;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_19 swigDelegate19;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_20 swigDelegate20;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_21 swigDelegate21;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_22 swigDelegate22;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_23 swigDelegate23;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_24 swigDelegate24;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_25 swigDelegate25;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_26 swigDelegate26;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_27 swigDelegate27;
    private SwigDelegateDomainmodel_AnnotationToAnnotationLeaderLine_28 swigDelegate28;

    private object locker = new object();

    /// <summary>
    /// Parameter lists used by SwigDerivedClassHasMethod to pick exactly one overload per slot.
    /// They are static, so they are built once and shared by every instance.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches only the parameterless overload of the method name it is paired with.
    /// </summary>
    private static System.Type[] swigMethodTypes1 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes2 = new System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static System.Type[] swigMethodTypes3 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes4 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes5 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes6 = new System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static System.Type[] swigMethodTypes7 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes8 = new System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static System.Type[] swigMethodTypes9 = new System.Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static System.Type[] swigMethodTypes10 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes11 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes12 = new System.Type[]{ typeof(string) };
    private static System.Type[] swigMethodTypes13 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static System.Type[] swigMethodTypes14 = new System.Type[]{ typeof(string) };
    private static System.Type[] swigMethodTypes15 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static System.Type[] swigMethodTypes16 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes17 = new System.Type[]{ typeof(string) };
    private static System.Type[] swigMethodTypes18 = new System.Type[]{ typeof(string) };
    private static System.Type[] swigMethodTypes19 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static System.Type[] swigMethodTypes20 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes21 = new System.Type[]{  };
    private static System.Type[] swigMethodTypes22 = new System.Type[]{ typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static System.Type[] swigMethodTypes23 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static System.Type[] swigMethodTypes24 = new System.Type[]{ typeof(string) };
    private static System.Type[] swigMethodTypes25 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes26 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes27 = new System.Type[]{ typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes28 = new System.Type[]{  };
  }
}
