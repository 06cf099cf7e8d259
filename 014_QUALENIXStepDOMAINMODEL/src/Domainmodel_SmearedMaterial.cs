/*
 * Wraps one native smeared-material domain-model object so .NET code can create, cast, query and
 * edit it, and so .NET subclasses can override its virtual methods. Each public method passes the
 * stored native handle to a DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any native error
 * that call left pending. The parameterless constructor creates a native object and, through
 * SwigDirectorConnect, gives native code one delegate for each virtual method a subclass
 * overrides. Those delegates land in the SwigDirectorMethod handlers, which wrap raw pointers,
 * call the managed override and report failures back to native code. Each overriding wrapper
 * method asks SwigDerivedClassHasMethod which of its two native entry points to call.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL
{
  /// <summary>
  /// Managed face of the native entity, and a SWIG director. A .NET subclass that overrides one of
  /// the virtual methods listed in SwigDirectorConnect is called back when native code invokes that
  /// method on the object.
  /// </summary>
  public class Domainmodel_SmearedMaterial : Domainmodel_ZoneStructuralMakeup {
    /// <summary>
    /// Pointer to the native object, kept as this class's own view of it. The base class gets the
    /// upcast pointer instead. Once Dispose has run, it holds IntPtr.Zero.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Native code keeps only function pointers, so the swigDelegateN fields keep each callback
    /// reachable while this wrapper lives. Field N pairs with swigMethodTypesN,
    /// SwigDelegateDomainmodel_SmearedMaterial_N and the Nth delegate argument of director_connect.
    /// Fields stay null for methods the subclass does not override.
    /// </summary>
    private SwigDelegateDomainmodel_SmearedMaterial_0 swigDelegate0;
    private SwigDelegateDomainmodel_SmearedMaterial_1 swigDelegate1;
    private SwigDelegateDomainmodel_SmearedMaterial_2 swigDelegate2;
    private SwigDelegateDomainmodel_SmearedMaterial_3 swigDelegate3;
    private SwigDelegateDomainmodel_SmearedMaterial_4 swigDelegate4;
    private SwigDelegateDomainmodel_SmearedMaterial_5 swigDelegate5;
    private SwigDelegateDomainmodel_SmearedMaterial_6 swigDelegate6;
    private SwigDelegateDomainmodel_SmearedMaterial_7 swigDelegate7;
    private SwigDelegateDomainmodel_SmearedMaterial_8 swigDelegate8;
    private SwigDelegateDomainmodel_SmearedMaterial_9 swigDelegate9;
    private SwigDelegateDomainmodel_SmearedMaterial_10 swigDelegate10;
    private SwigDelegateDomainmodel_SmearedMaterial_11 swigDelegate11;
    private SwigDelegateDomainmodel_SmearedMaterial_12 swigDelegate12;
    private SwigDelegateDomainmodel_SmearedMaterial_13 swigDelegate13;
    private SwigDelegateDomainmodel_SmearedMaterial_14 swigDelegate14;
    private SwigDelegateDomainmodel_SmearedMaterial_15 swigDelegate15;
    private SwigDelegateDomainmodel_SmearedMaterial_16 swigDelegate16;
    private SwigDelegateDomainmodel_SmearedMaterial_17 swigDelegate17;
    private SwigDelegateDomainmodel_SmearedMaterial_18 swigDelegate18;
    private SwigDelegateDomainmodel_SmearedMaterial_19 swigDelegate19;
    private SwigDelegateDomainmodel_SmearedMaterial_20 swigDelegate20;
    private SwigDelegateDomainmodel_SmearedMaterial_21 swigDelegate21;
    private SwigDelegateDomainmodel_SmearedMaterial_22 swigDelegate22;
    private SwigDelegateDomainmodel_SmearedMaterial_23 swigDelegate23;
    private SwigDelegateDomainmodel_SmearedMaterial_24 swigDelegate24;
    private SwigDelegateDomainmodel_SmearedMaterial_25 swigDelegate25;
    private SwigDelegateDomainmodel_SmearedMaterial_26 swigDelegate26;
    private SwigDelegateDomainmodel_SmearedMaterial_27 swigDelegate27;
    private SwigDelegateDomainmodel_SmearedMaterial_28 swigDelegate28;
    private object locker = new object();
    
/// <summary>
/// Wraps an existing native pointer. The base class receives the pointer converted by SWIGUpcast,
/// while this class keeps the raw cPtr. cMemoryOwn goes to the base and later decides, through
/// swigCMemOwn, whether Dispose deletes the native object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_SmearedMaterial(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

/// <summary>
/// Returns the native handle of obj. A null obj gives a handle with a null wrapper and IntPtr.Zero,
/// so callers can pass null through to native entry points without a check.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_SmearedMaterial obj) {
      if (obj is null)
        return new HandleRef(null, IntPtr.Zero);

      return obj.swigCPtr;
    }

    /// <summary>
    /// Holds a lock on the instance so that two Dispose calls cannot both delete the native object.
    /// swigCMemOwn is cleared before delete_Domainmodel_SmearedMaterial runs. The handle is then
    /// zeroed, so a second call skips the whole block. base.Dispose runs on every call, including
    /// repeated ones.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SmearedMaterial(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the native runtime class description shared by all instances, independent of any
    /// object.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, this base body is reached only through an explicit call such
    /// as base.isA(). That case uses the SwigExplicit entry point, which runs the native class's
    /// own implementation. The plain entry point would dispatch virtually through the director and
    /// could call straight back into the managed override. Without an override, the ordinary native
    /// call is used.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_isASwigExplicitDomainmodel_SmearedMaterial(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Picks its native entry point the same way isA does. The protocol class is passed as its
    /// handle, and a null protocolClass becomes IntPtr.Zero through getCPtr.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_queryXSwigExplicitDomainmodel_SmearedMaterial(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Runs a native initialisation step on the given entity definition. Nothing is returned, and a
    /// native failure surfaces as the pending exception thrown here.
    /// </summary>
    public static void initEntity(OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_initEntity(OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks the native side to create a new instance inside model and wraps the returned pointer.
    /// The two GetRXObject flags are both true here, as in cast and the parameterless createObject,
    /// while desc and isA pass false for the first.
    /// </summary>
    public static Domainmodel_SmearedMaterial createObject(OdDAI_Model model) {
      Domainmodel_SmearedMaterial ret = Helpers.GetRXObject<Domainmodel_SmearedMaterial>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts any runtime object to this type on the native side and wraps the resulting pointer
    /// for .NET.
    /// </summary>
    public static Domainmodel_SmearedMaterial cast(OdRxObject pObj) {
      Domainmodel_SmearedMaterial ret = Helpers.GetRXObject<Domainmodel_SmearedMaterial>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the TotalThickness attribute. The result is an object id wrapping the returned native
    /// pointer, not a number.
    /// </summary>
    public OdDAIObjectId getTotalThickness() {
      OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_getTotalThickness(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores an object id in TotalThickness. The id is passed by handle, so a null id reaches
    /// native code as IntPtr.Zero.
    /// </summary>
    public void setTotalThickness(OdDAIObjectId TotalThickness) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_setTotalThickness(swigCPtr, OdDAIObjectId.getCPtr(TotalThickness));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads an attribute by name, picking the explicit or virtual native entry point by the same
    /// override test as isA. It uses swigMethodTypes17, which selects the getAttr(string) overload.
    /// </summary>
    public override OdRxValue getAttr(string attrName) {
      OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_getAttrSwigExplicitDomainmodel_SmearedMaterial(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition that describes this instance's type, choosing the entry point
    /// by the getInstanceType override test.
    /// </summary>
    public override OdDAI_Entity getInstanceType() {
      OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_getInstanceTypeSwigExplicitDomainmodel_SmearedMaterial(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes a value to a named explicit attribute and returns the native success flag.
    /// swigMethodTypes22 restricts the override test to putAttr(string, OdRxValue), so an override
    /// of the OdDAI_ExplicitAttribute overload alone does not change which entry point this method
    /// calls.
    /// </summary>
    public override bool putAttr(string explicitAttrName, OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_putAttrSwigExplicitDomainmodel_SmearedMaterial(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports the native answer for whether the named attribute is set. The override test uses the
    /// string overload only (swigMethodTypes18).
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_testAttrSwigExplicitDomainmodel_SmearedMaterial(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears the named attribute through the explicit entry point when unsetAttr(string) is
    /// overridden, and through the virtual one otherwise. Native errors are rethrown after either
    /// call.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_unsetAttrSwigExplicitDomainmodel_SmearedMaterial(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks native code for the class name of the object at ptr. It takes a raw pointer, so it can
    /// be called before any managed wrapper exists.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like createObject(model), but calls the native overload that takes no model.
    /// </summary>
    public static Domainmodel_SmearedMaterial createObject() {
      Domainmodel_SmearedMaterial ret = Helpers.GetRXObject<Domainmodel_SmearedMaterial>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native object that this wrapper owns, so Dispose deletes it. A native
    /// failure is rethrown before any director wiring. SwigDirectorConnect must run after the base
    /// constructors have set up the handle, because it passes swigCPtr to native code. The
    /// delegates are also registered with DelegateHolder.
    /// </summary>
    public Domainmodel_SmearedMaterial() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SmearedMaterial(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      bool isDerived = typeof(Domainmodel_SmearedMaterial) != GetType();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Checks each virtual method against the runtime type. A delegate is created only where a
    /// subclass declares the method, so a plain instance connects with every argument null.
    /// isInstanceOf, isKindOf, testAttr and putAttr appear twice, once per overload, each
    /// distinguished by its own parameter-type array. The argument order of the final call must
    /// match the numbering.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_SmearedMaterial_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_SmearedMaterial_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_SmearedMaterial_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_SmearedMaterial_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_SmearedMaterial_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_SmearedMaterial_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_SmearedMaterial_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_SmearedMaterial_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_SmearedMaterial_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_SmearedMaterial_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_SmearedMaterial_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_SmearedMaterial_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_SmearedMaterial_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_SmearedMaterial_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_SmearedMaterial_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_SmearedMaterial_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_SmearedMaterial_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_SmearedMaterial_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_SmearedMaterial_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_SmearedMaterial_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_SmearedMaterial_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_SmearedMaterial_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_SmearedMaterial_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_SmearedMaterial_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_SmearedMaterial_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_SmearedMaterial_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_SmearedMaterial_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_SmearedMaterial_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_SmearedMaterial_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SmearedMaterial_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up an instance method of the runtime type by name and exact parameter types, public or
    /// not. It returns true only when the declaring type lies strictly below this class. For a
    /// plain instance, isA is declared here or higher up, and IsSubclassOf of the class itself is
    /// false. For a subclass that overrides isA, the declaring type is that subclass, so the result
    /// is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SmearedMaterial));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Director entry for queryX. It wraps the incoming class pointer, calls the managed override
    /// and returns the raw handle of its result, or IntPtr.Zero if the override returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Director entry for isA. It returns the raw handle of whatever class the override reports.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Wraps the source pointer and calls the managed copyFrom. The two specific error types are
    /// caught before the general OdError, and any other exception is passed on as its string form,
    /// so each failure is handed to native code in the matching form.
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

    /// <summary>
    /// The managed drawableType result is converted to int for the native callback signature.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)(((OdGiDrawable)this).drawableType());
    }

    /// <summary>
    /// Called through OdGiDrawable so native code sees the managed isPersistent result.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// A value-returning callback in the same error pattern as copyFrom. After a failure is
    /// forwarded to native code, the caught exception is thrown again, so no path reaches the
    /// return without __retVal assigned.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      IntPtr __retVal;
      try {
        __retVal = OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      return __retVal;
    }

    /// <summary>
    /// Wraps the native cache pointer and passes it to the managed setGsNode, with errors forwarded
    /// to native code as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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

    /// <summary>
    /// Returns the raw handle of the managed gsNode result, or IntPtr.Zero if it is null.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer, then lets the managed subViewportDraw do the drawing. A
    /// failure is forwarded to native code and not rethrown, since the method returns nothing.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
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

    /// <summary>
    /// Wraps the viewport-draw pointer and returns the managed flag value unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Returns the managed regeneration flags unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the handle of the model the managed override reports as owner.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// Name-based overload, connected through swigDelegate12.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// Entity-definition overload, connected through swigDelegate13. The native pointer is wrapped
    /// before the call.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Name-based isKindOf overload, connected through swigDelegate14.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Entity-definition isKindOf overload, connected through swigDelegate15.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the handle of the entity definition the override reports.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Calls the managed getAttr and returns its value's raw handle. Errors follow the
    /// forward-then-rethrow pattern used by the id callback.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      IntPtr __retVal;
      try {
        __retVal = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      return __retVal;
    }

    /// <summary>
    /// String overload of testAttr, wired through swigDelegate18.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Attribute-object overload, wired through swigDelegate19. Unlike the other callbacks, it
    /// passes true as the first GetRXObject flag when wrapping its argument.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Calls the managed setInverseCounterParts, forwarding any failure to native code in the
    /// copyFrom pattern.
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
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Counterpart of setInverseCounterParts with the same error forwarding.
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
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the native value pointer with false as its second argument and calls the string
    /// overload of putAttr. The managed result becomes the native return value.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new OdRxValue(val, false));
    }

    /// <summary>
    /// Explicit-attribute overload. It wraps both pointers before calling putAttr.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    }

    /// <summary>
    /// Calls the managed unsetAttr, forwarding any failure in the copyFrom pattern.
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
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the other instance and converts the managed comparison result to int for the native
    /// signature.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)(comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false)));
    }

    /// <summary>
    /// Wraps the other instance for copyFromLateImpl. Failures are forwarded and not rethrown,
    /// since the method returns nothing.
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
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the other instance and returns the managed copyFromEarlyImpl flag.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the handle of the managed key collection, using the forward-then-rethrow error
    /// pattern.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      IntPtr __retVal;
      try {
        __retVal = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      return __retVal;
    }

    /// <summary>
    /// Exact parameter lists passed to GetMethod in SwigDerivedClassHasMethod, so the correct
    /// overload is tested. For example, swigMethodTypes12 ({string}) and swigMethodTypes13
    /// ({OdDAI_Entity}) separate the two isInstanceOf overloads. Empty arrays match the
    /// parameterless form.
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
    /// <summary>
    /// Callback shapes handed to native code. They use only IntPtr, string and primitive types so
    /// that each value can cross the native boundary, and their numbers match the swigDelegateN
    /// fields rather than their order here.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_SmearedMaterial_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_SmearedMaterial_1();
    public delegate uint SwigDelegateDomainmodel_SmearedMaterial_10();
    public delegate IntPtr SwigDelegateDomainmodel_SmearedMaterial_11();
    public delegate bool SwigDelegateDomainmodel_SmearedMaterial_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_SmearedMaterial_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_SmearedMaterial_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_SmearedMaterial_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_SmearedMaterial_16();
    public delegate IntPtr SwigDelegateDomainmodel_SmearedMaterial_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_SmearedMaterial_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_SmearedMaterial_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_SmearedMaterial_2(IntPtr pSource);
    public delegate void SwigDelegateDomainmodel_SmearedMaterial_20();
    public delegate void SwigDelegateDomainmodel_SmearedMaterial_21();
    public delegate bool SwigDelegateDomainmodel_SmearedMaterial_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_SmearedMaterial_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_SmearedMaterial_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_SmearedMaterial_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_SmearedMaterial_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_SmearedMaterial_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_SmearedMaterial_28();
    public delegate int SwigDelegateDomainmodel_SmearedMaterial_3();
    public delegate bool SwigDelegateDomainmodel_SmearedMaterial_4();
    public delegate IntPtr SwigDelegateDomainmodel_SmearedMaterial_5();
    public delegate void SwigDelegateDomainmodel_SmearedMaterial_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_SmearedMaterial_7();
    public delegate void SwigDelegateDomainmodel_SmearedMaterial_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_SmearedMaterial_9(IntPtr vd);
  }
} // namespace QUALENIX.Step.DOMAINMODEL
