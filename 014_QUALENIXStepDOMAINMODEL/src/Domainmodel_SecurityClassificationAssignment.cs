/*
 * Wraps a native security classification assignment entity so that managed code can read its
 * attributes and subclasses can override its virtual behaviour. Outbound calls pass the native
 * pointer in swigCPtr to DOMAINMODEL_GlobalsPINVOKE, and after each call the code checks
 * SWIGPendingException so that native errors surface as managed exceptions. Inbound calls go the
 * other way. The parameterless constructor registers one delegate for each virtual method that a
 * subclass overrides. Native code then calls these delegates, and the SwigDirectorMethod functions
 * turn raw pointers into wrappers and run the managed method. SwigDerivedClassHasMethod decides,
 * per call, whether to use the explicit native entry point or the ordinary virtual one.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;
public class Domainmodel_SecurityClassificationAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to this class's native object, kept apart from the base class's upcast pointer.
  /// Dispose sets it to zero, so calls made after disposal pass a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field holds a callback that was handed to native code, so the callback stays
  /// reachable as long as this wrapper does. A field stays null when no subclass overrides the
  /// matching method, and null is what director_connect receives for that slot.
  /// </summary>
  SwigDelegateDomainmodel_SecurityClassificationAssignment_0 swigDelegate0;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_1 swigDelegate1;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_2 swigDelegate2;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_3 swigDelegate3;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_4 swigDelegate4;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_5 swigDelegate5;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_6 swigDelegate6;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_7 swigDelegate7;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_8 swigDelegate8;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_9 swigDelegate9;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_10 swigDelegate10;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_11 swigDelegate11;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_12 swigDelegate12;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_13 swigDelegate13;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_14 swigDelegate14;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_15 swigDelegate15;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_16 swigDelegate16;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_17 swigDelegate17;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_18 swigDelegate18;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_19 swigDelegate19;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_20 swigDelegate20;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_21 swigDelegate21;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_22 swigDelegate22;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_23 swigDelegate23;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_24 swigDelegate24;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_25 swigDelegate25;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_26 swigDelegate26;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_27 swigDelegate27;
  SwigDelegateDomainmodel_SecurityClassificationAssignment_28 swigDelegate28;
  
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  
  public Domainmodel_SecurityClassificationAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  object locker = new object();
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public
  static HandleRef getCPtr(Domainmodel_SecurityClassificationAssignment obj) {
    // A null wrapper maps to a zero handle, so a native call given a missing object receives a
    // null pointer instead of failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs under a lock on this instance, so concurrent Dispose calls cannot both reach the native
  /// delete. Only the first call with a nonzero handle and ownership frees native memory.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so even if the handle were not yet zeroed the
          // flag could not trigger a second delete of the same object.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SecurityClassificationAssignment(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block entirely, and it also applies
        // to borrowed objects whose memory was never deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, including when the handle was already zero, so
      // its own cleanup does not depend on this class's ownership state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the class descriptor for this entity type, wrapped as an OdRxClass. It needs
  /// no instance.
  /// </summary>
  public static OdRxClass desc()
      {
        OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_desc(), false, true);
        // A native failure is recorded as a pending exception rather than thrown across the
        // boundary. The check right after the call turns it into a managed throw, and the value
        // already fetched is discarded. Every wrapper below follows the same pattern.
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public override OdRxClass isA()
      {
        // When a subclass overrides isA, a callback for it was registered with native code, so the
        // ordinary native virtual call could route straight back into the managed override. The
        // explicit entry point calls this class's native implementation directly. For example, a
        // subclass whose isA calls base.isA() reaches the explicit branch and does not recurse.
        OdRxClass ret = (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_isASwigExplicitDomainmodel_SecurityClassificationAssignment(swigCPtr), false, true) : Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_isA(swigCPtr), false, true));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public override OdRxObject queryX(OdRxClass protocolClass)
      {
        // Same dispatch choice as isA. protocolClass is passed as its native handle, and a null
        // argument becomes a zero pointer through getCPtr.
        OdRxObject ret = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? Helpers.GetRXObject<OdRxObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_queryXSwigExplicitDomainmodel_SecurityClassificationAssignment(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true) : Helpers.GetRXObject<OdRxObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public static void initEntity(OdDAI_Entity entity)
      {
        // Static native initialisation of the given entity definition. Nothing is returned, so the
        // only feedback is the pending-exception check.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_initEntity(OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

public static Domainmodel_SecurityClassificationAssignment createObject(OdDAI_Model model)
      {
        // Creates a new instance in the given model. Unlike desc and isA, it passes true as the
        // second GetRXObject flag.
        Domainmodel_SecurityClassificationAssignment ret = Helpers.GetRXObject<Domainmodel_SecurityClassificationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public static Domainmodel_SecurityClassificationAssignment cast(OdRxObject pObj)
      {
        // Converts a generic object to this type by passing its native pointer to the native cast
        // entry point. The result is wrapped with the same flags as createObject.
        Domainmodel_SecurityClassificationAssignment ret = Helpers.GetRXObject<Domainmodel_SecurityClassificationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_cast(OdRxObject.getCPtr(pObj)), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public Domainmodel_IdentifierSelect Id()
      {
        // The select wrapper is built with ownership true, so disposing it frees the native value
        // it wraps. Each call produces a new wrapper.
        Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_Id(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public Domainmodel_DescriptorSelect Description()
      {
        // Like Id, this returns a new owning wrapper around the native descriptor value.
        Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_Description(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public void getClassifiedAs(OdDAIObjectIds ClassifiedAs)
      {
        // The native call receives the raw handle of the caller's collection. Nothing is returned,
        // so any result reaches the caller only through that collection, which must be a live
        // wrapper.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

/// <summary>
/// The set wrapper does not own its native memory (cMemoryOwn is false). The set must not be used
/// after this instance is disposed.
/// </summary>
public OdDAI_SetOfOdDAIObjectId classifiedAs()
      {
        // The set wrapper does not own its native memory (cMemoryOwn is false). The set must not be
        // used after this instance is disposed.
        OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_classifiedAs(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public Domainmodel_ClassSelect Role()
      {
        // Returns an owning wrapper around the native class select value, in the same way as Id
        // and Description.
        Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_Role(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public OdDAIObjectId getAssignedSecurityClassification()
      {
        // The object id wrapper is built with ownership false, so disposing it leaves the native
        // id alone. Unlike the select accessors, its lifetime follows the native side.
        OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_getAssignedSecurityClassification(swigCPtr), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public void setAssignedSecurityClassification(OdDAIObjectId AssignedSecurityClassification)
      {
        // Passes the id's native handle to the setter. A null argument reaches native code as a
        // zero pointer.
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_setAssignedSecurityClassification(swigCPtr, OdDAIObjectId.getCPtr(AssignedSecurityClassification));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

public Domainmodel_SecurityClassificationAssignmentSelect AssignedTo()
      {
        // Returns an owning wrapper around the native value describing what the classification is
        // assigned to.
        Domainmodel_SecurityClassificationAssignmentSelect ret = new Domainmodel_SecurityClassificationAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_AssignedTo(swigCPtr), true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

  /// <summary>
  /// The call to this(...) first creates the native object with ownership true and sets swigCPtr.
  /// Only then do the pending-exception check and director setup run, because both need a valid
  /// native pointer.
  /// </summary>
  public Domainmodel_SecurityClassificationAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SecurityClassificationAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callbacks are registered only after the native object exists. From here on, native virtual
    // calls for overridden methods reach this managed instance.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields it can see are already filled in for
    // this instance's runtime type.
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_SecurityClassificationAssignment>(this);
    var transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type by its exact parameter list and takes the class that
    // declares it. For example, for a plain instance, isA resolves to a declaring type of this
    // class or one of its bases, and the result is false.
    Type methodType = this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, methodTypes, null).DeclaringType;
    // IsSubclassOf is false for the class itself, so the check is true only when a strict subclass
    // declares the method, that is, when it overrides it.
    return methodType.IsSubclassOf(typeof(Domainmodel_SecurityClassificationAssignment));
  }

public override OdRxValue getAttr(string attrName)
      {
        // The value wrapper is built with ownership false, so the caller's OdRxValue does not free
        // the native value. The explicit or virtual entry point is chosen as in isA.
        OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_getAttrSwigExplicitDomainmodel_SecurityClassificationAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_getAttr(swigCPtr, attrName)), false);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public override OdDAI_Entity getInstanceType()
      {
        // Dispatch is chosen by the same rule as isA, so a subclass override calling its base
        // version does not loop back into itself.
        OdDAI_Entity ret = (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? Helpers.GetRXObject<OdDAI_Entity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_getInstanceTypeSwigExplicitDomainmodel_SecurityClassificationAssignment(swigCPtr), false, true) : Helpers.GetRXObject<OdDAI_Entity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_getInstanceType(swigCPtr), false, true));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public override bool putAttr(string explicitAttrName, OdRxValue val)
      {
        // The attribute value is passed as its native handle. The bool result comes from whichever
        // native entry point the override check selects.
        bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_putAttrSwigExplicitDomainmodel_SecurityClassificationAssignment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public override bool testAttr(string explicitAttrName)
      {
        // Returns the native answer for the named attribute, using the explicit entry point when a
        // subclass overrides testAttr.
        bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_testAttrSwigExplicitDomainmodel_SecurityClassificationAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_testAttr(swigCPtr, explicitAttrName));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public override void unsetAttr(string explicitAttrName)
      {
        // There is no return value, so the override check picks between two separate native calls
        // instead of a conditional expression.
        if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_unsetAttrSwigExplicitDomainmodel_SecurityClassificationAssignment(swigCPtr, explicitAttrName);
        else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_unsetAttr(swigCPtr, explicitAttrName);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

protected static string getRealClassName(IntPtr ptr)
      {
        // Static and based on a raw pointer, so it can be called before any wrapper exists for
        // that pointer.
        string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_getRealClassName(ptr);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

public static Domainmodel_SecurityClassificationAssignment createObject()
      {
        // A parameterless overload that maps to a different native entry point from
        // createObject(model), and is wrapped with the same flags.
        Domainmodel_SecurityClassificationAssignment ret = Helpers.GetRXObject<Domainmodel_SecurityClassificationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_createObject__SWIG_1(), true, true);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
          throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

  /// <summary>
  /// For each overridable method, a delegate is created only when a subclass overrides it. Index i
  /// pairs delegate i, swigMethodTypes i and the SwigDirectorMethod it wraps. The overloaded names
  /// isInstanceOf, isKindOf, testAttr and putAttr are told apart only by their parameter type
  /// arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SecurityClassificationAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed at once. Null slots tell native code to keep its own implementation
    // for those methods, so the order of arguments must match the native side.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SecurityClassificationAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code passes a raw class pointer. It is wrapped with both flags false, the managed
    // queryX runs, and the result goes back as a raw handle.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the class that the managed isA reports.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions must not escape into native code, so each is converted before returning. Nothing
    // is rethrown here because this director method returns void.
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      // The two specific input error types are caught before OdError. Each goes through
      // throw_native_OdError as its own type.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      // Any other managed exception is passed to native code only as its ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The managed drawable type is converted to its integer value for the native return slot.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The work runs inside a lambda so that every catch clause can end in a throw. This satisfies
    // the rule that a value-returning lambda must return or throw on every path.
    IntPtr resultHandle = new Func<IntPtr>(() => {
      try {
        HandleRef resultPtr = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return resultPtr.Handle;
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // After native code has been told of the error, the exception is rethrown, so no handle is
        // returned on this path.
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
    return resultHandle;
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // The native pointer is wrapped as an OdGsCache with both flags false before the managed
    // setter runs. Errors are converted as in copyFrom.
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the cache reported by the managed gsNode.
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    // Wraps the viewport-draw pointer and calls subViewportDraw. Errors are converted as in
    // copyFrom.
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The uint flags returned by the managed method go back to native code unchanged.
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Calls owningModel through the OdDAI_OdDAIObjectSDAI view of this object and returns the
    // model's raw handle.
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The entity name arrives as a managed string, so no pointer wrapping is needed.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The overload taking an entity definition wraps the raw pointer as an OdDAI_Entity before the
    // check.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Name-based form of isKindOf, which mirrors isInstanceOf__SWIG_0.
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Definition-based form of isKindOf, which wraps the raw pointer first.
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Called by native code only when a subclass overrides getInstanceType. The managed result is
    // returned as a raw handle.
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same lambda-and-rethrow structure as id. A returned OdRxValue is handed back as its
    // raw handle.
    IntPtr resultHandle = new Func<IntPtr>(() => {
      try {
        HandleRef resultPtr = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return resultPtr.Handle;
      }
      catch (OdEdEmptyInput e) {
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
    return resultHandle;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Name-based testAttr. Its bool result crosses the boundary without conversion.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other director methods, it wraps the attribute pointer with true as the first
    // GetRXObject flag.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // This director method returns void, so errors are converted and not rethrown, as in
      // copyFrom.
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Same structure as setInverseCounterParts, for the reset call.
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped with ownership false, so the managed wrapper never frees the
    // value that native code passed in.
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Wraps the explicit attribute pointer with true as its first flag, and wraps the value
    // without ownership.
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Calls the managed unsetAttr and converts errors to native ones, since the method returns
      // void.
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int for the native return slot.
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Wraps the other instance without ownership and converts any error as in copyFrom.
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the bool result of the managed copyFromEarlyImpl directly.
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same lambda-and-rethrow structure as id. The key collection is returned as its raw handle.
    IntPtr resultHandle = new Func<IntPtr>(() => {
      try {
        HandleRef resultPtr = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return resultPtr.Handle;
      }
      catch (OdEdEmptyInput e) {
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
      catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
    return resultHandle;
  }

  // Indicates which methods are implemented by most derived class.
  static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array makes GetMethod match only the parameterless overload, so isA with parameters
  /// would not be picked up.
  /// </summary>
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  static Type[] swigMethodTypes10 = new Type[] {  };
  static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Entries 12 and 13 share the name isInstanceOf and differ only here, which decides which of the
  /// two overloads the override check looks at.
  /// </summary>
  static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  static Type[] swigMethodTypes16 = new Type[] {  };
  static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  /// <summary>
  /// Entries 18 and 19 separate the string and OdDAI_Attribute forms of testAttr. Only entry 18 is
  /// used by the public testAttr wrapper above.
  /// </summary>
  static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  static Type[] swigMethodTypes20 = new Type[] {  };
  static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Entries 22 and 23 separate the two putAttr overloads, and each array lists both parameters in
  /// order.
  /// </summary>
  static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Delegate signatures use IntPtr wherever the managed method takes or returns a wrapper, because
  /// native code passes raw pointers. Strings and primitive values keep their own types.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassificationAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassificationAssignment_1();
  public delegate void SwigDelegateDomainmodel_SecurityClassificationAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SecurityClassificationAssignment_3();
  public delegate bool SwigDelegateDomainmodel_SecurityClassificationAssignment_4();
  /// <summary>
  /// A parameterless callback returning a raw pointer, matching SwigDirectorMethodid.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassificationAssignment_5();
  public delegate void SwigDelegateDomainmodel_SecurityClassificationAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassificationAssignment_7();
  public delegate void SwigDelegateDomainmodel_SecurityClassificationAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SecurityClassificationAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SecurityClassificationAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassificationAssignment_11();
  public delegate bool SwigDelegateDomainmodel_SecurityClassificationAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SecurityClassificationAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SecurityClassificationAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SecurityClassificationAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassificationAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassificationAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SecurityClassificationAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SecurityClassificationAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SecurityClassificationAssignment_20();
  public delegate void SwigDelegateDomainmodel_SecurityClassificationAssignment_21();
  public delegate bool SwigDelegateDomainmodel_SecurityClassificationAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SecurityClassificationAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_SecurityClassificationAssignment_24(string explicitAttrName);
  /// <summary>
  /// Returns int rather than the managed comparison type, matching the cast in
  /// SwigDirectorMethodcomparedToLateImpl.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_SecurityClassificationAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SecurityClassificationAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SecurityClassificationAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_SecurityClassificationAssignment_28();
}
}
