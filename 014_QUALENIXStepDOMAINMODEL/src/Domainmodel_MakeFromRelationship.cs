/*
 * Wraps one native make-from relationship object, which carries an integer priority and a quantity
 * object id, in a managed class whose calls all go to DOMAINMODEL_GlobalsPINVOKE entry points
 * through the native pointer held in swigCPtr. After every native call the wrapper checks
 * SWIGPendingException and rethrows any exception the native side left pending. The parameterless
 * constructor creates and owns a native instance and then registers callback delegates, so native
 * code can call back into C# overrides of its virtual methods. The overridable wrappers use
 * reflection to choose between two native entry points, depending on whether a derived managed
 * class overrides the method.
 */
using System;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Each instance keeps two views of one native object: swigCPtr, which holds the full pointer for
/// calls made through this class, and a base-class pointer passed up the constructor chain for
/// calls made through the inherited wrappers.
/// </summary>
public class Domainmodel_MakeFromRelationship : Domainmodel_PartViewRelationship {
  /// <summary>
  /// Holds the native pointer for this class's own calls. It is reset to IntPtr.Zero on dispose,
  /// and that zero value is what makes a second Dispose skip the native delete.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_MakeFromRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_MakeFromRelationship obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so two concurrent disposals cannot both see a live handle. The native
  /// delete runs only when the handle is non-zero and this wrapper owns the native memory. A
  /// non-owning wrapper just forgets the pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a re-entrant or repeated
          // dispose cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MakeFromRelationship(swigCPtr);
        }
        // The pointer is cleared whether or not this wrapper owned it, so no later call from this
        // wrapper can reach a freed native object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base cleanup runs last and inside the same lock, after this class has released its own
      // pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type. It hides the base class's desc, so
  /// the result depends on the static type used at the call site.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When the runtime type is a managed subclass that overrides isA, the explicit native entry
    // for this class is called. A base call from that override then reaches the native
    // implementation instead of being sent back through the callback into the override again.
    // Otherwise the normal virtual entry is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_isASwigExplicitDomainmodel_MakeFromRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-dependent dispatch as isA. protocolClass is converted with
  /// OdRxClass.getCPtr, so null arrives as a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_queryXSwigExplicitDomainmodel_MakeFromRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static operation on an entity definition. Nothing about this instance is involved, and the
  /// argument goes through OdDAI_Entity.getCPtr, so null becomes a zero pointer.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. Like cast, it passes true as the second
  /// argument to Helpers.GetRXObject, where the descriptor and query lookups pass false.
  /// </summary>
  public static Domainmodel_MakeFromRelationship createObject(OdDAI_Model model) {
    Domainmodel_MakeFromRelationship ret = Helpers.GetRXObject<Domainmodel_MakeFromRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped runtime object into this wrapper type through the native cast entry. The
  /// result comes from Helpers.GetRXObject over whatever pointer the native cast returns.
  /// </summary>
  public new static Domainmodel_MakeFromRelationship cast(OdRxObject pObj) {
    Domainmodel_MakeFromRelationship ret = Helpers.GetRXObject<Domainmodel_MakeFromRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the priority value straight from the native object. No value is cached on the managed
  /// side, so every call crosses into native code.
  /// </summary>
  public int getPriority() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_getPriority(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the priority to the native object. Any integer is forwarded unchanged, and any range
  /// rule is enforced, if at all, only on the native side.
  /// </summary>
  public void setPriority(int Priority) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_setPriority(swigCPtr, Priority);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getQuantity() {
    // Wraps the returned native id in a new OdDAIObjectId, passing false as its second constructor
    // argument. Each call builds a fresh wrapper.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_getQuantity(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native pointer through OdDAIObjectId.getCPtr. A null argument therefore
  /// reaches native code as a zero pointer.
  /// </summary>
  public void setQuantity(OdDAIObjectId Quantity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_setQuantity(swigCPtr, OdDAIObjectId.getCPtr(Quantity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object and owns it. The pending-exception check must come before the
  /// callback hookup, because a failed native construction has to surface first.
  /// </summary>
  public Domainmodel_MakeFromRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MakeFromRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This call depends on swigCPtr, which the chained constructor has already set. It therefore
    // has to come after this(...) and cannot move into a field initializer.
    SwigDirectorConnect();
    // Hands the freshly built delegate fields to DelegateHolder right after they are registered
    // with native code.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager memoryManager = MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
      // The result is wrapped with new OdRxValue(..., false) rather than through
      // Helpers.GetRXObject. The choice of native entry again depends on whether a subclass
      // overrides getAttr(string).
      OdRxValue ret = new OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_getAttrSwigExplicitDomainmodel_MakeFromRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // The reflection check is keyed on swigMethodTypes16, which is empty, so only a parameterless
    // getInstanceType override counts.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_getInstanceTypeSwigExplicitDomainmodel_MakeFromRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // The check uses the (string, OdRxValue) signature in swigMethodTypes22. An override of the
    // other putAttr overload, taking OdDAI_ExplicitAttribute, does not switch this method to the
    // explicit entry.
    bool ret = ((SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_putAttrSwigExplicitDomainmodel_MakeFromRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Only an override of testAttr(string) is detected here. The OdDAI_Attribute overload is
    // tracked separately through swigMethodTypes19.
    bool ret = ((SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_testAttrSwigExplicitDomainmodel_MakeFromRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // This is a void method, so the choice is an if/else rather than a conditional expression. The
    // pending-exception check still follows whichever branch ran.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_unsetAttrSwigExplicitDomainmodel_MakeFromRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance, so it can report a native object's class name
  /// before any wrapper for it exists. It hides the base version.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject, calling the separate __SWIG_1 native entry. It creates
  /// the instance without a model argument.
  /// </summary>
  public new static Domainmodel_MakeFromRelationship createObject() {
    Domainmodel_MakeFromRelationship ret = Helpers.GetRXObject<Domainmodel_MakeFromRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the methods a managed subclass overrides. For a plain instance of
  /// this class every delegate field stays null. All 29 fields, null or not, are then passed to
  /// native code in one call, in slot order 0 to 28.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with the parameter-type array of the same index. The index of
    // the types array, the delegate field and the delegate type must stay aligned for the native
    // side to get the right callback in each slot.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_MakeFromRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_MakeFromRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_MakeFromRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_MakeFromRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_MakeFromRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_MakeFromRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_MakeFromRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_MakeFromRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_MakeFromRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_MakeFromRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_MakeFromRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_MakeFromRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice with different type arrays,
    // so overriding one overload registers only that overload's callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_MakeFromRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_MakeFromRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_MakeFromRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_MakeFromRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_MakeFromRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_MakeFromRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_MakeFromRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_MakeFromRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_MakeFromRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_MakeFromRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_MakeFromRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_MakeFromRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_MakeFromRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_MakeFromRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_MakeFromRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_MakeFromRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_MakeFromRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order is the slot order. Reordering these fields or inserting one would wire a
    // native virtual method to the wrong managed callback.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MakeFromRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type's instance method with exactly these parameter types is
  /// declared below this class. For example, in class Foo : Domainmodel_MakeFromRelationship that
  /// overrides isA(), GetMethod finds Foo.isA, whose declaring type Foo is a subclass, so the
  /// result is true. For a plain instance the declaring type is this class or one of its bases, and
  /// IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches both public and non-public instance members with an exact signature match. This is
    // why the types arrays must list the parameter types exactly.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_MakeFromRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw pointer. It is turned into a managed wrapper, the call is
  /// dispatched virtually so it reaches the subclass override, and the native handle of the result
  /// is returned. A null result becomes a zero handle through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross back into native code as managed exceptions. Each one is caught here
  /// and handed to DOMAINMODEL_Globals to be raised on the native side.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // Any other managed exception reaches native code only as the text of e.ToString(). Its type
      // is not carried across.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int, the type the native delegate signature expects.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    OdGiDrawable.DrawableType ret = ((OdGiDrawable)this).drawableType();
    return (int) ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value wrap their body in an immediately invoked lambda. Each catch
  /// forwards the exception and then rethrows, so every code path either returns a handle or
  /// throws, as C# requires for a value-returning body.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<global::System.IntPtr>(() => {
      try {
      global::System.Runtime.InteropServices.HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
      return ret.Handle;
      } catch(OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // Forwarding to native code alone does not end this method, so the rethrow is what leaves
        // the lambda without a return value.
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Same wrap-and-forward pattern as the copyFrom callback, but the call goes through the
  /// OdGiDrawable view of this object.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags come back from the managed call and are cast to uint to match delegate slot 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return (uint) ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Calls through the OdDAI_OdDAIObjectSDAI view. A null model becomes a zero handle for the
  /// native caller.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// The native entity pointer is wrapped before the managed isInstanceOf overload that takes
  /// OdDAI_Entity is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<global::System.IntPtr>(() => {
      try {
      global::System.Runtime.InteropServices.HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
      } catch(OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// This callback and the one for the explicit-attribute putAttr pass true as the second argument
  /// to Helpers.GetRXObject, unlike the other callbacks, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    bool ret = ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped with new OdRxValue(val, false) before the managed putAttr
  /// is called. The bool result goes straight back to the native caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    bool ret = putAttr(explicitAttrName, new OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Both arguments are wrapped: the attribute through Helpers.GetRXObject, the value as a new
  /// OdRxValue.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    bool ret = putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    return ret;
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to fit delegate slot 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    int ret = (int) comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the native handle of the managed attribute-key collection, using the same
  /// lambda-and-rethrow pattern as the other value-returning callbacks.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<global::System.IntPtr>(() => {
      try {
      global::System.Runtime.InteropServices.HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
      } catch(OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  private object locker = new object();
  /// <summary>
  /// Each delegate handed to native code is also referenced from a field, so the managed object
  /// keeps it reachable while native code may still call through it. The slot number matches the
  /// delegate type and swigMethodTypes index.
  /// </summary>
  private SwigDelegateDomainmodel_MakeFromRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_MakeFromRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_MakeFromRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_MakeFromRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_MakeFromRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_MakeFromRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_MakeFromRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_MakeFromRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_MakeFromRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_MakeFromRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_MakeFromRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_MakeFromRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_MakeFromRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_MakeFromRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_MakeFromRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_MakeFromRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_MakeFromRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_MakeFromRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_MakeFromRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_MakeFromRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_MakeFromRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_MakeFromRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_MakeFromRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_MakeFromRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_MakeFromRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_MakeFromRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_MakeFromRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_MakeFromRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_MakeFromRelationship_28 swigDelegate28;

  /// <summary>
  /// Native-facing signatures: managed objects travel as IntPtr, the drawable type enum as int,
  /// flag sets as uint, and names as string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MakeFromRelationship_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MakeFromRelationship_1();
  public delegate void SwigDelegateDomainmodel_MakeFromRelationship_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_MakeFromRelationship_3();
  public delegate bool SwigDelegateDomainmodel_MakeFromRelationship_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MakeFromRelationship_5();
  public delegate void SwigDelegateDomainmodel_MakeFromRelationship_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MakeFromRelationship_7();
  public delegate void SwigDelegateDomainmodel_MakeFromRelationship_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_MakeFromRelationship_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_MakeFromRelationship_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MakeFromRelationship_11();
  public delegate bool SwigDelegateDomainmodel_MakeFromRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_MakeFromRelationship_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_MakeFromRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_MakeFromRelationship_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MakeFromRelationship_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MakeFromRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_MakeFromRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_MakeFromRelationship_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_MakeFromRelationship_20();
  public delegate void SwigDelegateDomainmodel_MakeFromRelationship_21();
  public delegate bool SwigDelegateDomainmodel_MakeFromRelationship_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_MakeFromRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_MakeFromRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_MakeFromRelationship_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_MakeFromRelationship_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_MakeFromRelationship_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_MakeFromRelationship_28();

  /// <summary>
  /// Parameter-type signatures for the reflection lookups. Entry N belongs to the method registered
  /// in slot N, and empty arrays match parameterless methods.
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
  /// <summary>
  /// Slots 12 and 14 use the string overloads of isInstanceOf and isKindOf, while 13 and 15 use the
  /// OdDAI_Entity overloads.
  /// </summary>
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
  /// Two-element arrays match the two-parameter putAttr overloads. They differ only in the type of
  /// the first parameter.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
} // class Domainmodel_MakeFromRelationship
} // namespace QUALENIX.Step.DOMAINMODEL
