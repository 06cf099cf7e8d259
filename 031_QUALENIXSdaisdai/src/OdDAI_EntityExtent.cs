/*
 * Wraps a native entity-extent object so managed code can query it and so a managed subclass can
 * override its virtual methods. Public methods forward to native entry points in
 * sdai_GlobalsPINVOKE, then check the pending-exception slot so a native error is thrown here
 * before any value is returned. The public constructor creates the native object and then connects
 * director callbacks: reflection finds which virtual methods a subclass overrides, and only those
 * get delegates. Native code then calls back through the SwigDirectorMethod* members, which turn
 * raw pointers into wrappers and send failures back to native code through sdai_Globals.
 */
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai
{
    public class OdDAI_EntityExtent : OdDAI_SessionInstance {
    /// <summary>
    /// Native pointer for this object as its own type; it is set once in the constructor and reset
    /// to a zero handle by Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// One delegate field per overridable virtual method, numbered to match swigMethodTypes0..21. A
    /// field stays null unless the runtime type overrides that method. Holding the delegate in a
    /// field keeps it reachable while native code may still call it.
    /// </summary>
    private SwigDelegateOdDAI_EntityExtent_0 swigDelegate0;
    private SwigDelegateOdDAI_EntityExtent_1 swigDelegate1;
    private SwigDelegateOdDAI_EntityExtent_2 swigDelegate2;
    private SwigDelegateOdDAI_EntityExtent_3 swigDelegate3;
    private SwigDelegateOdDAI_EntityExtent_4 swigDelegate4;
    private SwigDelegateOdDAI_EntityExtent_5 swigDelegate5;
    private SwigDelegateOdDAI_EntityExtent_6 swigDelegate6;
    private SwigDelegateOdDAI_EntityExtent_7 swigDelegate7;
    private SwigDelegateOdDAI_EntityExtent_8 swigDelegate8;
    private SwigDelegateOdDAI_EntityExtent_9 swigDelegate9;
    private SwigDelegateOdDAI_EntityExtent_10 swigDelegate10;
    private SwigDelegateOdDAI_EntityExtent_11 swigDelegate11;
    private SwigDelegateOdDAI_EntityExtent_12 swigDelegate12;
    private SwigDelegateOdDAI_EntityExtent_13 swigDelegate13;
    private SwigDelegateOdDAI_EntityExtent_14 swigDelegate14;
    private SwigDelegateOdDAI_EntityExtent_15 swigDelegate15;
    private SwigDelegateOdDAI_EntityExtent_16 swigDelegate16;
    private SwigDelegateOdDAI_EntityExtent_17 swigDelegate17;
    private SwigDelegateOdDAI_EntityExtent_18 swigDelegate18;
    private SwigDelegateOdDAI_EntityExtent_19 swigDelegate19;
    private SwigDelegateOdDAI_EntityExtent_20 swigDelegate20;
    private SwigDelegateOdDAI_EntityExtent_21 swigDelegate21;

    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_EntityExtent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_EntityExtent_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDAI_EntityExtent obj) {
      // A null wrapper maps to a zero handle, so native functions can take an absent argument
      // without a null dereference on the managed side.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Locking serialises concurrent Dispose calls on the same wrapper, so only one of them can
      // see a live handle and own memory.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the native delete, and the handle is then
            // zeroed. A second Dispose therefore finds Handle == Zero and goes straight to
            // base.Dispose without deleting twice.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_EntityExtent(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs whether or not a native object was released, so the base class always gets to clean
        // up its own state.
        base.Dispose(disposing);
      }
    }
    
    public static OdDAI_EntityExtent cast(OdRxObject pObj) {
      // The native cast returns the object as this type or an empty pointer. The two true flags
      // passed to GetRXObject differ from the false, true pair used by desc, isA and queryX.
      OdDAI_EntityExtent ret = Helpers.GetRXObject<OdDAI_EntityExtent>(sdai_GlobalsPINVOKE.OdDAI_EntityExtent_cast(OdRxObject.getCPtr(pObj)), true, true);
      // Same check after every native call in this class: a pending native exception is rethrown
      // here, so callers never receive a result from a failed call.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_EntityExtent_desc(), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      // When a subclass overrides isA, the explicit entry point runs the native base
      // implementation directly. A subclass calling base.isA() therefore does not dispatch back
      // through the director into its own override and recurse.
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_EntityExtent_isASwigExplicitOdDAI_EntityExtent(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_EntityExtent_isA(swigCPtr), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      // Same explicit-versus-virtual choice as isA, keyed on swigMethodTypes0 so that only the
      // queryX(OdRxClass) overload is tested.
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_EntityExtent_queryXSwigExplicitOdDAI_EntityExtent(swigCPtr, OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_EntityExtent_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDAI_SetOfOdDAIObjectId instances() {
      // Passed false as the ownership flag, so disposing the returned set does not delete the
      // native set, which stays with the extent.
      OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(sdai_GlobalsPINVOKE.OdDAI_EntityExtent_instances(swigCPtr), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDAI_Entity definition() {
      OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI_EntityExtent_definition(swigCPtr), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string name() {
      string ret = sdai_GlobalsPINVOKE.OdDAI_EntityExtent_name(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdResult unload() {
      // The native call returns an integer status, which the cast maps onto the OdResult
      // enumeration with no range check.
      OdResult ret = (OdResult)sdai_GlobalsPINVOKE.OdDAI_EntityExtent_unload(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdResult load() {
      OdResult ret = (OdResult)sdai_GlobalsPINVOKE.OdDAI_EntityExtent_load(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDAIObjectIds getInstancesOf(string entityName) {
      // Passed true as the ownership flag, so this wrapper owns the returned native id array and
      // deletes it when disposed.
      OdDAIObjectIds ret = new OdDAIObjectIds(sdai_GlobalsPINVOKE.OdDAI_EntityExtent_getInstancesOf__SWIG_0(swigCPtr, entityName), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDAIObjectIds getInstancesOf(OdDAI_Entity entityDef) {
      // Same result handling as the string overload; a null entityDef becomes a zero pointer
      // through OdDAI_Entity.getCPtr.
      OdDAIObjectIds ret = new OdDAIObjectIds(sdai_GlobalsPINVOKE.OdDAI_EntityExtent_getInstancesOf__SWIG_1(swigCPtr, OdDAI_Entity.getCPtr(entityDef)), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    protected static string getRealClassName(global::System.IntPtr ptr) {
      // Static and pointer-based, so it can read the native class name from a raw pointer before
      // any wrapper for it exists.
      string ret = sdai_GlobalsPINVOKE.OdDAI_EntityExtent_getRealClassName(ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDAI_EntityExtent createObject() {
      // Goes through the native factory only. Unlike the public constructor, it does not connect
      // director callbacks, so managed overrides are not wired up for objects made this way.
      OdDAI_EntityExtent ret = Helpers.GetRXObject<OdDAI_EntityExtent>(sdai_GlobalsPINVOKE.OdDAI_EntityExtent_createObject(), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDAI_EntityExtent() : this(sdai_GlobalsPINVOKE.new_OdDAI_EntityExtent(), true) 
    {
        // The pending check runs before any director wiring, so a failed native construction
        // throws before callbacks are attached to the new object.
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // Must follow the base constructor call, because SwigDirectorConnect reads swigCPtr, which
        // this(...) has just set.
        SwigDirectorConnect();
        DelegateHolder.OnHoldSwigDirectorDelegates(this);
        MemoryManager memoryManager = MemoryManager.GetMemoryManager();
        MemoryTransaction trans = memoryManager.GetCurrentTransaction();
    }


    /// <summary>
    /// Builds delegates only for overridden methods and hands all 22 slots to native code in one
    /// call. For example, a subclass that overrides only isA sets swigDelegate1, while the other 21
    /// fields stay null.
    /// </summary>
    private void SwigDirectorConnect()
    {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDAI_EntityExtent_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDAI_EntityExtent_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDAI_EntityExtent_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDAI_EntityExtent_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDAI_EntityExtent_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDAI_EntityExtent_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDAI_EntityExtent_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDAI_EntityExtent_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDAI_EntityExtent_8(SwigDirectorMethodsubSetAttributes);
      if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDAI_EntityExtent_9(SwigDirectorMethodsubWorldDraw);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDAI_EntityExtent_10(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDAI_EntityExtent_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDAI_EntityExtent_12(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDAI_EntityExtent_13(SwigDirectorMethodowningModel);
      // The two isInstanceOf overloads share a name and differ only by parameter type:
      // swigMethodTypes14 is (string) and swigMethodTypes15 is (OdDAI_Entity). The type arrays let
      // reflection test each overload on its own. The same applies to isKindOf and testAttr below.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDAI_EntityExtent_14(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDAI_EntityExtent_15(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDAI_EntityExtent_16(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDAI_EntityExtent_17(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDAI_EntityExtent_18(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDAI_EntityExtent_19(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDAI_EntityExtent_20(SwigDirectorMethodtestAttr__SWIG_0);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDAI_EntityExtent_21(SwigDirectorMethodtestAttr__SWIG_1);
      // Argument order must match the delegate numbering, since the native side knows each
      // callback only by its position.
      sdai_GlobalsPINVOKE.OdDAI_EntityExtent_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
    }
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Looks up an instance method on the runtime type, public or not, whose parameter types
      // exactly match methodTypes, so that overloads are not confused.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for OdDAI_EntityExtent itself and for its base classes. A method
      // declared here or higher up therefore yields false, and only a declaration in a derived
      // class yields true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_EntityExtent));
      return hasDerivedMethod;
    }

    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      // Wraps the incoming pointer, calls queryX (which dispatches to the override), and returns
      // the raw handle of the result. A null result becomes a zero handle through getCPtr.
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      // A void callback cannot return a status, so every exception is caught here and handed to
      // sdai_Globals to be reported to native code.
      try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (Kernel.TD_RootIntegrated.OdError ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        sdai_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    private global::System.IntPtr SwigDirectorMethodid() {
      // The lambda wraps the work so the catch blocks apply to a value-returning callback.
      return new System.Func<global::System.IntPtr>(() => {
      try {
      HandleRef ret = OdDbStub.getCPtr(id());
            return ret.Handle;
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        // Each branch ends with throw ex because the lambda must return an IntPtr or throw on
        // every path; the report to native code happens first.
        sdai_Globals.throw_native_OdError(ex); throw ex;
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        sdai_Globals.throw_native_OdError(ex); throw ex;
      } catch (Kernel.TD_RootIntegrated.OdError ex) {
        sdai_Globals.throw_native_OdError(ex); throw ex;
      } catch (global::System.Exception ex) {
        sdai_Globals.throw_native_exception_string(ex.ToString()); throw ex;
      }
}).Invoke();
    }

    private void SwigDirectorMethodsetGsNode(global::System.IntPtr arg0) {
      try {
      // Same catch-and-report pattern as copyFrom, applied to the graphics-cache node pointer.
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(arg0, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (Kernel.TD_RootIntegrated.OdError ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        sdai_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private global::System.IntPtr SwigDirectorMethodgsNode() {
      // A null gsNode() result maps to a zero handle, so native code receives an empty pointer
      // rather than a failure.
      return OdGsCache.getCPtr(gsNode()).Handle;
    }

    private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr arg0) {
      // The override's uint result is passed back unchanged as the native flag value.
      return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(arg0, false, false));
    }

    private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr arg0) {
      // The boolean result returns directly, with no exception handling in this wrapper.
      return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(arg0, false, false));
    }

    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
      // Third void callback using the catch-and-report pattern; it shares its parameter type with
      // swigMethodTypes11 but is told apart by method name.
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (Kernel.TD_RootIntegrated.OdError ex) {
        sdai_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        sdai_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    private global::System.IntPtr SwigDirectorMethodowningModel() {
      // A null owningModel() result becomes a zero handle through OdDAI_Model.getCPtr.
      return OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      // The native entity pointer is wrapped with false, false flags before the override is
      // called, the same wrapping used by the other pointer parameters.
      return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      // Returns the handle of whatever entity definition the override reports, or zero for null.
      return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      // Uses the same lambda-and-rethrow structure as the id callback, with attrName captured for
      // the getAttr call.
      return new System.Func<global::System.IntPtr>(() => {
      try {
      // A null OdRxValue from getAttr becomes a zero handle.
      HandleRef ret = OdRxValue.getCPtr(getAttr(attrName));
            return ret.Handle;
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        sdai_Globals.throw_native_OdError(ex); throw ex;
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        sdai_Globals.throw_native_OdError(ex); throw ex;
      } catch (Kernel.TD_RootIntegrated.OdError ex) {
        sdai_Globals.throw_native_OdError(ex); throw ex;
      } catch (global::System.Exception ex) {
        sdai_Globals.throw_native_exception_string(ex.ToString()); throw ex;
      }
}).Invoke();
    }

    private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
      return testAttr(attrName);
    }

    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      // This is the only callback that wraps its argument with true as the first flag; the other
      // pointer callbacks pass false, false.
      return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }


    /// <summary>
    /// Parameter-type signatures for the reflection checks, indexed to match the delegate fields.
    /// An empty array selects the parameterless overload, for example isA for swigMethodTypes1.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiDrawableTraits) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiWorldDraw) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
    /// <summary>
    /// Entries 14 and 15 both describe isInstanceOf; 16 and 17 both describe isKindOf; 20 and 21
    /// both describe testAttr. Changing one type here changes which overload is detected as
    /// overridden.
    /// </summary>
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDAI_Attribute) };
  
    // Callback for OdDAI_EntityExtent_queryX
    public delegate global::System.IntPtr SwigDelegateOdDAI_EntityExtent_0(global::System.IntPtr protocolClass);
    // Callback for OdDAI_EntityExtent_isA
    public delegate global::System.IntPtr SwigDelegateOdDAI_EntityExtent_1();
    // Callback for OdDAI_EntityExtent_copyFrom
    public delegate void SwigDelegateOdDAI_EntityExtent_2(global::System.IntPtr pSource);
    // Callback for OdDAI_EntityExtent_drawableType
    public delegate int SwigDelegateOdDAI_EntityExtent_3();
    // Callback for OdDAI_EntityExtent_isPersistent
    public delegate bool SwigDelegateOdDAI_EntityExtent_4();
    // Callback for OdDAI_EntityExtent_id
    public delegate global::System.IntPtr SwigDelegateOdDAI_EntityExtent_5();
    // Callback for OdDAI_EntityExtent_setGsNode
    public delegate void SwigDelegateOdDAI_EntityExtent_6(global::System.IntPtr arg0);
    // Callback for OdDAI_EntityExtent_gsNode
    public delegate global::System.IntPtr SwigDelegateOdDAI_EntityExtent_7();
    // Callback for OdDAI_EntityExtent_subSetAttributes
    public delegate uint SwigDelegateOdDAI_EntityExtent_8(global::System.IntPtr arg0);
    // Callback for OdDAI_EntityExtent_subWorldDraw
    public delegate bool SwigDelegateOdDAI_EntityExtent_9(global::System.IntPtr arg0);
    // Callback for OdDAI_EntityExtent_subViewportDraw
    public delegate void SwigDelegateOdDAI_EntityExtent_10(global::System.IntPtr arg0);
    // Callback for OdDAI_EntityExtent_subViewportDrawLogicalFlags
    public delegate uint SwigDelegateOdDAI_EntityExtent_11(global::System.IntPtr vd);
    // Callback for OdDAI_EntityExtent_subRegenSupportFlags
    public delegate uint SwigDelegateOdDAI_EntityExtent_12();
    // Callback for OdDAI_EntityExtent_owningModel
    public delegate global::System.IntPtr SwigDelegateOdDAI_EntityExtent_13();
    // Callback for OdDAI_EntityExtent_isInstanceOf__SWIG_0
    public delegate bool SwigDelegateOdDAI_EntityExtent_14(string entityName);
    // Callback for OdDAI_EntityExtent_isInstanceOf__SWIG_1
    public delegate bool SwigDelegateOdDAI_EntityExtent_15(global::System.IntPtr entityDef);
    // Callback for OdDAI_EntityExtent_isKindOf__SWIG_0
    public delegate bool SwigDelegateOdDAI_EntityExtent_16(string entityName);
    // Callback for OdDAI_EntityExtent_isKindOf__SWIG_1
    public delegate bool SwigDelegateOdDAI_EntityExtent_17(global::System.IntPtr entityDef);
    // Callback for OdDAI_EntityExtent_getInstanceType
    public delegate global::System.IntPtr SwigDelegateOdDAI_EntityExtent_18();
    // Callback for OdDAI_EntityExtent_getAttr
    public delegate global::System.IntPtr SwigDelegateOdDAI_EntityExtent_19(string attrName);
    // Callback for OdDAI_EntityExtent_testAttr__SWIG_0
    public delegate bool SwigDelegateOdDAI_EntityExtent_20(string attrName);
    // Callback for OdDAI_EntityExtent_testAttr__SWIG_1
    public delegate bool SwigDelegateOdDAI_EntityExtent_21(global::System.IntPtr attribute);
}
}
