/*
 * Wraps a native domain-model instance so managed code can call it, and so managed subclasses can
 * override its virtual methods and be called back from native code. Public methods forward to
 * DOMAINMODEL_GlobalsPINVOKE entry points with the handle in swigCPtr, then turn any pending
 * native exception into a managed throw. Overridable methods pick between two native entry points,
 * depending on whether the runtime type overrides them. The parameterless constructor creates a
 * native object; SwigDirectorConnect then builds one delegate per overridden method and hands the
 * set to native code. Native callbacks land in the SwigDirectorMethod helpers, which wrap incoming
 * pointers, call the managed override and return raw handles.
 */
namespace QUALENIX
{    namespace Step
    {        namespace DOMAINMODEL
        {            using System;
            using System.Runtime.InteropServices;
            
            public class Domainmodel_Proxy : QUALENIX.Step.DOMAINMODEL.Domainmodel_OdDOMAINMODELInstance {
                /// <summary>
                /// Native pointer to this object as this class sees it. Each instance-level native
                /// call in this class passes it, and Dispose replaces it with a zero handle, after
                /// which getCPtr returns that zero handle.
                /// </summary>
                private HandleRef swigCPtr;
                
                /// <summary>
                /// Takes an existing native pointer and passes cMemoryOwn to the base; Dispose
                /// below deletes the native object only when the inherited swigCMemOwn flag is set.
                /// The base receives the pointer returned by the upcast call, while this class
                /// keeps cPtr as given. Unlike the parameterless constructor, this one does not
                /// call SwigDirectorConnect.
                /// </summary>
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                public Domainmodel_Proxy(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
                    swigCPtr = new HandleRef(this, cPtr);
                }
                
                /// <summary>
                /// Returns the handle used to pass obj to native code. A null obj yields a zero
                /// handle instead of a NullReferenceException. HandleRef keeps the wrapper from
                /// being collected until the native call that receives it returns.
                /// </summary>
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                public static HandleRef getCPtr(Domainmodel_Proxy obj) {
                    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
                }

                /// <summary>
                /// Runs under a lock on this, so two threads disposing at once cannot both reach
                /// the delete. With a non-zero handle, the native object is deleted only if owned,
                /// and the handle is zeroed either way. Example: disposing an owned wrapper twice
                /// deletes the native object on the first call, while the second call finds a zero
                /// handle and goes straight to base.Dispose.
                /// </summary>
                protected override void Dispose(bool disposing) {
                    lock(this) {
                        if (swigCPtr.Handle != IntPtr.Zero) {
                            if (swigCMemOwn) {
                                // Cleared before the delete call, so the native delete runs at
                                // most once for this wrapper.
                                swigCMemOwn = false;
                                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Proxy(swigCPtr);
                            }
                            swigCPtr = new HandleRef(null, IntPtr.Zero);
                        }
                        // Reached on every path, including an already-zero handle, so the base
                        // class's own Dispose logic runs even when this level had nothing to
                        // release.
                        base.Dispose(disposing);
                    }
                }
                /// <summary>
                /// Returns the native class descriptor for this type as a whole, not for one
                /// instance; isA below reports the runtime class of a particular object.
                /// </summary>
                public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_desc(), false, true);
                    // A pending exception set during the native call is raised here, after the
                    // call returns and before ret reaches the caller. The same check follows the
                    // native call in the other public wrappers of this class.
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                
                /// <summary>
                /// If the runtime type overrides isA(), the explicit entry point is called;
                /// otherwise the ordinary one is called, which can dispatch into managed overrides
                /// through the director delegates. Using the explicit entry point when an override
                /// exists lets base.isA() from a subclass reach this class's native implementation
                /// instead of coming back into the override. The reflection check runs on every
                /// call.
                /// </summary>
                public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_isASwigExplicitDomainmodel_Proxy(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_isA(swigCPtr), false, true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
                
                /// <summary>
                /// Same dispatch rule as isA, with swigMethodTypes0 naming the single OdRxClass
                /// parameter for the override lookup.
                /// </summary>
                public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_queryXSwigExplicitDomainmodel_Proxy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Static: it passes only the entity's handle to native code and uses no instance
                /// state, so no Domainmodel_Proxy object is needed to call it.
                /// </summary>
                public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
                    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                }

                /// <summary>
                /// Creates a native object within model and wraps it. Here and in cast the
                /// GetRXObject flags are true, true, whereas desc, isA and queryX pass false, true.
                /// This method itself does not call SwigDirectorConnect.
                /// </summary>
                public static Domainmodel_Proxy createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
                    Domainmodel_Proxy ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Proxy>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                /// <summary>
                /// Converts a general object into this wrapper type through the native cast entry
                /// point; the result for a pObj of another type is determined on the native side.
                /// </summary>
                public static Domainmodel_Proxy cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
                    Domainmodel_Proxy ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Proxy>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
                    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }

                
/// <summary>
/// Builds the result with new and an ownership flag of true, so each call creates a new managed
/// wrapper that owns its native select value.
/// </summary>
public Domainmodel_ProxyItemSelect Individual() {
    Domainmodel_ProxyItemSelect ret = new Domainmodel_ProxyItemSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_Individual(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. The pending-exception check comes first,
  /// so a failed creation throws before any delegates are built. SwigDirectorConnect runs only
  /// after the chained constructor has set swigCPtr, which it passes to native code.
  /// </summary>
  public Domainmodel_Proxy() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Proxy(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses swigMethodTypes17, the (string) signature, for the override check, so only an override
  /// with exactly that parameter list selects the explicit entry point.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wrapper does not own the native result.
    Kernel.TD_RootIntegrated.OdRxValue ret = new Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_getAttrSwigExplicitDomainmodel_Proxy(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule, with an empty type list that matches only the parameterless
  /// getInstanceType.
  /// </summary>
  public override Sdai.sdai.OdDAI_Entity getInstanceType() {
    Sdai.sdai.OdDAI_Entity ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_getInstanceTypeSwigExplicitDomainmodel_Proxy(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks swigMethodTypes22, the (string, OdRxValue) signature; val travels as its handle, and
  /// the boolean result comes straight back from native code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_putAttrSwigExplicitDomainmodel_Proxy(swigCPtr, explicitAttrName, Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_putAttr(swigCPtr, explicitAttrName, Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override lookup uses swigMethodTypes18, the string overload; the OdDAI_Attribute overload is
  /// detected separately through swigMethodTypes19 in SwigDirectorConnect.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_testAttrSwigExplicitDomainmodel_Proxy(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same dispatch: an if/else picks one native call, and the pending-exception
  /// check runs after either.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_unsetAttrSwigExplicitDomainmodel_Proxy(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected: it takes a raw pointer rather than a wrapper and returns the class name
  /// reported by native code for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that creates the native object without a model, through a different
  /// native entry point from createObject(model), and wraps it with the same flags.
  /// </summary>
  public static Domainmodel_Proxy createObject() {
    Domainmodel_Proxy ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Proxy>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One slot per native virtual that can be redirected to managed code, numbered to match
  /// swigMethodTypes and the SwigDelegateDomainmodel_Proxy types. A slot stays null when the
  /// runtime type does not override that method. Holding the delegates in fields keeps them
  /// reachable as long as this object is, which native code needs while it holds their function
  /// pointers.
  /// </summary>
  private SwigDelegateDomainmodel_Proxy_0 swigDelegate0;
  private SwigDelegateDomainmodel_Proxy_1 swigDelegate1;
  private SwigDelegateDomainmodel_Proxy_2 swigDelegate2;
  private SwigDelegateDomainmodel_Proxy_3 swigDelegate3;
  private SwigDelegateDomainmodel_Proxy_4 swigDelegate4;
  private SwigDelegateDomainmodel_Proxy_5 swigDelegate5;
  private SwigDelegateDomainmodel_Proxy_6 swigDelegate6;
  private SwigDelegateDomainmodel_Proxy_7 swigDelegate7;
  private SwigDelegateDomainmodel_Proxy_8 swigDelegate8;
  private SwigDelegateDomainmodel_Proxy_9 swigDelegate9;
  private SwigDelegateDomainmodel_Proxy_10 swigDelegate10;
  private SwigDelegateDomainmodel_Proxy_11 swigDelegate11;
  private SwigDelegateDomainmodel_Proxy_12 swigDelegate12;
  private SwigDelegateDomainmodel_Proxy_13 swigDelegate13;
  private SwigDelegateDomainmodel_Proxy_14 swigDelegate14;
  private SwigDelegateDomainmodel_Proxy_15 swigDelegate15;
  private SwigDelegateDomainmodel_Proxy_16 swigDelegate16;
  private SwigDelegateDomainmodel_Proxy_17 swigDelegate17;
  private SwigDelegateDomainmodel_Proxy_18 swigDelegate18;
  private SwigDelegateDomainmodel_Proxy_19 swigDelegate19;
  private SwigDelegateDomainmodel_Proxy_20 swigDelegate20;
  private SwigDelegateDomainmodel_Proxy_21 swigDelegate21;
  private SwigDelegateDomainmodel_Proxy_22 swigDelegate22;
  private SwigDelegateDomainmodel_Proxy_23 swigDelegate23;
  private SwigDelegateDomainmodel_Proxy_24 swigDelegate24;
  private SwigDelegateDomainmodel_Proxy_25 swigDelegate25;
  private SwigDelegateDomainmodel_Proxy_26 swigDelegate26;
  private SwigDelegateDomainmodel_Proxy_27 swigDelegate27;
  private SwigDelegateDomainmodel_Proxy_28 swigDelegate28;

  private object locker = new object();
  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides, so a plain Domainmodel_Proxy
  /// passes all 29 slots as null. Example: a subclass that overrides only getAttr(string) gets
  /// swigDelegate17 set and the other 28 left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Proxy_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Proxy_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Proxy_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Proxy_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Proxy_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Proxy_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Proxy_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Proxy_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Proxy_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Proxy_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Proxy_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Proxy_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads with separate type
    // arrays, so overriding one overload does not connect the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Proxy_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Proxy_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Proxy_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Proxy_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Proxy_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Proxy_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Proxy_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Proxy_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Proxy_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Proxy_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Proxy_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Proxy_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Proxy_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Proxy_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Proxy_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Proxy_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Proxy_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Delegates are passed by position, index 0 through 28, so this order must match the parameter
    // order of the native connect entry point.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Proxy_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks the method up on the runtime type with exactly the given parameter types, public or
  /// non-public, and reports whether its declaring type is a proper subclass of Domainmodel_Proxy.
  /// A method declared here or in an ancestor gives false, since IsSubclassOf is false for
  /// Domainmodel_Proxy itself. Example: for a subclass Foo overriding isA(), the lookup returns
  /// Foo.isA, whose declaring type Foo is a subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Proxy));
    return hasDerivedMethod;
  }
  /// <summary>
  /// Function-pointer signatures that native code calls back through; StdCall fixes the calling
  /// convention the native side must use. Pointer arguments arrive as IntPtr and are wrapped by the
  /// SwigDirectorMethod helpers, while string parameters are marshalled by the runtime.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Proxy_0(IntPtr protocolClass);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Proxy_1();
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Proxy_2(IntPtr pSource);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate int SwigDelegateDomainmodel_Proxy_3();
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Proxy_4();
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Proxy_5();
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Proxy_6(IntPtr pGsNode);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Proxy_7();
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Proxy_8(IntPtr arg0);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint SwigDelegateDomainmodel_Proxy_9(IntPtr vd);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint SwigDelegateDomainmodel_Proxy_10();
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Proxy_11();
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Proxy_12(string entityName);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Proxy_13(IntPtr entityDef);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Proxy_14(string entityName);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Proxy_15(IntPtr entityDef);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Proxy_16();
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Proxy_17(string attrName);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Proxy_18(string explicitAttrName);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Proxy_19(IntPtr attribute);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Proxy_20();
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Proxy_21();
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Proxy_22(string explicitAttrName, IntPtr val);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Proxy_23(IntPtr explicitAttr, IntPtr val);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Proxy_24(string explicitAttrName);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate int SwigDelegateDomainmodel_Proxy_25(IntPtr otherInstance);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateDomainmodel_Proxy_26(IntPtr otherInstance);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateDomainmodel_Proxy_27(IntPtr otherInstance);
[UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateDomainmodel_Proxy_28();

  /// <summary>
  /// Wraps the incoming pointer through GetRXObject, calls the managed queryX and returns only the
  /// raw handle of the result. Unlike the void helpers, this one catches no exception.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the managed override are caught and handed to throw_native_OdError or
  /// throw_native_exception_string rather than left to unwind into the native caller. Catch clauses
  /// are tried in order: the two specific input types come before OdError, and anything else falls
  /// to System.Exception, whose ToString text is what gets forwarded.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }   
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The override returns an enum, which is cast to int because delegate 3 returns int across the
  /// boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The immediately invoked lambda lets a try/catch sit inside an expression that yields an
  /// IntPtr; each catch forwards the error to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
        return new Func< IntPtr >( () => {try {    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
        } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    // The rethrow is needed because the lambda must return or throw on every path; after the
    // forwarding call returns, control would otherwise reach the end with no value.
    throw e;
}
  catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
}
  catch (Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
}   
  catch (System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
}
 } ).Invoke();
  }

  /// <summary>
  /// Same catch-and-forward pattern as copyFrom, with the incoming cache pointer wrapped before
  /// setGsNode is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }   
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// No catch here; the raw handle of the cache reported by the override goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }   
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flags unchanged as uint, matching
  /// delegate 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload; the entity name arrives already marshalled to a managed string, so nothing
  /// needs wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload; the native pointer is wrapped before the managed isInstanceOf is
  /// called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same wrapped try/catch as id: a failing getAttr override has its error forwarded to native
  /// code and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
        return new Func< IntPtr >( () => {try {    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
        } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
}
  catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
}
  catch (Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
}   
  catch (System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
}
 } ).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the second GetRXObject argument, unlike the false
  /// used by most helpers here; putAttr__SWIG_1 does the same for its attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Catch-and-forward pattern for a parameterless void override.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }   
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }   
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// val is wrapped with ownership false, so the temporary OdRxValue handed to the override does
  /// not take over the native value from the caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for the explicit-attribute overload of putAttr; val is wrapped without ownership, as
  /// in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void unsetAttr callback; override errors are forwarded to native code in the same way as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }   
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The override's enum result is cast to int for delegate 25; no exception handling surrounds
  /// this call.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps otherInstance, then calls the override and forwards any exception it raises to native
  /// code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }   
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Returns the override's bool directly; exceptions are not caught here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wrapped try/catch like id and getAttr, for an override that returns an attribute-key
  /// collection; its raw handle goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        return new Func< IntPtr >( () => {try {    return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
}
  catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
}
  catch (Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
}   
  catch (System.Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw e;
}
 } ).Invoke();
  }

  /// <summary>
  /// Parameter lists for the reflection lookups in SwigDerivedClassHasMethod; entry n pairs with
  /// swigDelegate n. An empty array matches only a parameterless method. If an overridable method's
  /// parameters change, the matching entry must change too, or GetMethod will not find the method.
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
  /// <summary>
  /// Two-parameter list: both types must match the override's parameters in this order for the
  /// lookup to succeed.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Empty list for the parameterless getDynamicAttributesKeyData, the last of the 29 entries used
  /// by SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}
}
}
}
