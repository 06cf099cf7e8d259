/*
 * Wraps a native surface object so managed code can create, cast, query and dispose it, and lets a
 * managed subclass stand in for it. Each wrapper method calls a native entry point in
 * DOMAINMODEL_GlobalsPINVOKE, then checks the shared pending-exception slot and rethrows before
 * returning. The parameterless constructor creates a native object and then runs
 * SwigDirectorConnect, which uses reflection to find the virtual methods a subclass overrides and
 * hands native code one delegate for each. Native calls then come back through the private
 * SwigDirectorMethod bridges. These turn raw pointers into wrappers, call the managed method, and
 * pass any managed exception back to native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

 /// <summary>
 /// A wrapper holds two views of one native object: its own handle here, and the upcast pointer
 /// given to the base class. Both are cleared or released through the Dispose chain.
 /// </summary>
 public class Domainmodel_Surface : Domainmodel_DetailedGeometricModelItem {
    /// <summary>
    /// Native pointer as this class sees it. HandleRef keeps this wrapper reachable for the length
    /// of each native call that receives it, so the object cannot be finalized mid-call.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_Surface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_Surface obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locking this serialises concurrent Dispose calls on one wrapper. A second call finds the
    /// handle already zero and skips straight to base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // The flag is cleared before the delete call, so a re-entrant or repeated Dispose cannot
          // free the same native object twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Surface(swigCPtr);
          }
          // The handle is zeroed even when this wrapper never owned the object. Any later call
          // through this wrapper then passes a null pointer to native code.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base always gets to release its own upcast view, whether or not this level had
        // anything to clean up.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static descriptor of the native class, fetched without an instance. Like isA it passes false
    /// as the second GetRXObject argument, whereas createObject and cast pass true.
    /// </summary>
    public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_desc(), false, true);
      // Native code records failures in a pending slot instead of throwing across the boundary.
      // This check turns such a failure into a managed exception before the possibly invalid ret
      // reaches the caller.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native entry point is chosen by the same test SwigDirectorConnect uses. When a subclass
    /// overrides isA, the Explicit entry point is called; otherwise the plain one is. The
    /// reflection lookup runs on every call.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_isASwigExplicitDomainmodel_Surface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// queryX follows the same two-way choice, keyed on swigMethodTypes0, the array holding a
    /// single OdRxClass parameter. A null protocolClass reaches native code as a zero pointer
    /// through OdRxClass.getCPtr.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_queryXSwigExplicitDomainmodel_Surface(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and result-free: it hands the entity's pointer to native code, and failure shows up
    /// only as the pending exception thrown below.
    /// </summary>
    public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native object tied to the given model, unlike the parameterless createObject
    /// further down. The result comes through GetRXObject, not through this class's constructors,
    /// so SwigDirectorConnect is not run for it.
    /// </summary>
    public static Domainmodel_Surface createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_Surface ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Surface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hides the base cast so callers get a Domainmodel_Surface-typed result. The native cast
    /// decides whether pObj is convertible, and a null pObj is passed on as a zero pointer.
    /// </summary>
    public new static Domainmodel_Surface cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_Surface ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Surface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the External attribute as an object id. The second constructor argument is false here,
    /// where the factory methods pass true to GetRXObject.
    /// </summary>
    public global::QUALENIX.Sdai.sdai.OdDAIObjectId getExternal() {
      global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_getExternal(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the External attribute by passing the id's native pointer. Native failures surface as
    /// the pending exception checked next.
    /// </summary>
    public void setExternal(global::QUALENIX.Sdai.sdai.OdDAIObjectId External) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_setExternal(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(External));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Order matters. The native object is created and owned first, and the pending check runs
    /// before any callback is connected. SwigDirectorConnect then needs the valid swigCPtr that the
    /// chained constructor has just set. Last, the instance is handed to DelegateHolder.
    /// </summary>
    public Domainmodel_Surface() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Surface(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Same override-dependent dispatch as isA, keyed on swigMethodTypes16, the empty parameter
    /// list matching getInstanceType().
    /// </summary>
    public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_getInstanceTypeSwigExplicitDomainmodel_Surface(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and protected, and hides the base member of the same name. It works on a raw pointer
    /// rather than on a wrapper, returning the native class name string for that pointer.
    /// </summary>
    protected new static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload with no model argument. Otherwise identical to createObject(model), including the
    /// true flag passed to GetRXObject.
    /// </summary>
    public static Domainmodel_Surface createObject() {
      Domainmodel_Surface ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Surface>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Callback signatures handed to native code, with nint for every pointer. Index N of a
    /// delegate type lines up with field swigDelegateN, array swigMethodTypesN and argument
    /// position N of director_connect. Reordering any one of them would connect a callback to the
    /// wrong native slot.
    /// </summary>
    public delegate nint SwigDelegateDomainmodel_Surface_0(nint protocolClass);
    public delegate nint SwigDelegateDomainmodel_Surface_1();
    public delegate void SwigDelegateDomainmodel_Surface_2(nint pSource);
    public delegate int SwigDelegateDomainmodel_Surface_3();
    public delegate bool SwigDelegateDomainmodel_Surface_4();
    public delegate nint SwigDelegateDomainmodel_Surface_5();
    public delegate void SwigDelegateDomainmodel_Surface_6(nint pGsNode);
    public delegate nint SwigDelegateDomainmodel_Surface_7();
    public delegate void SwigDelegateDomainmodel_Surface_8(nint arg0);
    public delegate uint SwigDelegateDomainmodel_Surface_9(nint vd);
    public delegate uint SwigDelegateDomainmodel_Surface_10();
    public delegate nint SwigDelegateDomainmodel_Surface_11();
    /// <summary>
    /// Overloads with the same name get separate delegates, here entityName (string) versus
    /// entityDef (pointer), because each native overload has its own slot.
    /// </summary>
    public delegate bool SwigDelegateDomainmodel_Surface_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_Surface_13(nint entityDef);
    public delegate bool SwigDelegateDomainmodel_Surface_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_Surface_15(nint entityDef);
    public delegate nint SwigDelegateDomainmodel_Surface_16();
    public delegate nint SwigDelegateDomainmodel_Surface_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_Surface_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_Surface_19(nint attribute);
    public delegate void SwigDelegateDomainmodel_Surface_20();
    public delegate void SwigDelegateDomainmodel_Surface_21();
    public delegate bool SwigDelegateDomainmodel_Surface_22(string explicitAttrName, nint val);
    public delegate bool SwigDelegateDomainmodel_Surface_23(nint explicitAttr, nint val);
    public delegate void SwigDelegateDomainmodel_Surface_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_Surface_25(nint otherInstance);
    public delegate void SwigDelegateDomainmodel_Surface_26(nint otherInstance);
    public delegate bool SwigDelegateDomainmodel_Surface_27(nint otherInstance);
    public delegate nint SwigDelegateDomainmodel_Surface_28();

    /// <summary>
    /// Each field stays null unless the runtime type overrides the matching method. The fields also
    /// keep the delegate objects reachable while this wrapper lives; native code holds only the
    /// marshalled function pointers, which fail if the delegate is collected.
    /// </summary>
    SwigDelegateDomainmodel_Surface_0 swigDelegate0;
    SwigDelegateDomainmodel_Surface_1 swigDelegate1;
    SwigDelegateDomainmodel_Surface_2 swigDelegate2;
    SwigDelegateDomainmodel_Surface_3 swigDelegate3;
    SwigDelegateDomainmodel_Surface_4 swigDelegate4;
    SwigDelegateDomainmodel_Surface_5 swigDelegate5;
    SwigDelegateDomainmodel_Surface_6 swigDelegate6;
    SwigDelegateDomainmodel_Surface_7 swigDelegate7;
    SwigDelegateDomainmodel_Surface_8 swigDelegate8;
    SwigDelegateDomainmodel_Surface_9 swigDelegate9;
    SwigDelegateDomainmodel_Surface_10 swigDelegate10;
    SwigDelegateDomainmodel_Surface_11 swigDelegate11;
    SwigDelegateDomainmodel_Surface_12 swigDelegate12;
    SwigDelegateDomainmodel_Surface_13 swigDelegate13;
    SwigDelegateDomainmodel_Surface_14 swigDelegate14;
    SwigDelegateDomainmodel_Surface_15 swigDelegate15;
    SwigDelegateDomainmodel_Surface_16 swigDelegate16;
    SwigDelegateDomainmodel_Surface_17 swigDelegate17;
    SwigDelegateDomainmodel_Surface_18 swigDelegate18;
    SwigDelegateDomainmodel_Surface_19 swigDelegate19;
    SwigDelegateDomainmodel_Surface_20 swigDelegate20;
    SwigDelegateDomainmodel_Surface_21 swigDelegate21;
    SwigDelegateDomainmodel_Surface_22 swigDelegate22;
    SwigDelegateDomainmodel_Surface_23 swigDelegate23;
    SwigDelegateDomainmodel_Surface_24 swigDelegate24;
    SwigDelegateDomainmodel_Surface_25 swigDelegate25;
    SwigDelegateDomainmodel_Surface_26 swigDelegate26;
    SwigDelegateDomainmodel_Surface_27 swigDelegate27;
    SwigDelegateDomainmodel_Surface_28 swigDelegate28;

    /// <summary>
    /// Runs from the parameterless constructor, so objects created through the IntPtr constructor
    /// (createObject, cast) never register callbacks. All 29 slots are sent in one call, null for
    /// methods the subclass leaves alone.
    /// </summary>
    void SwigDirectorConnect() {
      // Example: a subclass overriding only queryX(OdRxClass) gets swigDelegate0 set, while every
      // other field, including isA's, stays null.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_Surface_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_Surface_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_Surface_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_Surface_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_Surface_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_Surface_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_Surface_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_Surface_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_Surface_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_Surface_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_Surface_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_Surface_11(SwigDirectorMethodowningModel);
      // isInstanceOf is tested twice with different parameter arrays. A subclass overriding
      // isInstanceOf(string) but not isInstanceOf(OdDAI_Entity) gets swigDelegate12 and a null
      // swigDelegate13.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_Surface_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_Surface_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_Surface_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_Surface_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_Surface_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_Surface_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_Surface_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_Surface_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_Surface_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_Surface_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_Surface_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_Surface_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_Surface_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_Surface_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_Surface_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_Surface_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_Surface_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Pointer arguments go in positional order 0 through 28, matching the delegate index order
      // above.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Surface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Looks up methodName on the runtime type with exactly the given parameter types, public or
    /// not. It returns true only when the method found is declared in a strict subclass. Example:
    /// MySurface : Domainmodel_Surface overriding isA() yields DeclaringType MySurface, so true.
    /// Without that override, DeclaringType is Domainmodel_Surface itself, and IsSubclassOf is
    /// false for a type compared with itself, so false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Surface));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native callback for queryX. It wraps the raw pointer, calls the virtual queryX (which
    /// dispatches to the subclass override), and returns the result's raw handle. A null result
    /// becomes a zero pointer via getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// No conversion of the result beyond its handle. An exception thrown by the override is not
    /// caught here.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void bridges catch every exception so none unwinds through native frames. The catch types
    /// are listed separately so throw_native_OdError gets each exception with its own static type;
    /// anything else is reduced to its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The enum returned by drawableType is cast to int for the native signature. The call goes
    /// through the OdGiDrawable view of this object.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Reached through the OdGiDrawable view, like the other drawable bridges, with the bool passed
    /// straight back.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Pointer-returning bridges put the work in a Func and end each catch with throw;. A catch
    /// block cannot fall through without a return value, so once the error has been forwarded to
    /// native code the original exception is rethrown.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      global::System.Func<global::System.IntPtr> portableMethod = () => {
          return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      };
      try {
        return portableMethod();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// The GsCache pointer is wrapped with both GetRXObject flags false before setGsNode runs.
    /// Errors are forwarded as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the stored node's raw handle, a zero pointer if gsNode() yields null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Calls through this, not through the OdGiDrawable view, so the class's own virtual
    /// subViewportDraw and any override receive the wrapped viewport-draw object.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The viewport pointer is wrapped the same way as in subViewportDraw, and the uint flags are
    /// returned as is.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Takes no arguments and returns the drawable's regen support flags unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Reached through the OdDAI_OdDAIObjectSDAI view. A null model comes back to native code as a
    /// zero pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// Forwards the entity name string as received, with no wrapping.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// The entity pointer is wrapped as OdDAI_Entity, with both flags false, before the type test.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Same string-based pattern as isInstanceOf, but for isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Pointer form of isKindOf, wrapping entityDef like the isInstanceOf bridge above it.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Native-facing side of getInstanceType. The public getInstanceType above uses the same
    /// override test to pick its entry point.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Value-returning, so it uses the Func-and-rethrow shape. The attribute value's raw handle is
    /// what native code receives.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      global::System.Func<global::System.IntPtr> portableMethod = () => {
          return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      };
      try {
        return portableMethod();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Name-based attribute test, forwarding the string without conversion.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike the other bridges, this passes true as the second GetRXObject argument when wrapping
    /// the attribute pointer.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// No arguments to convert. Only exceptions from setInverseCounterParts need forwarding.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Mirror of the setInverseCounterParts bridge for the reset call.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The incoming value is wrapped in a new OdRxValue built with false as its second argument,
    /// not through GetRXObject.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// The attribute pointer is wrapped with true, as in testAttr's pointer form, and the value is
    /// wrapped as in the name-based putAttr.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Void bridge with the usual four-way exception forwarding around unsetAttr.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The comparison result is cast to int to fit the native signature. There is no exception
    /// handling around the call.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// The other instance is wrapped as OdDAI_ApplicationInstance before copyFromLateImpl runs, and
    /// errors are forwarded to native code.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the bool from copyFromEarlyImpl directly, without a catch.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Pointer-returning, so it uses the Func-and-rethrow shape. The key collection's raw handle is
    /// returned.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      global::System.Func<global::System.IntPtr> portableMethod = () => {
          return global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      };
      try {
        return portableMethod();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Exact parameter lists for the reflection lookups. A subclass method with the right name but
    /// different parameter types is not treated as an override, and its slot stays null.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches only the parameterless overload of the named method.
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
    /// <summary>
    /// Arrays 12 and 13 (and 14 and 15) tell the string and OdDAI_Entity overloads of one method
    /// apart.
    /// </summary>
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    /// <summary>
    /// Both parameters must match, in order: a string name followed by an OdRxValue.
    /// </summary>
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    /// <summary>
    /// Same two-parameter shape as the name-based putAttr, with an explicit attribute object in
    /// place of the name.
    /// </summary>
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

    private object locker = new object();
  }

}
