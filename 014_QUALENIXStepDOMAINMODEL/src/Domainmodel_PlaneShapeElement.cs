/*
 * Wraps a native plane shape element so managed code can create one, cast to it, read its type
 * information and get or set its represented geometry, and so managed subclasses can override
 * virtual methods that native code calls back into. Most public members pass the held native
 * pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, then check the pending-exception flag and
 * rethrow anything the native side recorded. The parameterless constructor creates a native object
 * and then runs SwigDirectorConnect. That method uses reflection to find which virtuals a derived
 * class overrides and hands native code one delegate for each. Native callbacks arrive through the
 * private SwigDirectorMethod* methods, which wrap native pointers, call the managed virtual and,
 * for several methods, report exceptions back to the native side. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Builds on Domainmodel_ShapeElement. This class keeps its own pointer typed as this native class,
/// while the base receives the pointer returned by the upcast call.
/// </summary>
public class Domainmodel_PlaneShapeElement : Domainmodel_ShapeElement {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PlaneShapeElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PlaneShapeElement obj) {
    // A null obj yields a HandleRef with a zero handle, so native calls receive a null pointer
    // instead of the caller getting a managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises disposal of one wrapper. After the first call, the handle is zero, so
  /// later calls skip straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A wrapper built with cMemoryOwn false
        // just drops its pointer.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second pass through this block
          // cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlaneShapeElement(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so any later call from this
        // wrapper passes a null pointer rather than a pointer to an object that may have been
        // deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Declared with new because it hides the static desc of the base class. It returns the class
  /// descriptor of this native type, not of the runtime type of any instance.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_desc(), false, true);
    // Native code does not throw across the call boundary. It records an exception that is checked
    // here and rethrown in managed code, and every wrapper in this class repeats this check right
    // after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When the runtime type overrides isA, a derived override that calls base.isA() lands here.
    // Using the explicit entry point then reaches this class's native implementation instead of
    // being dispatched back into the managed override, which would recurse. Without an override,
    // the ordinary virtual native call is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_isASwigExplicitDomainmodel_PlaneShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same override test as isA, with swigMethodTypes0 selecting the queryX(OdRxClass)
    // signature. A null protocolClass is passed to native code as a zero pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_queryXSwigExplicitDomainmodel_PlaneShapeElement(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It passes only the entity's native pointer, so a null entity reaches native code as a
  /// zero pointer. Any native failure surfaces through the pending-exception check below.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object through the overload that takes a model. A null model is passed as a
  /// zero pointer. The result is wrapped with true as the second GetRXObject argument, unlike desc,
  /// isA and queryX, which pass false.
  /// </summary>
  public static Domainmodel_PlaneShapeElement createObject(OdDAI_Model model) {
    Domainmodel_PlaneShapeElement ret = Helpers.GetRXObject<Domainmodel_PlaneShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands any OdRxObject's native pointer to the native cast. Whatever pointer the native cast
  /// returns is wrapped as this type, with the same GetRXObject arguments as createObject.
  /// </summary>
  public static Domainmodel_PlaneShapeElement cast(OdRxObject pObj) {
    Domainmodel_PlaneShapeElement ret = Helpers.GetRXObject<Domainmodel_PlaneShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native pointer in a new OdDAIObjectId each call, so two calls give two
  /// distinct managed objects.
  /// </summary>
  public OdDAIObjectId getRepresentedGeometry() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_getRepresentedGeometry(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by its native pointer. A null RepresentedGeometry therefore reaches native
  /// code as a zero pointer.
  /// </summary>
  public void setRepresentedGeometry(OdDAIObjectId RepresentedGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_setRepresentedGeometry(swigCPtr, OdDAIObjectId.getCPtr(RepresentedGeometry));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so Dispose deletes this native object.
  /// The order below matters: swigCPtr must already be set before SwigDirectorConnect uses it, and
  /// the exception check runs first so a failed native construction does not go on to connect
  /// callbacks.
  /// </summary>
  public Domainmodel_PlaneShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlaneShapeElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Native code keeps pointers to the delegates built by SwigDirectorConnect, and those
    // delegates are passed here after they exist. If they were collected while still registered,
    // the callbacks would have nothing to run.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }
  

  /// <summary>
  /// Same override test as isA, using swigMethodTypes16, which is the empty parameter list of
  /// getInstanceType.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_getInstanceTypeSwigExplicitDomainmodel_PlaneShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it can name the native class behind a raw pointer before any
  /// wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without a model; it calls a different native entry point from createObject(model)
  /// but wraps the result the same way.
  /// </summary>
  public static Domainmodel_PlaneShapeElement createObject() {
    Domainmodel_PlaneShapeElement ret = Helpers.GetRXObject<Domainmodel_PlaneShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
 
  /// <summary>
  /// Finds the instance method, public or not, on the runtime type with exactly the given parameter
  /// types, then asks whether the declaring class is a proper subclass of this one. For a plain
  /// Domainmodel_PlaneShapeElement, isA is declared here, and IsSubclassOf of a type against itself
  /// is false, so the answer is false. For a subclass that overrides isA, the declaring type is
  /// that subclass, so the answer is true. Methods inherited unchanged from
  /// Domainmodel_ShapeElement or above also give false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlaneShapeElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX. It wraps the incoming native pointer, calls the possibly overridden
  /// managed queryX and returns the native pointer of the result. A null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native pointer of whatever the managed isA override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks cannot hand an exception back by return value, so each exception is passed to a
  /// native raising helper instead. The narrower OdEd types come first because C# rejects a catch
  /// clause that follows one for its base type. Any other exception is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The managed drawableType result is cast to int because the callback delegate returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body runs in a lambda that every path must leave through a return or a throw. So each
  /// catch rethrows after reporting the error to native code, which also satisfies that rule.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
      try {
        return OdDbStub.getCPtr(id()).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Wraps the native cache pointer before calling setGsNode. Errors are reported to native code
  /// the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the native pointer of the cache held by the managed gsNode, or zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Same exception routing as the other void callbacks, applied to a managed subViewportDraw
  /// override.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped before the call. The flags come back unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the managed subRegenSupportFlags result straight through as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the native pointer of the owning model, or zero when owningModel returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf. It has its own delegate (12), separate from the entity
  /// overload (13), because the two signatures differ.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity overload. The native definition pointer is wrapped as an OdDAI_Entity before the
  /// managed call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The string overload of isKindOf, connected through delegate 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// The entity overload of isKindOf, connected through delegate 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the native pointer of the managed getInstanceType result. When a subclass overrides
  /// it, this is what native callers see.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow shape as the id callback, so errors in a getAttr override
  /// reach native code and the lambda still has a value on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
      try {
        return OdRxValue.getCPtr(getAttr(attrName)).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// The string overload of testAttr, connected through delegate 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as the second GetRXObject argument when
  /// wrapping the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Reports any exception from the managed setInverseCounterParts to native code, then returns
  /// normally.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same routing as setInverseCounterParts, for the reset call.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in a new OdRxValue, with false as the second argument,
  /// before the managed putAttr call.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute with true as the second GetRXObject argument, as the attribute overload of
  /// testAttr does. The value is wrapped the same way as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Reports errors from a managed unsetAttr override to native code through the same catch chain.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The managed comparison result is cast to int to fit the delegate's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void callback, so errors from copyFromLateImpl are reported to native code and not returned.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the managed bool directly. Unlike copyFromLateImpl, there is no exception routing
  /// here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Lambda-and-rethrow shape as in id and getAttr. It returns the native pointer of the key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
      try {
        return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    }))();
  }

  /// <summary>
  /// Delegate signatures for native callbacks. Number n matches swigMethodTypes n, field
  /// swigDelegate n, and argument position n in the director_connect call, so all four must be kept
  /// in the same order.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PlaneShapeElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PlaneShapeElement_1();
  public delegate void SwigDelegateDomainmodel_PlaneShapeElement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PlaneShapeElement_3();
  public delegate bool SwigDelegateDomainmodel_PlaneShapeElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_PlaneShapeElement_5();
  public delegate void SwigDelegateDomainmodel_PlaneShapeElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PlaneShapeElement_7();
  public delegate void SwigDelegateDomainmodel_PlaneShapeElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PlaneShapeElement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PlaneShapeElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_PlaneShapeElement_11();
  public delegate bool SwigDelegateDomainmodel_PlaneShapeElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlaneShapeElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PlaneShapeElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PlaneShapeElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PlaneShapeElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_PlaneShapeElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PlaneShapeElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PlaneShapeElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PlaneShapeElement_20();
  public delegate void SwigDelegateDomainmodel_PlaneShapeElement_21();
  public delegate bool SwigDelegateDomainmodel_PlaneShapeElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PlaneShapeElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PlaneShapeElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PlaneShapeElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PlaneShapeElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PlaneShapeElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PlaneShapeElement_28();

  /// <summary>
  /// The pointer typed as this native class. As a HandleRef, it keeps this wrapper reachable for
  /// the duration of each platform-invoke call that uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Holding the delegates in fields ties their lifetime to this wrapper. Fields for methods no
  /// subclass overrides stay null.
  /// </summary>
  private SwigDelegateDomainmodel_PlaneShapeElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlaneShapeElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlaneShapeElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlaneShapeElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlaneShapeElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlaneShapeElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlaneShapeElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlaneShapeElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlaneShapeElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlaneShapeElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlaneShapeElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlaneShapeElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlaneShapeElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlaneShapeElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlaneShapeElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlaneShapeElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlaneShapeElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlaneShapeElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlaneShapeElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlaneShapeElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlaneShapeElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlaneShapeElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlaneShapeElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlaneShapeElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlaneShapeElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlaneShapeElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlaneShapeElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlaneShapeElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlaneShapeElement_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Runs 29 reflection checks, each pairing a method name with one parameter list, and builds a
  /// delegate only where a derived class overrides that method. Overloads such as isInstanceOf,
  /// isKindOf, testAttr and putAttr are told apart only by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PlaneShapeElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PlaneShapeElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PlaneShapeElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PlaneShapeElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PlaneShapeElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PlaneShapeElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PlaneShapeElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PlaneShapeElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PlaneShapeElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PlaneShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PlaneShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PlaneShapeElement_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PlaneShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PlaneShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PlaneShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PlaneShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PlaneShapeElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PlaneShapeElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PlaneShapeElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PlaneShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PlaneShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PlaneShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PlaneShapeElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PlaneShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PlaneShapeElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PlaneShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PlaneShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PlaneShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PlaneShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Every delegate field is passed, null ones included. Arguments are in index order from 0 to
    // 28, matching the delegate numbering.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlaneShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Exact parameter lists for GetMethod in SwigDerivedClassHasMethod. For example, 12 is {string}
  /// and 13 is {OdDAI_Entity}, which select the two isInstanceOf overloads, and empty arrays match
  /// parameterless methods. If an entry does not match its method's real signature, the override
  /// test looks at a different method.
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
