/*
 * Wraps a native domain-model object behind a managed class and forwards each operation to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, passing the object's native pointer held in swigCPtr.
 * After most native calls, a pending native error is turned into a managed exception before any
 * result is returned. When a subclass instance is built with the parameterless constructor,
 * reflection finds which virtual methods the subclass overrides, and delegates for those are
 * registered with the native object so native virtual calls come back into managed code. Dispose
 * releases the native object only while this wrapper still owns it, then clears the pointer.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL
{
  public class Domainmodel_Loop : Domainmodel_DetailedGeometricModelItem
  {
    /// <summary>
    /// Native pointer typed as this class, kept apart from the base class's upcast pointer;
    /// HandleRef also keeps this wrapper reachable for the duration of each native call it is
    /// passed to.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates handed to native code by SwigDirectorConnect; a field stays null unless a
    /// subclass overrides the matching method, and holding them in fields keeps them from being
    /// collected while native code may still invoke them.
    /// </summary>
    private SwigDelegateDomainmodel_Loop_0 swigDelegate0;
    private SwigDelegateDomainmodel_Loop_1 swigDelegate1;
    private SwigDelegateDomainmodel_Loop_2 swigDelegate2;
    private SwigDelegateDomainmodel_Loop_3 swigDelegate3;
    private SwigDelegateDomainmodel_Loop_4 swigDelegate4;
    private SwigDelegateDomainmodel_Loop_5 swigDelegate5;
    private SwigDelegateDomainmodel_Loop_6 swigDelegate6;
    private SwigDelegateDomainmodel_Loop_7 swigDelegate7;
    private SwigDelegateDomainmodel_Loop_8 swigDelegate8;
    private SwigDelegateDomainmodel_Loop_9 swigDelegate9;
    private SwigDelegateDomainmodel_Loop_10 swigDelegate10;
    private SwigDelegateDomainmodel_Loop_11 swigDelegate11;
    private SwigDelegateDomainmodel_Loop_12 swigDelegate12;
    private SwigDelegateDomainmodel_Loop_13 swigDelegate13;
    private SwigDelegateDomainmodel_Loop_14 swigDelegate14;
    private SwigDelegateDomainmodel_Loop_15 swigDelegate15;
    private SwigDelegateDomainmodel_Loop_16 swigDelegate16;
    private SwigDelegateDomainmodel_Loop_17 swigDelegate17;
    private SwigDelegateDomainmodel_Loop_18 swigDelegate18;
    private SwigDelegateDomainmodel_Loop_19 swigDelegate19;
    private SwigDelegateDomainmodel_Loop_20 swigDelegate20;
    private SwigDelegateDomainmodel_Loop_21 swigDelegate21;
    private SwigDelegateDomainmodel_Loop_22 swigDelegate22;
    private SwigDelegateDomainmodel_Loop_23 swigDelegate23;
    private SwigDelegateDomainmodel_Loop_24 swigDelegate24;
    private SwigDelegateDomainmodel_Loop_25 swigDelegate25;
    private SwigDelegateDomainmodel_Loop_26 swigDelegate26;
    private SwigDelegateDomainmodel_Loop_27 swigDelegate27;
    private SwigDelegateDomainmodel_Loop_28 swigDelegate28;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer; the base class receives the same object converted by
    /// Domainmodel_Loop_SWIGUpcast, and cMemoryOwn decides whether Dispose will delete the native
    /// object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Domainmodel_Loop(IntPtr cPtr, bool cMemoryOwn): base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_SWIGUpcast(cPtr), cMemoryOwn)
    {
      // Stored after the base constructor runs, so the base and this class each hold the pointer
      // typed for their own level.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the native handle to pass into native calls; a null wrapper yields a zero handle, so
    /// null reaches native code as a null pointer instead of raising here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_Loop obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Idempotent teardown: a second call finds the handle already zero, skips the native delete
    /// and only runs base.Dispose again.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn)
          {
            // The ownership flag is cleared before the delete, so no later path through this
            // method can delete the same native object twice.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Loop(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
          // wrapper also stops using the pointer after disposal.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs inside the lock, after this level's pointer is released, so the base class tears
        // down its own state last.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the native class descriptor for this type without needing an instance.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_desc(), false, true);
      // Every wrapper below uses the same step: if the native call left an error pending, it is
      // retrieved and thrown here, so a failed call never returns its possibly invalid result.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, this body runs only as that override's base call, so the
    /// explicitly qualified Domainmodel_Loop entry is chosen; the plain virtual entry would be
    /// relayed by the registered delegate back into the override.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_isASwigExplicitDomainmodel_Loop(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch choice as isA: the overload lookup uses swigMethodTypes0 (one OdRxClass
    /// parameter), and protocolClass is passed as its native handle, zero when null.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_queryXSwigExplicitDomainmodel_Loop(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static native call that acts on the given entity definition; nothing is returned, so the
    /// only outcome here is an exception if native code reports an error.
    /// </summary>
    public static void initEntity(OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_initEntity(OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance inside the given model; unlike desc and isA, a true value is
    /// passed as the second GetRXObject argument.
    /// </summary>
    public static Domainmodel_Loop createObject(OdDAI_Model model) {
      Domainmodel_Loop ret = Helpers.GetRXObject<Domainmodel_Loop>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hides the inherited cast; the native side decides whether pObj is of this type, and the
    /// result is wrapped as a Domainmodel_Loop.
    /// </summary>
    public new static Domainmodel_Loop cast(OdRxObject pObj) {
      Domainmodel_Loop ret = Helpers.GetRXObject<Domainmodel_Loop>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native result in a new OdDAIObjectId, passing false as its second constructor
    /// argument.
    /// </summary>
    public OdDAIObjectId getExternal() {
      OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_getExternal(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the id's native handle to the native setter; a null id goes through as a zero handle
    /// by way of getCPtr.
    /// </summary>
    public void setExternal(OdDAIObjectId External) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_setExternal(swigCPtr, OdDAIObjectId.getCPtr(External));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Managed construction path: creates a native object owned by this wrapper, then wires up the
    /// callbacks. Derived classes reach native virtual dispatch only through this constructor.
    /// </summary>
    public Domainmodel_Loop() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Loop(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must follow the chained constructor, because registration needs swigCPtr already set, and
      // the runtime type must already be the final subclass for the override check.
      SwigDirectorConnect();
      // Passes the new instance to DelegateHolder right after the callbacks are registered.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Same override-aware dispatch as isA, keyed on the empty parameter list in swigMethodTypes16.
    /// </summary>
    public override OdDAI_Entity getInstanceType() {
      OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_getInstanceTypeSwigExplicitDomainmodel_Loop(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks native code for the class name of an arbitrary native pointer; it is static, so it can
    /// run before any wrapper for that pointer exists.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload that creates a native instance without a model, using the second native
    /// createObject entry.
    /// </summary>
    public static Domainmodel_Loop createObject() {
      Domainmodel_Loop ret = Helpers.GetRXObject<Domainmodel_Loop>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// For each overridable method, creates a delegate only when the runtime type overrides it,
    /// then hands all 29 slots to native code in one call; unset slots are passed as null.
    /// </summary>
    private void SwigDirectorConnect() {
      // For example, a subclass overriding queryX(OdRxClass) gets swigDelegate0 set, and native
      // calls to queryX on this object are then relayed to SwigDirectorMethodqueryX.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_Loop_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_Loop_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_Loop_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_Loop_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_Loop_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_Loop_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_Loop_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_Loop_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_Loop_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_Loop_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_Loop_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_Loop_11(SwigDirectorMethodowningModel);
      // The two isInstanceOf overloads are told apart only by their parameter arrays (string
      // versus OdDAI_Entity), so each overload gets its own delegate slot.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_Loop_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_Loop_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_Loop_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_Loop_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_Loop_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_Loop_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_Loop_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_Loop_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_Loop_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_Loop_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_Loop_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_Loop_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_Loop_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_Loop_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_Loop_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_Loop_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_Loop_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Argument order must match the native director_connect signature exactly, slot 0 through
      // 28; a swapped pair would route native calls to the wrong managed method.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Loop_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Finds the method by name and exact parameter types, public or not, on the runtime type, and
    /// reports whether it is declared below Domainmodel_Loop. Example: class A : Domainmodel_Loop
    /// overrides isA(), so the declaring type is A and the result is true; on a plain
    /// Domainmodel_Loop the declaring type is Domainmodel_Loop itself, and IsSubclassOf returns
    /// false for the same type.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_Loop));
    }

    /// <summary>
    /// Native-to-managed relay: wraps the incoming pointer, calls the virtual (overridden) queryX,
    /// and returns the result's raw handle to native code.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass)
    {
      OdRxObject ret = queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false));
      return OdRxObject.getCPtr(ret).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void relays catch any managed exception and hand it to DOMAINMODEL_Globals, with OdError
    /// types passed as such and all others as their ToString text, so the exception does not
    /// propagate straight out through the native caller.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource)
    {
      try
      {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      }
      catch (OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The enum returned by drawableType is converted to int to match the delegate's native return
    /// type.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Value-returning relays pass the exception to DOMAINMODEL_Globals as the void relays do, then
    /// rethrow it.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      IntPtr swig_ret;
      try {
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        swig_ret = ret.Handle;
      }
      catch (OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // The rethrow also leaves swig_ret unassigned on this path; without it, C#
        // definite-assignment rules would reject the final return.
        throw;
      }
      catch (OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch (OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch (Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
      return swig_ret;
    }

    /// <summary>
    /// Wraps the native cache pointer before calling setGsNode, using the same exception handoff as
    /// copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode)
    {
      try
      {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      }
      catch (OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
    }

    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0)
    {
      try
      {
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      }
      catch (OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((OdGiDrawable)this).subRegenSupportFlags();
    }

    private IntPtr SwigDirectorMethodowningModel() {
      return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// Overloads split by argument: this one takes the entity name as a string, and the next wraps
    /// a native entity definition.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the attribute value; failures follow the same handoff-then-rethrow
    /// path as id.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      IntPtr swig_ret;
      try {
        HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        swig_ret = ret.Handle;
      }
      catch (OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch (OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch (OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch (Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
      return swig_ret;
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike the other relays, the incoming attribute is wrapped with true as the second
    /// GetRXObject argument.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Takes no arguments, so it only needs to call the override and relay any exception it raises.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts()
    {
      try
      {
        setInverseCounterParts();
      }
      catch (OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts()
    {
      try
      {
        resetInverseCounterParts();
      }
      catch (OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The incoming value pointer is wrapped in a new OdRxValue with false as its second argument
    /// before the override is called.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new OdRxValue(val, false));
    }

    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName)
    {
      try
      {
        unsetAttr(explicitAttrName);
      }
      catch (OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The comparison result is converted to int to match the delegate signature
    /// SwigDelegateDomainmodel_Loop_25.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance)
    {
      try
      {
        copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
      catch (OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      }
      catch (Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's boolean result unchanged; unlike copyFromLateImpl, this relay has no
    /// exception handling.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the key collection produced by the override, following the same
    /// rethrow path as getAttr.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      IntPtr swig_ret;
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        swig_ret = ret.Handle;
      }
      catch (OdEdEmptyInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch (OdEdOtherInput e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch (OdError e)
      {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      }
      catch (Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
      return swig_ret;
    }

    /// <summary>
    /// Parameter lists used by SwigDerivedClassHasMethod; index n pairs with swigDelegaten, so the
    /// arrays must match the managed override signatures exactly, or the reflection lookup will not
    /// find the method.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] { };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] { };
    private static Type[] swigMethodTypes4 = new Type[] { };
    private static Type[] swigMethodTypes5 = new Type[] { };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[] { };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes10 = new Type[] { };
    private static Type[] swigMethodTypes11 = new Type[] { };
    /// <summary>
    /// Entries 12 and 13 (and likewise 14 and 15, 18 and 19, 22 and 23) share a method name, and
    /// only these arrays select the intended overload.
    /// </summary>
    private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
    private static Type[] swigMethodTypes16 = new Type[] { };
    private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
    private static Type[] swigMethodTypes20 = new Type[] { };
    private static Type[] swigMethodTypes21 = new Type[] { };
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[] { };

    /// <summary>
    /// Native-facing callback signatures, one per delegate slot: object references cross the
    /// boundary as IntPtr and names as string, matching the parameters that the relay methods
    /// receive.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_Loop_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_Loop_1();
    public delegate void SwigDelegateDomainmodel_Loop_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_Loop_3();
    public delegate bool SwigDelegateDomainmodel_Loop_4();
    public delegate IntPtr SwigDelegateDomainmodel_Loop_5();
    public delegate void SwigDelegateDomainmodel_Loop_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_Loop_7();
    public delegate void SwigDelegateDomainmodel_Loop_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_Loop_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_Loop_10();
    public delegate IntPtr SwigDelegateDomainmodel_Loop_11();
    public delegate bool SwigDelegateDomainmodel_Loop_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_Loop_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_Loop_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_Loop_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_Loop_16();
    public delegate IntPtr SwigDelegateDomainmodel_Loop_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_Loop_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_Loop_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_Loop_20();
    public delegate void SwigDelegateDomainmodel_Loop_21();
    public delegate bool SwigDelegateDomainmodel_Loop_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_Loop_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_Loop_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_Loop_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_Loop_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_Loop_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_Loop_28();
  }
}
