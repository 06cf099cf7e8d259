/*
 * Wraps a native tolerance-zone object, held as a pointer, and forwards every public method to a
 * matching DOMAINMODEL_GlobalsPINVOKE entry point, rethrowing any exception the native side left
 * pending. A subclass can override the virtual methods and still be called from native code. When
 * it is constructed with the public constructor, the class uses reflection to find which methods
 * the runtime type overrides, builds a delegate for each of those, and registers them all with the
 * native object. The public overrides pick the SwigExplicit entry points when such an override
 * exists. Dispose frees the native object only while this wrapper owns it.
 */
namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class Domainmodel_ToleranceZone : Domainmodel_ShapeElement {
  /// <summary>
  /// Pointer to the native object at this level of the class hierarchy. Wrapping it in a HandleRef
  /// that refers to this wrapper keeps the wrapper reachable for the length of each P/Invoke call.
  /// getCPtr hands it out, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Locking on this means two threads disposing the same wrapper cannot both reach the native
  /// delete. base.Dispose runs even when the pointer is already zero, so the base part still
  /// releases its own state on a repeated call.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose, or one reached through
          // another path, skips the delete even if the handle were still set.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ToleranceZone(swigCPtr);
        }
        // After this, getCPtr returns a zero pointer for the disposed wrapper rather than the
        // freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this native type. It is static and needs no instance, and new
  /// hides the base version, so Domainmodel_ToleranceZone.desc() yields this type's descriptor
  /// instead of the base class's.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_desc(), false, true);
    // The native side records an exception in SWIGPendingException during the call instead of
    // unwinding through managed frames. Checking right after the call turns it into a managed
    // throw, and most wrappers in this class repeat the check after their native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point is called. Otherwise a base.isA() call
  /// from inside that override would go to the virtual native isA, which dispatches back through
  /// the registered delegate to the override and loops.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_isASwigExplicitDomainmodel_ToleranceZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with the swigMethodTypes0 signature (one OdRxClass
  /// parameter), and passes the protocol class to native code as its raw pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_queryXSwigExplicitDomainmodel_ToleranceZone(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

  /// <summary>
  /// Static and instance-free: it passes only the entity definition's pointer to native code and
  /// returns nothing, so any failure surfaces only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
  }

  /// <summary>
  /// Creates a new object tied to the given model. It shares its name with the parameterless
  /// overload below, and the two are told apart by the __SWIG_0 and __SWIG_1 native entry points.
  /// </summary>
  public new static Domainmodel_ToleranceZone createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ToleranceZone ret = Helpers.GetRXObject<Domainmodel_ToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert pObj to this type and wraps whatever pointer comes back.
  /// </summary>
  public new static Domainmodel_ToleranceZone cast(OdRxObject pObj) {
    Domainmodel_ToleranceZone ret = Helpers.GetRXObject<Domainmodel_ToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

  public Domainmodel_ToleranceZoneTypeEnum getFormType() {
    // The native int is cast straight to the enum. A C# enum cast does not validate, so a value
    // with no named member comes back as a plain number instead of throwing.
    Domainmodel_ToleranceZoneTypeEnum ret = (Domainmodel_ToleranceZoneTypeEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_getFormType(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

  public void setFormType(Domainmodel_ToleranceZoneTypeEnum FormType) {
    // The enum goes to native code as its int value, and the managed side applies no range check
    // before the call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_setFormType(swigCPtr, (int)FormType);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is written into the array the caller supplies instead of being returned. The array
  /// reaches native code only as its raw pointer.
  /// </summary>
  public void getZoneFor(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator ZoneFor) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_getZoneFor(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(ZoneFor).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect zoneFor() {
    // The set wrapper is created without ownership, so the native set stays owned elsewhere and
    // disposing the returned object does not free it. Unlike the other wrappers, this one makes no
    // pending-exception check after the native call.
    QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_zoneFor(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. The chained constructor stores swigCPtr
  /// first, and that has to happen before SwigDirectorConnect, which passes swigCPtr to native
  /// code.
  /// </summary>
  public Domainmodel_ToleranceZone() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ToleranceZone(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers only the delegates for methods the runtime type overrides. For a plain
    // Domainmodel_ToleranceZone, no slots get filled.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect so that DelegateHolder sees the delegate fields already
    // assigned.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The attribute is looked up by name. The override test (swigMethodTypes17, one string) selects
  /// the explicit entry point when a subclass overrides getAttr.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The returned OdRxValue is wrapped with ownership false, so disposing it does not free the
    // native value.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_getAttrSwigExplicitDomainmodel_ToleranceZone(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, choosing the entry point by the
  /// same override test as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_getInstanceTypeSwigExplicitDomainmodel_ToleranceZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // The value travels to native code as its raw pointer, and the bool result comes straight from
    // the native putAttr.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_putAttrSwigExplicitDomainmodel_ToleranceZone(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Reports whether the named attribute holds a value, using the native bool as is.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_testAttrSwigExplicitDomainmodel_ToleranceZone(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // An if/else is used here instead of a conditional expression because neither native call
    // returns a value.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_unsetAttrSwigExplicitDomainmodel_ToleranceZone(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper and returns the name string from the native
  /// side. new hides the base version, so callers going through this type reach the tolerance-zone
  /// entry point.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

  /// <summary>
  /// The parameterless overload of createObject uses the __SWIG_1 native entry point and takes no
  /// model.
  /// </summary>
  public new static Domainmodel_ToleranceZone createObject() {
    Domainmodel_ToleranceZone ret = Helpers.GetRXObject<Domainmodel_ToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

  /// <summary>
  /// Covers 29 slots, numbered 0 to 28. Slot n pairs swigMethodTypesn,
  /// SwigDelegateDomainmodel_ToleranceZone_n and swigDelegaten, and any slot whose method is not
  /// overridden stays null. Overloads take separate slots, told apart by parameter types: a
  /// subclass that overrides only isKindOf(string) fills slot 14 and leaves slot 15 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ToleranceZone_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ToleranceZone_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ToleranceZone_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ToleranceZone_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ToleranceZone_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ToleranceZone_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ToleranceZone_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ToleranceZone_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ToleranceZone_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ToleranceZone_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ToleranceZone_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ToleranceZone_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ToleranceZone_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ToleranceZone_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ToleranceZone_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ToleranceZone_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ToleranceZone_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ToleranceZone_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ToleranceZone_18(SwigDirectorMethodtestAttr);
    // This second testAttr slot uses the OdDAI_Attribute signature, so it maps to the __SWIG_1
    // director method rather than the string version in slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ToleranceZone_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ToleranceZone_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ToleranceZone_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ToleranceZone_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ToleranceZone_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ToleranceZone_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ToleranceZone_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ToleranceZone_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ToleranceZone_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ToleranceZone_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All delegates are passed in one call, in fixed index order. Their positions must match the
    // parameter order of director_connect, so a reordering or insertion here has to be made there
    // as well.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or not, with exactly the given parameter types on the
  /// runtime type. For a plain Domainmodel_ToleranceZone, the declaring type is this class or one
  /// of its bases, and IsSubclassOf of a type against itself is false, so the result is false. For
  /// a subclass that overrides isA(), the declaring type is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ToleranceZone));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls in with raw pointers, which are wrapped, passed to the virtual C# method so
  /// that the subclass override runs, and returned as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not unwind into native frames. The error types are passed to
  /// throw_native_OdError, and any other exception is reduced to its ToString text for
  /// throw_native_exception_string.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // drawableType is reached through the OdGiDrawable view of this object, and its enum result
    // goes to native code as an int.
    return (int)(this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Returns the C# isPersistent answer directly, with no exception translation.
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The body sits in a lambda that is invoked at once. Each catch ends in a throw, so every path
    // either returns a handle or throws, which a value-returning lambda requires.
    return new Func<IntPtr>(() => { try {
 HandleRef ret = OdDbStub.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).id());
 return ret.Handle;
} catch (OdEdEmptyInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdEdOtherInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdError e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
} catch(Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());  throw e;
} })();
  }

  /// <summary>
  /// Wraps the cache pointer as an OdGsCache before calling the C# setGsNode, with the same
  /// exception translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of whatever cache object the C# gsNode returns.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr((this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // The viewport-draw pointer is wrapped before the try body calls the virtual
      // subViewportDraw, so an exception from either step is translated.
      QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw arg0obj = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false);
      this.subViewportDraw(arg0obj);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the viewport-draw pointer and returns the C# flags unchanged as a uint.
    QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw vdobj = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false);
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subViewportDrawLogicalFlags(vdobj);
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the regen support flags from the OdGiDrawable view as a uint, unchanged.
    return (this as QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // owningModel is reached through the OdDAI_OdDAIObjectSDAI view, and the model wrapper's
    // handle is returned to native code.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).owningModel()).Handle;
  }

  /// <summary>
  /// The overload that takes an entity name as a string, matching slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(entityName);
  }

  /// <summary>
  /// The overload that takes an entity definition pointer, matching slot 13, wrapped before the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same split as isInstanceOf: a name string here, matching slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(entityName);
  }

  /// <summary>
  /// The entity definition pointer version, matching slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity definition that the C# getInstanceType produces.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same immediately invoked lambda as id, so that a failed attribute lookup ends in a
    // throw rather than returning a handle.
    return new Func<IntPtr>(() => { try {
 HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).getAttr(attrName));
 return ret.Handle;
} catch (OdEdEmptyInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdEdOtherInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdError e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
} catch(Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());  throw e;
} })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Forwards the name and returns the C# answer with no exception translation.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute pointer is wrapped with true as the first flag, unlike most director methods
    // here, which pass false. The same holds for the explicit attribute in the second putAttr.
    return (this as QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Exceptions from the C# override are translated the same way as in copyFrom.
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // This is the counterpart of setInverseCounterParts, with identical exception handling.
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped without ownership, so disposing it inside the override does
    // not free the caller's native value.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Both the attribute pointer and the value pointer are wrapped before the C# putAttr overload
    // with the OdDAI_ExplicitAttribute signature is called.
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Exceptions from the C# unsetAttr are translated in the same way as for the other void
      // director methods.
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int for native code, whatever enum or integral type
    // comparedToLateImpl returns.
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // The other instance is wrapped without taking it over, and the same exception translation
      // as copyFrom applies.
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the C# bool unchanged, with no exception translation.
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same lambda pattern as id and getAttr, returning the handle of the attribute key collection.
    return new Func<IntPtr>(() => { try {
 HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
 return ret.Handle;
} catch (OdEdEmptyInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdEdOtherInput e) {
 DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
} catch (OdError e) {
 DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
} catch(Exception e) {
 DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());  throw e;
} })();
  }

  /// <summary>
  /// These are the parameter-type lists used for exact-signature lookup, where index n belongs to
  /// slot n. An empty array matches only a parameterless method. The lists are static, so all
  /// instances share them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

    /// <summary>
    /// Delegate signatures in the form native code calls: object arguments and results as IntPtr,
    /// names as string, enums as int and flags as uint.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_ToleranceZone_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_ToleranceZone_1();
    public delegate void SwigDelegateDomainmodel_ToleranceZone_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_ToleranceZone_3();
    public delegate bool SwigDelegateDomainmodel_ToleranceZone_4();
    public delegate IntPtr SwigDelegateDomainmodel_ToleranceZone_5();
    public delegate void SwigDelegateDomainmodel_ToleranceZone_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_ToleranceZone_7();
    public delegate void SwigDelegateDomainmodel_ToleranceZone_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_ToleranceZone_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_ToleranceZone_10();
    public delegate IntPtr SwigDelegateDomainmodel_ToleranceZone_11();
    public delegate bool SwigDelegateDomainmodel_ToleranceZone_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_ToleranceZone_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_ToleranceZone_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_ToleranceZone_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_ToleranceZone_16();
    public delegate IntPtr SwigDelegateDomainmodel_ToleranceZone_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_ToleranceZone_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_ToleranceZone_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_ToleranceZone_20();
    public delegate void SwigDelegateDomainmodel_ToleranceZone_21();
    public delegate bool SwigDelegateDomainmodel_ToleranceZone_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_ToleranceZone_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_ToleranceZone_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_ToleranceZone_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_ToleranceZone_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_ToleranceZone_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_ToleranceZone_28();

    /// <summary>
    /// Holding each delegate in a field keeps it reachable for as long as this wrapper is, which
    /// the function pointers registered with native code depend on.
    /// </summary>
    private SwigDelegateDomainmodel_ToleranceZone_0 swigDelegate0;
    private SwigDelegateDomainmodel_ToleranceZone_1 swigDelegate1;
    private SwigDelegateDomainmodel_ToleranceZone_2 swigDelegate2;
    private SwigDelegateDomainmodel_ToleranceZone_3 swigDelegate3;
    private SwigDelegateDomainmodel_ToleranceZone_4 swigDelegate4;
    private SwigDelegateDomainmodel_ToleranceZone_5 swigDelegate5;
    private SwigDelegateDomainmodel_ToleranceZone_6 swigDelegate6;
    private SwigDelegateDomainmodel_ToleranceZone_7 swigDelegate7;
    private SwigDelegateDomainmodel_ToleranceZone_8 swigDelegate8;
    private SwigDelegateDomainmodel_ToleranceZone_9 swigDelegate9;
    private SwigDelegateDomainmodel_ToleranceZone_10 swigDelegate10;
    private SwigDelegateDomainmodel_ToleranceZone_11 swigDelegate11;
    private SwigDelegateDomainmodel_ToleranceZone_12 swigDelegate12;
    private SwigDelegateDomainmodel_ToleranceZone_13 swigDelegate13;
    private SwigDelegateDomainmodel_ToleranceZone_14 swigDelegate14;
    private SwigDelegateDomainmodel_ToleranceZone_15 swigDelegate15;
    private SwigDelegateDomainmodel_ToleranceZone_16 swigDelegate16;
    private SwigDelegateDomainmodel_ToleranceZone_17 swigDelegate17;
    private SwigDelegateDomainmodel_ToleranceZone_18 swigDelegate18;
    private SwigDelegateDomainmodel_ToleranceZone_19 swigDelegate19;
    private SwigDelegateDomainmodel_ToleranceZone_20 swigDelegate20;
    private SwigDelegateDomainmodel_ToleranceZone_21 swigDelegate21;
    private SwigDelegateDomainmodel_ToleranceZone_22 swigDelegate22;
    private SwigDelegateDomainmodel_ToleranceZone_23 swigDelegate23;
    private SwigDelegateDomainmodel_ToleranceZone_24 swigDelegate24;
    private SwigDelegateDomainmodel_ToleranceZone_25 swigDelegate25;
    private SwigDelegateDomainmodel_ToleranceZone_26 swigDelegate26;
    private SwigDelegateDomainmodel_ToleranceZone_27 swigDelegate27;
    private SwigDelegateDomainmodel_ToleranceZone_28 swigDelegate28;

  private object locker = new object();
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ToleranceZone(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ToleranceZone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ToleranceZone obj) {
    // A null argument yields a zero pointer, so native code receives a null pointer. Otherwise the
    // result is this level's pointer, not the base class's upcast one.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
} // namespace DOMAINMODEL
} // namespace Step
} // namespace QUALENIX
