/*
 * Wraps a native implicit item id object so that managed code can call it, and so that managed
 * subclasses can override its virtual methods and have native code call those overrides. Each
 * public call passes a handle to an entry point in sdai_GlobalsPINVOKE and wraps any returned
 * pointer with Helpers.GetRXObject. It then rethrows any exception the native side left pending.
 * In the other direction, the parameterless constructor creates the native object and calls
 * SwigDirectorConnect, which uses reflection to find which of the 22 virtual methods a subclass
 * overrides. It hands the native object one delegate per override; each delegate targets a private
 * SwigDirectorMethod callback that converts raw pointers to wrappers, calls the virtual method and
 * converts the result back. Dispose deletes the native object at most once, and only when this
 * wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
  using System;
  using System.Runtime.InteropServices;
  
  public class OdDAI_ImplicitItemId : OdDAI_InterfacedItem {
    /// <summary>
    /// Holds the pointer exactly as passed to the constructor, not the upcast pointer handed to the
    /// base class. Every call specific to this class uses it, and Dispose sets it to zero.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// The delegate fields keep each callback reachable for as long as this wrapper lives, after
    /// its function pointer has been handed to native code. A field left null means the matching
    /// method is not overridden, and null is what gets passed for that slot.
    /// </summary>
    private SwigDelegateOdDAI_ImplicitItemId_0 swigDelegate0;
    private SwigDelegateOdDAI_ImplicitItemId_1 swigDelegate1;
    private SwigDelegateOdDAI_ImplicitItemId_2 swigDelegate2;
    private SwigDelegateOdDAI_ImplicitItemId_3 swigDelegate3;
    private SwigDelegateOdDAI_ImplicitItemId_4 swigDelegate4;
    private SwigDelegateOdDAI_ImplicitItemId_5 swigDelegate5;
    private SwigDelegateOdDAI_ImplicitItemId_6 swigDelegate6;
    private SwigDelegateOdDAI_ImplicitItemId_7 swigDelegate7;
    private SwigDelegateOdDAI_ImplicitItemId_8 swigDelegate8;
    private SwigDelegateOdDAI_ImplicitItemId_9 swigDelegate9;
    private SwigDelegateOdDAI_ImplicitItemId_10 swigDelegate10;
    private SwigDelegateOdDAI_ImplicitItemId_11 swigDelegate11;
    private SwigDelegateOdDAI_ImplicitItemId_12 swigDelegate12;
    private SwigDelegateOdDAI_ImplicitItemId_13 swigDelegate13;
    private SwigDelegateOdDAI_ImplicitItemId_14 swigDelegate14;
    private SwigDelegateOdDAI_ImplicitItemId_15 swigDelegate15;
    private SwigDelegateOdDAI_ImplicitItemId_16 swigDelegate16;
    private SwigDelegateOdDAI_ImplicitItemId_17 swigDelegate17;
    private SwigDelegateOdDAI_ImplicitItemId_18 swigDelegate18;
    private SwigDelegateOdDAI_ImplicitItemId_19 swigDelegate19;
    private SwigDelegateOdDAI_ImplicitItemId_20 swigDelegate20;
    private SwigDelegateOdDAI_ImplicitItemId_21 swigDelegate21;
    /// <summary>
    /// The delegate types follow the native callback signatures: object arguments and results
    /// travel as IntPtr, names as string, and the drawable type enum as int. Index N of a delegate
    /// type matches swigDelegateN, swigMethodTypesN and position N in the director_connect call.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDAI_ImplicitItemId_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDAI_ImplicitItemId_1();
    public delegate void SwigDelegateOdDAI_ImplicitItemId_2(IntPtr pSource);
    public delegate int SwigDelegateOdDAI_ImplicitItemId_3();
    public delegate bool SwigDelegateOdDAI_ImplicitItemId_4();
    public delegate IntPtr SwigDelegateOdDAI_ImplicitItemId_5();
    public delegate void SwigDelegateOdDAI_ImplicitItemId_6(IntPtr arg0);
    public delegate IntPtr SwigDelegateOdDAI_ImplicitItemId_7();
    public delegate uint SwigDelegateOdDAI_ImplicitItemId_8(IntPtr arg0);
    public delegate bool SwigDelegateOdDAI_ImplicitItemId_9(IntPtr arg0);
    public delegate void SwigDelegateOdDAI_ImplicitItemId_10(IntPtr arg0);
    public delegate uint SwigDelegateOdDAI_ImplicitItemId_11(IntPtr vd);
    public delegate uint SwigDelegateOdDAI_ImplicitItemId_12();
    public delegate IntPtr SwigDelegateOdDAI_ImplicitItemId_13();
    public delegate bool SwigDelegateOdDAI_ImplicitItemId_14(string entityName);
    public delegate bool SwigDelegateOdDAI_ImplicitItemId_15(IntPtr entityDef);
    public delegate bool SwigDelegateOdDAI_ImplicitItemId_16(string entityName);
    public delegate bool SwigDelegateOdDAI_ImplicitItemId_17(IntPtr entityDef);
    public delegate IntPtr SwigDelegateOdDAI_ImplicitItemId_18();
    public delegate IntPtr SwigDelegateOdDAI_ImplicitItemId_19(string attrName);
    public delegate bool SwigDelegateOdDAI_ImplicitItemId_20(string attrName);
    public delegate bool SwigDelegateOdDAI_ImplicitItemId_21(IntPtr attribute);
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_ImplicitItemId(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ImplicitItemId_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ImplicitItemId obj) {
      // A null wrapper maps to a zero handle, so callers can pass null straight through to native
      // code as a null pointer.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Runs under lock(this) so that two concurrent Dispose calls cannot both delete the native
    /// object.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // The ownership flag is cleared before the delete, so a repeated Dispose, or one that
          // follows a failed delete, never frees the object a second time.
          if(swigCMemOwn) {
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ImplicitItemId(swigCPtr);
          }
          // Resetting the handle to zero makes any later Dispose skip this block and go straight
          // to the base class.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs whether or not a native object was released, so the base wrapper always gets to
        // release its own state.
        base.Dispose(disposing);
      }
    }
    
    public static OdDAI_ImplicitItemId cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      // Asks the native side to cast pObj to this class and wraps the pointer it returns. A null
      // pObj reaches native code as a zero handle through OdRxObject.getCPtr.
      OdDAI_ImplicitItemId ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ImplicitItemId>(sdai_GlobalsPINVOKE.OdDAI_ImplicitItemId_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native errors do not cross the boundary as exceptions; they are stored as pending and
      // rethrown here, after the call returns.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      // Static lookup of the native class descriptor; it needs no instance.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ImplicitItemId_desc(), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // When a subclass overrides isA, this calls the explicit entry point, which reaches this
      // class's native implementation. If it called the virtual one instead, a subclass calling
      // base.isA() would be routed back into its own override.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? sdai_GlobalsPINVOKE.OdDAI_ImplicitItemId_isASwigExplicitOdDAI_ImplicitItemId(swigCPtr) : sdai_GlobalsPINVOKE.OdDAI_ImplicitItemId_isA(swigCPtr)), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Chooses its entry point the same way isA does; protocolClass is converted to a handle, and
      // null becomes a zero pointer.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? sdai_GlobalsPINVOKE.OdDAI_ImplicitItemId_queryXSwigExplicitOdDAI_ImplicitItemId(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : sdai_GlobalsPINVOKE.OdDAI_ImplicitItemId_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    protected static string getRealClassName(IntPtr ptr){
        // Takes a raw pointer rather than a wrapper, so it can ask the native side for a class
        // name before any wrapper exists.
        string ret = sdai_GlobalsPINVOKE.OdDAI_ImplicitItemId_getRealClassName(ptr);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public static OdDAI_ImplicitItemId createObject() {
      // Gets the instance from the native factory and wraps it with GetRXObject, instead of going
      // through the public constructor below.
      OdDAI_ImplicitItemId ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ImplicitItemId>(sdai_GlobalsPINVOKE.OdDAI_ImplicitItemId_createObject(), true, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Creates a new native object that this wrapper owns; the chained constructor sets swigCPtr
    /// before this body runs.
    /// </summary>
    public OdDAI_ImplicitItemId() : this(sdai_GlobalsPINVOKE.new_OdDAI_ImplicitItemId(), true) {
      // Checked before SwigDirectorConnect, so a failed native creation throws before any
      // callbacks are registered.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must follow the chained constructor because it passes swigCPtr to native code. Reflection
      // here looks at the runtime type, so subclass overrides are found even though this runs in
      // the base constructor.
      SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
    
    private void SwigDirectorConnect() {
      // A delegate is created only for a method a subclass overrides; for the others the field
      // stays null and native code keeps its own behaviour.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDAI_ImplicitItemId_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDAI_ImplicitItemId_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDAI_ImplicitItemId_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDAI_ImplicitItemId_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDAI_ImplicitItemId_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDAI_ImplicitItemId_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDAI_ImplicitItemId_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDAI_ImplicitItemId_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDAI_ImplicitItemId_8(SwigDirectorMethodsubSetAttributes);
      if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDAI_ImplicitItemId_9(SwigDirectorMethodsubWorldDraw);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDAI_ImplicitItemId_10(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDAI_ImplicitItemId_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDAI_ImplicitItemId_12(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDAI_ImplicitItemId_13(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf and testAttr each appear twice. Their overloads are told apart only
      // by the parameter types in their swigMethodTypes arrays, for example string for 14 against
      // OdDAI_Entity for 15.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDAI_ImplicitItemId_14(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDAI_ImplicitItemId_15(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDAI_ImplicitItemId_16(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDAI_ImplicitItemId_17(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDAI_ImplicitItemId_18(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDAI_ImplicitItemId_19(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDAI_ImplicitItemId_20(SwigDirectorMethodtestAttr__SWIG_0);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDAI_ImplicitItemId_21(SwigDirectorMethodtestAttr__SWIG_1);
      // The 22 delegates are passed in index order, and that order must match the native connect
      // signature: a swap would bind one method's callback to another's slot.
      sdai_GlobalsPINVOKE.OdDAI_ImplicitItemId_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21);
    }
    
    /// <summary>
    /// Looks up the method by exact parameter types, among public and non-public instance members
    /// of the runtime type. IsSubclassOf is false for the type itself, so only a declaration in a
    /// strict subclass counts. Example: if Foo derives from this class and overrides isA,
    /// DeclaringType is Foo and the result is true; on a plain instance DeclaringType is this class
    /// or an ancestor, giving false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ImplicitItemId));
      return hasDerivedMethod;
    }
    /// <summary>
    /// Each array lists the parameter types that identify overload N, matching the managed
    /// signature rather than the IntPtr delegate signature. An empty array selects the overload
    /// with no parameters.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    private static Type[] swigMethodTypes1 = new Type[]{};
    private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    private static Type[] swigMethodTypes3 = new Type[]{};
    private static Type[] swigMethodTypes4 = new Type[]{};
    private static Type[] swigMethodTypes5 = new Type[]{};
    private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
    private static Type[] swigMethodTypes7 = new Type[]{};
    private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};
    private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};
    private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    private static Type[] swigMethodTypes12 = new Type[]{};
    private static Type[] swigMethodTypes13 = new Type[]{};
    private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
    private static Type[] swigMethodTypes16 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes17 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
    private static Type[] swigMethodTypes18 = new Type[]{};
    private static Type[] swigMethodTypes19 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes20 = new Type[]{typeof(string)};
    private static Type[] swigMethodTypes21 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
    /// <summary>
    /// Native code calls this with a raw pointer. It wraps the pointer without taking ownership,
    /// calls the virtual queryX (which reaches the subclass override) and returns the raw handle of
    /// the result, which is zero if the result is null.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }
    
    private IntPtr SwigDirectorMethodisA() {
      // Returns the raw handle of the descriptor the override produces; a null result reaches
      // native code as a zero pointer.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }
    
    /// <summary>
    /// A managed exception cannot unwind through native frames. The catch blocks instead hand
    /// OdError-type exceptions to throw_native_OdError and turn any other exception into its
    /// ToString text for throw_native_exception_string.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
        sdai_Globals.throw_native_OdError(__ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
        sdai_Globals.throw_native_OdError(__ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
        sdai_Globals.throw_native_OdError(__ex);
      } catch(Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
      }
    
    }
    
    /// <summary>
    /// Converts the enum result to int to match the callback delegate's return type.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }
    
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }
    
    /// <summary>
    /// Uses the same exception forwarding as copyFrom. Because this callback returns a value, each
    /// catch also rethrows; otherwise the compiler would reject a path that neither returns nor
    /// throws.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
              try {
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub _self = id();
        IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(_self).Handle;
        return ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
        sdai_Globals.throw_native_OdError(__ex);
                throw __ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
        sdai_Globals.throw_native_OdError(__ex);
                throw __ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
        sdai_Globals.throw_native_OdError(__ex);
                throw __ex;
      } catch(Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
                throw e;
      }
    
    }
    
    /// <summary>
    /// Void callback with the same forwarding as copyFrom: after forwarding it returns normally,
    /// leaving the error to the native side.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr arg0) {
            try {
        this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
        sdai_Globals.throw_native_OdError(__ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
        sdai_Globals.throw_native_OdError(__ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
        sdai_Globals.throw_native_OdError(__ex);
      } catch(Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
      }
    
    }
    
    private IntPtr SwigDirectorMethodgsNode() {
      // A null gsNode result goes back to native code as a zero pointer through getCPtr.
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }
    
    private uint SwigDirectorMethodsubSetAttributes(IntPtr arg0) {
      // The traits pointer is wrapped without taking ownership, and the flags from the override
      // are returned unchanged. There is no try block here, unlike setGsNode.
      return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(arg0, false, false));
    }
    
    private bool SwigDirectorMethodsubWorldDraw(IntPtr arg0) {
      // Wraps the world draw context and returns the override's bool result directly.
      return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(arg0, false, false));
    }
    
    /// <summary>
    /// Forwards exceptions the same way copyFrom does, so a failure in subViewportDraw reaches the
    /// native side as an error.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
            try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
        sdai_Globals.throw_native_OdError(__ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
        sdai_Globals.throw_native_OdError(__ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
        sdai_Globals.throw_native_OdError(__ex);
      } catch(Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
      }
    
    }
    
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      // Takes the same viewport draw context as subViewportDraw and returns the override's flag
      // bits unchanged.
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }
    
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      // No arguments to convert; the override's flags are returned as they are.
      return subRegenSupportFlags();
    }
    
    private IntPtr SwigDirectorMethodowningModel() {
      // A null owning model reaches native code as a zero pointer.
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
    }
    
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      // Strings arrive already marshalled, so the name overloads just forward the call.
      return isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      // The entity definition pointer is wrapped without taking ownership before the virtual
      // isInstanceOf overload that takes an OdDAI_Entity is called.
      return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }
    
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      // Same conversion as the entity overload of isInstanceOf, but dispatches to isKindOf.
      return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }
    
    private IntPtr SwigDirectorMethodgetInstanceType() {
      // Returns the raw handle of the entity definition from the override, or zero when it returns
      // null.
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }
    
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
              // Returns the raw handle of the OdRxValue produced by getAttr. Like id, it forwards
              // exceptions and then rethrows them, because the callback must yield a value.
              try {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue _self = getAttr(attrName);
        IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(_self).Handle;
        return ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex) {
        sdai_Globals.throw_native_OdError(__ex);
                throw __ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex) {
        sdai_Globals.throw_native_OdError(__ex);
                throw __ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex) {
        sdai_Globals.throw_native_OdError(__ex);
                throw __ex;
      } catch(Exception e) {
        sdai_Globals.throw_native_exception_string(e.ToString());
                throw e;
      }
    
    }

    private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
      // Forwards the attribute name to the virtual testAttr overload that takes a string and
      // returns its result.
      return testAttr(attrName);
    }

    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      // Wraps the native attribute pointer, then calls the testAttr overload that takes an
      // OdDAI_Attribute.
      return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }
    
    private object locker = new object();
  }
} // namespace QUALENIX.Sdai.sdai
