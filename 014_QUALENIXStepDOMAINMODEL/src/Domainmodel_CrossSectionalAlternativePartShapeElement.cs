/*
 * Wraps a native domain-model element behind a pair of handle references and forwards each public
 * call to a matching native entry point. After each native call, any exception the native side
 * left pending is thrown here, so a failed call never hands back its result. The default
 * constructor creates an owned native instance and connects callback delegates, which lets native
 * code reach overrides written in managed subclasses. Each virtual wrapper uses reflection to ask
 * whether the runtime type overrides the method, and picks the native entry point to call from the
 * answer. Dispose deletes the native object only when this wrapper owns it, and then clears the
 * handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_CrossSectionalAlternativePartShapeElement : Domainmodel_CrossSectionalPartShapeElement {
  /// <summary>
  /// Holds the native pointer in this class's own type, while the base class is handed the upcast
  /// pointer. getCPtr returns this handle and Dispose clears it; the director calls and every
  /// instance wrapper pass it to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, 0 to 28, matching the indexes of swigMethodTypes and of the
  /// delegate types below. A slot is filled only when the runtime type overrides that method, and
  /// the rest stay null. Keeping the delegates in fields keeps them reachable for the garbage
  /// collector while native code holds pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_0 swigDelegate0;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_1 swigDelegate1;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_2 swigDelegate2;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_3 swigDelegate3;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_4 swigDelegate4;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_5 swigDelegate5;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_6 swigDelegate6;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_7 swigDelegate7;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_8 swigDelegate8;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_9 swigDelegate9;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_10 swigDelegate10;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_11 swigDelegate11;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_12 swigDelegate12;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_13 swigDelegate13;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_14 swigDelegate14;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_15 swigDelegate15;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_16 swigDelegate16;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_17 swigDelegate17;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_18 swigDelegate18;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_19 swigDelegate19;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_20 swigDelegate20;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_21 swigDelegate21;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_22 swigDelegate22;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_23 swigDelegate23;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_24 swigDelegate24;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_25 swigDelegate25;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_26 swigDelegate26;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_27 swigDelegate27;
  private SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. The base constructor gets the pointer converted by the
  /// upcast entry point, and this class keeps the original. cMemoryOwn decides whether Dispose
  /// later deletes the native object: true makes this wrapper the owner, false leaves deletion to
  /// whoever else holds it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CrossSectionalAlternativePartShapeElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a handle holding IntPtr.Zero, so callers can pass a missing element to
  /// native code without checking for null themselves.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CrossSectionalAlternativePartShapeElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
  /// delete. A zero handle means the object is already disposed, and the native part is skipped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes. A wrapper made with cMemoryOwn false just drops its
          // handle and leaves the native object alone.
          if (swigCMemOwn) {
            // The flag is cleared before the delete call, so even if the delete throws, a later
            // Dispose will not try to delete the same object a second time.
            swigCMemOwn = false;
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CrossSectionalAlternativePartShapeElement(swigCPtr);
          }
          // Zeroing the handle marks the wrapper as disposed for the check above. Any later call
          // through swigCPtr then passes a null pointer instead of a freed one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is always disposed, owned or not, and inside the same lock, so its own
      // handle is released in step with this one.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this element type, fetched statically from native code. The
  /// raw pointer is wrapped by GetRXObject with the flags false and true, the same pair isA and
  /// queryX use.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_desc(), false, true);
        // This check follows every native call in the file: a pending exception recorded by the
        // native side is taken out and thrown before the result is used.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
  }

  /// <summary>
  /// Dispatch rule for every virtual wrapper: SwigDerivedClassHasMethod is true only when a managed
  /// subclass declares its own override. A call that lands in this body then comes from that
  /// override calling base, so the explicit entry point is used. Under the director scheme that
  /// entry point runs the native implementation directly instead of calling back through the
  /// connected delegate, which would re-enter the override and recurse.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        // Example: for a plain instance of this class the check is false and the ordinary native
        // isA is called. For a subclass that declares isA() it is true, and the explicit variant
        // is used.
        global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_isASwigExplicitDomainmodel_CrossSectionalAlternativePartShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_isA(swigCPtr), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
  }

  /// <summary>
  /// protocolClass goes to native code as a handle, and a null argument becomes a zero handle
  /// through getCPtr. The returned pointer is wrapped the same way as in isA.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_queryXSwigExplicitDomainmodel_CrossSectionalAlternativePartShapeElement(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
  }

  /// <summary>
  /// Static and hides the base version with new. It hands the entity definition to the native
  /// initialiser for this element type and returns nothing.
  /// </summary>
  public new static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native element inside the given model. Unlike desc and isA, the pointer is
  /// wrapped with true as the second GetRXObject flag. This overload and the one without a model
  /// reach different native entry points (__SWIG_0 and __SWIG_1).
  /// </summary>
  public new static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CrossSectionalAlternativePartShapeElement createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
        global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CrossSectionalAlternativePartShapeElement ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CrossSectionalAlternativePartShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
  }

  /// <summary>
  /// Converts a general object to this type through the native cast entry point. It uses the same
  /// wrapping flags as createObject.
  /// </summary>
  public static new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CrossSectionalAlternativePartShapeElement cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CrossSectionalAlternativePartShapeElement ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CrossSectionalAlternativePartShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
  }

  /// <summary>
  /// Fills a caller-supplied array instead of returning one. The caller must create and own Items;
  /// only its raw handle value crosses to native code.
  /// </summary>
  public void getItems(global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Items) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_getItems(swigCPtr, global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Items).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set pointer with false as the second constructor argument, the same ownership
  /// flag this class's pointer constructor takes. Unlike the other instance calls, no
  /// pending-exception check follows.
  /// </summary>
  public new global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect items() {
    return new global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_items(swigCPtr), false);
  }

  /// <summary>
  /// Creates a fresh native instance owned by this wrapper through the pointer constructor, so
  /// swigCPtr is already set when the body runs. The body needs that handle, because
  /// SwigDirectorConnect passes swigCPtr to native code.
  /// </summary>
  public Domainmodel_CrossSectionalAlternativePartShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CrossSectionalAlternativePartShapeElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to run after the pending-exception check. If native creation failed, the throw above
    // happens first and no callbacks are connected to a bad handle.
    SwigDirectorConnect();
    // Passes this instance, whose delegate fields were just filled by SwigDirectorConnect, to the
    // kernel's DelegateHolder.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Obtains the process memory manager and queries its current transaction. The returned value
    // is not stored.
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmanager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mmanager.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds the result with new OdRxValue(ptr, false) rather than GetRXObject, and picks between
  /// the two native getAttr entry points by the same override test as isA.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_getAttrSwigExplicitDomainmodel_CrossSectionalAlternativePartShapeElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;}

  /// <summary>
  /// Returns the entity definition that describes this instance. It uses the same override test and
  /// wrapping as isA.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
        global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_getInstanceTypeSwigExplicitDomainmodel_CrossSectionalAlternativePartShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_getInstanceType(swigCPtr), false, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
  }

  /// <summary>
  /// The value is passed by handle, so a null val reaches native code as a zero pointer. The
  /// returned bool is whatever the selected native putAttr reports.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
        bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_putAttrSwigExplicitDomainmodel_CrossSectionalAlternativePartShapeElement(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
  }

  /// <summary>
  /// Uses the string overload of testAttr (swigMethodTypes18). The override test therefore looks
  /// only for a testAttr(string) declared in a subclass.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
        bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_testAttrSwigExplicitDomainmodel_CrossSectionalAlternativePartShapeElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_testAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
  }

  /// <summary>
  /// The void counterpart of the pattern: it calls one of two native unsetAttr entry points and
  /// then checks for a pending exception.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_unsetAttrSwigExplicitDomainmodel_CrossSectionalAlternativePartShapeElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be used on a native object before any managed
  /// wrapper exists for it.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native element without a model, through the second native overload. The result is
  /// wrapped as an owning wrapper, the same as the model overload.
  /// </summary>
  public static new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CrossSectionalAlternativePartShapeElement createObject() {
        global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CrossSectionalAlternativePartShapeElement ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CrossSectionalAlternativePartShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_createObject__SWIG_1(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
  }

  /// <summary>
  /// Checks each of the 29 overridable methods against the runtime type and creates a delegate only
  /// where a subclass overrides. All 29 fields, null or not, are then passed to native code in
  /// index order. isInstanceOf, isKindOf, testAttr and putAttr each take two slots, one per
  /// overload, told apart by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match slots 0 to 28. Swapping two fields would connect a callback to the
    // wrong native method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalAlternativePartShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly the given parameter types on
  /// the runtime type, then reports whether it is declared on a strict subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // GetMethod matches the exact parameter list, so an empty types array finds only the
    // parameterless overload. The result is dereferenced on the next line without a null check,
    // which assumes a method with this signature exists in the hierarchy.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict. Example: when the runtime type is this class, DeclaringType is this
    // class or an ancestor and the result is false; for a subclass that declares isA,
    // DeclaringType is that subclass and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CrossSectionalAlternativePartShapeElement));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0. It wraps the native class pointer and calls the virtual queryX, which
  /// reaches the subclass override, then returns the result's raw handle. A null result gives
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback for slot 1. It calls the virtual isA and returns the raw handle of the descriptor it
  /// returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch everything, pass it to the native error helpers, and return normally. No
  /// managed exception crosses back into the native frames. The catches are tried in order, so the
  /// two input exception types are matched before the general OdError, and any other exception is
  /// reported as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the inherited base implementation directly, not the virtual method, and converts its
  /// result to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  /// <summary>
  /// Forwards to the inherited isPersistent and returns its answer unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value hand the exception to the native helpers as well, but then
  /// rethrow it, because there is no result to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      global::System.Runtime.InteropServices.HandleRef cresult = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id());
      return cresult.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      // throw ex restarts the exception's managed stack trace at this line.
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The graphics cache pointer is wrapped before it is handed to the inherited setGsNode.
  /// Exceptions are handled the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the inherited gsNode result, which is IntPtr.Zero when that result
  /// is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and forwards it to the inherited subViewportDraw. Any failure
  /// is reported to the native side instead of being thrown.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the inherited flags without converting them.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless forward of the inherited regeneration support flags.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model as reported by the inherited owningModel.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// Slots 12 and 13 are the two isInstanceOf overloads, one by name and one by entity definition,
  /// and both forward to the inherited versions.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition pointer with GetRXObject(ptr, false, false), as the other pointer
  /// arguments in these callbacks are wrapped.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Slots 14 and 15 are the isKindOf pair, matched to the native side the same way as
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition from the inherited getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  /// <summary>
  /// Calls the virtual getAttr, so a subclass override decides the value. The native side receives
  /// the handle of the OdRxValue it returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef cresult = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return cresult.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Slot 18 forwards the name overload of testAttr to the inherited version.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Slot 19 takes an attribute definition pointer. Unlike the other callbacks, it wraps the
  /// pointer with true as the second GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return base.testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual setInverseCounterParts so a subclass override runs. Failures are reported to
  /// the native side.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as setInverseCounterParts, calling the virtual resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value with ownership false before calling the virtual putAttr, so the
  /// override receives a view of the caller's value. The bool result goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23: the explicit-attribute overload. It wraps the attribute with true as the second flag
  /// and the value as in slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr. Exceptions are reported to the native side, not thrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance, calls the virtual comparedToLateImpl, and converts its result to int
  /// for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and calls the virtual copyFromLateImpl. Failures go to the native
  /// error helpers.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the bool from the virtual copyFromEarlyImpl without
  /// catching exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the virtual getDynamicAttributesKeyData.
  /// Exceptions are reported and then rethrown, as in the other value-returning callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::System.Runtime.InteropServices.HandleRef cresult = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return cresult.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }


  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod. Index n belongs to callback slot n,
  /// and the exact types tell apart overloads that share a name, such as testAttr(string) at 18 and
  /// testAttr(OdDAI_Attribute) at 19.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array restricts the reflection lookup to the parameterless overload of the method
  /// named with it.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };

  /// <summary>
  /// Native-facing callback signatures: object arguments and results cross as IntPtr, names as
  /// string. Each delegate's suffix number is the slot it fills in SwigDirectorConnect, and the
  /// declaration order here does not affect that mapping.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_1();
  public delegate uint SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_11();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_20();
  public delegate void SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_21();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_28();
  public delegate int SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_3();
  public delegate bool SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_5();
  public delegate void SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_7();
  public delegate void SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CrossSectionalAlternativePartShapeElement_9(IntPtr vd);
}
}
