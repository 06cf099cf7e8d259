/*
 * Wraps a native not-equals condition object so C# code can create, cast, query and dispose it,
 * and so a C# subclass can override its virtual methods and have native code call those overrides.
 * Each wrapper holds a HandleRef to the native object, and every method passes that handle to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any error the native side left pending.
 * The public no-argument constructor creates the native object and then connects callbacks. For
 * each overridable method, reflection checks whether the runtime type declares its own override,
 * and only those methods get a delegate. Native code then calls those delegates through the
 * private SwigDirectorMethod members, which convert raw pointers to wrappers and turn C#
 * exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Domainmodel_Condition, which keeps its own handle to the upcast pointer and the
/// ownership flag swigCMemOwn that Dispose reads and clears here.
/// </summary>
public class Domainmodel_NotEqualsCondition : Domainmodel_Condition {
  /// <summary>
  /// Holds the native pointer for this class's own type, paired with this wrapper so the wrapper
  /// stays reachable while a P/Invoke call that uses the handle is running. Dispose resets it to
  /// IntPtr.Zero, and getCPtr returns it as is.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The callback delegates are kept in fields so they stay reachable for as long as native code
  /// may call them. A field stays null when the runtime type does not override the matching method.
  /// The number in each field name lines up with the delegate type of the same number and with
  /// swigMethodTypes of the same number.
  /// </summary>
  private SwigDelegateDomainmodel_NotEqualsCondition_0 swigDelegate0;
  private SwigDelegateDomainmodel_NotEqualsCondition_1 swigDelegate1;
  private SwigDelegateDomainmodel_NotEqualsCondition_2 swigDelegate2;
  private SwigDelegateDomainmodel_NotEqualsCondition_3 swigDelegate3;
  private SwigDelegateDomainmodel_NotEqualsCondition_4 swigDelegate4;
  private SwigDelegateDomainmodel_NotEqualsCondition_5 swigDelegate5;
  private SwigDelegateDomainmodel_NotEqualsCondition_6 swigDelegate6;
  private SwigDelegateDomainmodel_NotEqualsCondition_7 swigDelegate7;
  private SwigDelegateDomainmodel_NotEqualsCondition_8 swigDelegate8;
  private SwigDelegateDomainmodel_NotEqualsCondition_9 swigDelegate9;
  private SwigDelegateDomainmodel_NotEqualsCondition_10 swigDelegate10;
  private SwigDelegateDomainmodel_NotEqualsCondition_11 swigDelegate11;
  private SwigDelegateDomainmodel_NotEqualsCondition_12 swigDelegate12;
  private SwigDelegateDomainmodel_NotEqualsCondition_13 swigDelegate13;
  private SwigDelegateDomainmodel_NotEqualsCondition_14 swigDelegate14;
  private SwigDelegateDomainmodel_NotEqualsCondition_15 swigDelegate15;
  private SwigDelegateDomainmodel_NotEqualsCondition_16 swigDelegate16;
  private SwigDelegateDomainmodel_NotEqualsCondition_17 swigDelegate17;
  private SwigDelegateDomainmodel_NotEqualsCondition_18 swigDelegate18;
  private SwigDelegateDomainmodel_NotEqualsCondition_19 swigDelegate19;
  private SwigDelegateDomainmodel_NotEqualsCondition_20 swigDelegate20;
  private SwigDelegateDomainmodel_NotEqualsCondition_21 swigDelegate21;
  private SwigDelegateDomainmodel_NotEqualsCondition_22 swigDelegate22;
  private SwigDelegateDomainmodel_NotEqualsCondition_23 swigDelegate23;
  private SwigDelegateDomainmodel_NotEqualsCondition_24 swigDelegate24;
  private SwigDelegateDomainmodel_NotEqualsCondition_25 swigDelegate25;
  private SwigDelegateDomainmodel_NotEqualsCondition_26 swigDelegate26;
  private SwigDelegateDomainmodel_NotEqualsCondition_27 swigDelegate27;
  private SwigDelegateDomainmodel_NotEqualsCondition_28 swigDelegate28;

  private object locker = new object();


  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_NotEqualsCondition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_NotEqualsCondition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the cleanup under a lock on this wrapper. If the handle is already zero, this class skips
  /// its own step, so a second Dispose only reaches the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted only when this wrapper owns it. The flag is cleared before
        // the delete, so no later path can delete the same object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_NotEqualsCondition(swigCPtr);
        }
        // The handle is cleared whether or not the object was owned, so later getCPtr calls return
        // a zero handle instead of a pointer that may no longer be valid.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base runs last so that it can release its own handle after this class's handle is
      // gone.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type. It is static and hides the base version, so
  /// Domainmodel_NotEqualsCondition.desc() describes this type rather than the parent condition
  /// type.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_desc(), false, true); 
    // Native errors are recorded as pending rather than thrown across the boundary. Each wrapper
    // checks for one right after its native call and throws it here as a C# exception, before
    // using the result.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the explicitly qualified native entry is used. It runs
  /// this class's native implementation directly instead of dispatching virtually. Without that, a
  /// base call made from an override would go back through the callback into the same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(  (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_isASwigExplicitDomainmodel_NotEqualsCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_isA(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Follows the same choice as isA. The protocol class is passed as its handle, and getCPtr
    // turns a null argument into a null pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(  (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_queryXSwigExplicitDomainmodel_NotEqualsCondition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs the native initialisation for entity, passing only its handle, and returns nothing. Any
  /// native error still arrives through the pending-exception check.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside model and wraps it. This overload and the parameterless
  /// one below call separate native entries, numbered __SWIG_0 and __SWIG_1.
  /// </summary>
  public new static Domainmodel_NotEqualsCondition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_NotEqualsCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NotEqualsCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object into this type through the native cast entry rather than a C# cast,
  /// so it works on any wrapper whose native object is of this type.
  /// </summary>
  public static Domainmodel_NotEqualsCondition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_NotEqualsCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NotEqualsCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The attribute name is passed as a string to whichever native entry the override check selects,
  /// with the same reasoning as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value is wrapped without taking ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue( (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_getAttrSwigExplicitDomainmodel_NotEqualsCondition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_getAttr(swigCPtr, attrName), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, choosing between the explicit
  /// and the virtual native entry as isA does.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(  (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_getInstanceTypeSwigExplicitDomainmodel_NotEqualsCondition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_getInstanceType(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class of an object before
  /// any C# wrapper exists for it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model and wraps it the same way as the overload that takes
  /// a model.
  /// </summary>
  public new static Domainmodel_NotEqualsCondition createObject() {
    Domainmodel_NotEqualsCondition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_NotEqualsCondition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_createObject__SWIG_1(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor first, so swigCPtr is already set when SwigDirectorConnect
  /// hands it to native code.
  /// </summary>
  public Domainmodel_NotEqualsCondition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_NotEqualsCondition(), true) {
    // A failed native construction is reported here, before any callbacks are connected to the new
    // object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only this constructor connects callbacks, so only objects created from C# through it can
    // route native virtual calls into C# overrides.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction(); 
  }

  /// <summary>
  /// Builds a delegate for each overridable method that the runtime type overrides, then registers
  /// all 29 slots with the native object in one call. For a plain Domainmodel_NotEqualsCondition
  /// none of the checks pass, so every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_NotEqualsCondition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_NotEqualsCondition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_NotEqualsCondition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_NotEqualsCondition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_NotEqualsCondition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_NotEqualsCondition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_NotEqualsCondition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_NotEqualsCondition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_NotEqualsCondition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_NotEqualsCondition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_NotEqualsCondition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_NotEqualsCondition_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. Their separate
    // swigMethodTypes arrays tell the reflection check which overload to look for, so a subclass
    // overriding only the string form connects only that slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_NotEqualsCondition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_NotEqualsCondition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_NotEqualsCondition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_NotEqualsCondition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_NotEqualsCondition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_NotEqualsCondition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_NotEqualsCondition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_NotEqualsCondition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_NotEqualsCondition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_NotEqualsCondition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_NotEqualsCondition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_NotEqualsCondition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_NotEqualsCondition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_NotEqualsCondition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_NotEqualsCondition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_NotEqualsCondition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_NotEqualsCondition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The native entry receives the delegates by position. Delegate n must stay in argument
    // position n, or native code would call the wrong method with the wrong signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_NotEqualsCondition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not. It returns
  /// true only when the declaring type is a strict subclass of this class. For example, if class
  /// MyCond derives from this class and overrides isA, DeclaringType is MyCond and the result is
  /// true. For this class itself, IsSubclassOf is false, because a type is not a subclass of
  /// itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance,
      null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_NotEqualsCondition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. It wraps the incoming class pointer, runs the C# queryX override and
  /// returns the raw pointer of the result. getCPtr of a null result gives IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the descriptor produced by the C# isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not unwind into native code. Each catch hands the error to a native throw
  /// helper instead: Od errors as error objects, and any other exception as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // Calls drawableType through the OdGiDrawable view of this object and returns its value as an
    // int so it can cross to native code.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Returns the result of isPersistent from the OdGiDrawable view unchanged.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The body is wrapped in a Func invoked at once, so the try block can return a value while every
  /// catch still converts the exception for native code before rethrowing it.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<IntPtr>(() => {
    			try {
    				HandleRef ret_cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
    			  return ret_cPtr.Handle;
    			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    				  DOMAINMODEL_Globals.throw_native_OdError(e);
    				  throw e;
    			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    				  DOMAINMODEL_Globals.throw_native_OdError(e);
    				  throw e;
    			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    				  DOMAINMODEL_Globals.throw_native_OdError(e);
    				  throw e;
    			} catch (System.Exception e) {
    				  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    				  throw e;
    			}
    })).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to setGsNode, converting any exception in the
  /// same way as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache object that gsNode reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the C# subViewportDraw. Exceptions are converted as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer, asks the drawable view for its flags and returns them as a
  /// uint so they can cross to native code.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration support flags as a uint, with no argument to wrap.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model that owns this object, taken from its
  /// OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// This overload matches by entity name, while the one below takes an entity definition pointer
  /// and wraps it before calling.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same split as isInstanceOf: the string overload and the entity overload are separate callbacks
  /// with separate delegate slots.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition produced by getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func wrapper as the id callback, so a value can be returned while exceptions are
  /// still converted for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<IntPtr>(() => {
    			try {
    				HandleRef ret_cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    			  return ret_cPtr.Handle;
    			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    				  DOMAINMODEL_Globals.throw_native_OdError(e);
    				  throw e;
    			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    				  DOMAINMODEL_Globals.throw_native_OdError(e);
    				  throw e;
    			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    				  DOMAINMODEL_Globals.throw_native_OdError(e);
    				  throw e;
    			} catch (System.Exception e) {
    				  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    				  throw e;
    			}
    })).Invoke();
  }

  /// <summary>
  /// Forwards the attribute name to testAttr and returns its bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer and calls the testAttr overload that takes an OdDAI_Attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs setInverseCounterParts with no arguments. Its exceptions are converted for native code,
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern for resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value with the ownership flag false, as getAttr does, so the native caller
  /// keeps ownership of it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both the explicit attribute and the value, then calls the putAttr overload that takes an
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs unsetAttr for the given name and converts any exception for native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance, calls comparedToLateImpl and converts the result to an int for the
  /// native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and runs copyFromLateImpl. Failures are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the bool that copyFromEarlyImpl reports.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func wrapper to return the raw pointer of the attribute key collection while
  /// still converting failures.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<IntPtr>(() => {
    			try {
    				HandleRef ret_cPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    			  return ret_cPtr.Handle;
    			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    				  DOMAINMODEL_Globals.throw_native_OdError(e);
    				  throw e;
    			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    				  DOMAINMODEL_Globals.throw_native_OdError(e);
    				  throw e;
    			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    				  DOMAINMODEL_Globals.throw_native_OdError(e);
    				  throw e;
    			} catch (System.Exception e) {
    				  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    				  throw e;
    			}
    })).Invoke();
  }

  /// <summary>
  /// The delegate signatures use native-facing types: IntPtr for objects, string for names, and
  /// bool, int or uint for plain values. Each one must match the native callback it is registered
  /// for.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_NotEqualsCondition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_NotEqualsCondition_1();
  public delegate void SwigDelegateDomainmodel_NotEqualsCondition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_NotEqualsCondition_3();
  public delegate bool SwigDelegateDomainmodel_NotEqualsCondition_4();
  public delegate IntPtr SwigDelegateDomainmodel_NotEqualsCondition_5();
  public delegate void SwigDelegateDomainmodel_NotEqualsCondition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_NotEqualsCondition_7();
  public delegate void SwigDelegateDomainmodel_NotEqualsCondition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_NotEqualsCondition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_NotEqualsCondition_10();
  public delegate IntPtr SwigDelegateDomainmodel_NotEqualsCondition_11();
  public delegate bool SwigDelegateDomainmodel_NotEqualsCondition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_NotEqualsCondition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_NotEqualsCondition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_NotEqualsCondition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_NotEqualsCondition_16();
  public delegate IntPtr SwigDelegateDomainmodel_NotEqualsCondition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_NotEqualsCondition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_NotEqualsCondition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_NotEqualsCondition_20();
  public delegate void SwigDelegateDomainmodel_NotEqualsCondition_21();
  public delegate bool SwigDelegateDomainmodel_NotEqualsCondition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_NotEqualsCondition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_NotEqualsCondition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_NotEqualsCondition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_NotEqualsCondition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_NotEqualsCondition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_NotEqualsCondition_28();

  /// <summary>
  /// These static parameter-type lists are shared by all instances and used only by the reflection
  /// check. An empty array selects the parameterless overload. Entry n belongs to delegate n; for
  /// example, entries 22 and 23 both name putAttr but differ in their first parameter type.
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
  /// <summary>
  /// The last entry, for getDynamicAttributesKeyData, is empty because that method takes no
  /// parameters.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
