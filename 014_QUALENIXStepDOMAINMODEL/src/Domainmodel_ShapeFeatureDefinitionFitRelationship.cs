/*
 * Wraps a native relationship object in a managed class and lets managed subclasses override its
 * virtual members. The static entry points (desc, initEntity, createObject, cast,
 * getRealClassName) and the instance wrappers call through DOMAINMODEL_GlobalsPINVOKE. After most
 * native calls they rethrow any exception the native side left pending. When the parameterless
 * constructor runs, SwigDirectorConnect uses reflection to find which of 29 virtual members the
 * runtime type overrides, builds a delegate only for those, and passes all 29 slots to the native
 * object so native code can call back into managed code. The SwigDirectorMethod members are those
 * callbacks: each turns raw pointers into wrapper objects, runs the managed member and returns a
 * raw handle or value, and the void ones report failures back to the native side.
 */
namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// The base class is given the pointer after the upcast call converts it, while this class keeps
/// the pointer as received in swigCPtr for its own native calls.
/// </summary>
public class Domainmodel_ShapeFeatureDefinitionFitRelationship : Domainmodel_ShapeFeatureDefinitionRelationship {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of any platform-invoke call that receives it. Dispose resets it to a zero handle, and a later
  /// Dispose then skips the native delete.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn is handed to the base, and Dispose reads
  /// swigCMemOwn to decide whether this wrapper deletes the native object; the parameterless
  /// constructor below passes true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ShapeFeatureDefinitionFitRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to hand to native calls. A null wrapper maps to a HandleRef with a zero
  /// pointer, so a null argument reaches native code as a null pointer instead of raising
  /// NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ShapeFeatureDefinitionFitRelationship obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once, and only when this wrapper owns it. For example, a
  /// wrapper built by the parameterless constructor (owning) deletes on its first Dispose; a second
  /// Dispose finds a zero handle and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock makes the check-then-delete sequence atomic, so two threads disposing the same
    // wrapper cannot both see a nonzero handle and both delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A non-owning wrapper skips the delete and only drops its handle, leaving the native
        // object alive for whoever owns it.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If the delete throws and Dispose is called
          // again, the handle is still nonzero but the flag is false, so the delete is not
          // attempted a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ShapeFeatureDefinitionFitRelationship(swigCPtr);
        }
        // Runs for owning and non-owning wrappers alike. After this, getCPtr returns a zero
        // pointer for this instance.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Reached on every Dispose, including repeated ones where the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance: returns the native class descriptor object for this type,
  /// wrapped through Helpers.GetRXObject.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_desc(), false, true);
    // An error raised during the native call is recorded in SWIGPendingException and rethrown here
    // as a managed exception, so ret is returned only when the call reported no error. The same
    // check follows the native calls in the other static entry points, the wrapped overrides and
    // the parameterless constructor.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type is a managed subclass that declares its own isA, the explicit native entry
  /// is called, which runs this class's native implementation directly. Otherwise the plain,
  /// virtually dispatched entry is used. This keeps a subclass that calls base.isA() from being
  /// routed back through the callback into its own override and recursing.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The test uses reflection on each call, so it follows the actual runtime type. For a plain
    // instance of this class it is false; for a subclass that declares isA() it is true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_isASwigExplicitDomainmodel_ShapeFeatureDefinitionFitRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-versus-virtual choice as isA. The reflection lookup uses swigMethodTypes0, so
  /// only a queryX taking exactly one OdRxClass counts as an override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_queryXSwigExplicitDomainmodel_ShapeFeatureDefinitionFitRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call that takes the entity definition's handle and returns nothing. The only
  /// managed-side effect is rethrowing a pending native exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance with the model passed in and wraps it. GetRXObject receives true
  /// as its second argument here and in cast, while desc, isA, queryX and getInstanceType pass
  /// false.
  /// </summary>
  public static Domainmodel_ShapeFeatureDefinitionFitRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ShapeFeatureDefinitionFitRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through the native cast entry. A null pObj is sent as a
  /// zero pointer by OdRxObject.getCPtr, and the result comes back through GetRXObject with the
  /// same flags as createObject.
  /// </summary>
  public static Domainmodel_ShapeFeatureDefinitionFitRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ShapeFeatureDefinitionFitRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-versus-virtual split as isA, looked up with the empty parameter array
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_getInstanceTypeSwigExplicitDomainmodel_ShapeFeatureDefinitionFitRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer, not a wrapper, and returns the string the native entry reports for
  /// it, after the usual pending-exception check.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the model overload but with no model argument; it calls the second native createObject
  /// entry.
  /// </summary>
  public static Domainmodel_ShapeFeatureDefinitionFitRelationship createObject() {
    Domainmodel_ShapeFeatureDefinitionFitRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ShapeFeatureDefinitionFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then wires up the callbacks. The pending
  /// check comes first, so a failed native construction throws before any delegates are handed to
  /// native code.
  /// </summary>
  public Domainmodel_ShapeFeatureDefinitionFitRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ShapeFeatureDefinitionFitRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because the connect call passes
    // swigCPtr to native code.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields already hold the callbacks for the
    // overridden members when this instance is passed on.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ShapeFeatureDefinitionFitRelationship>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// For each of the 29 virtual members, a delegate is created only if the runtime type overrides
  /// it; the other fields stay null. All fields are then passed to native code in slot order. Slot
  /// i ties together swigMethodTypes i, delegate type _i, field swigDelegate i and argument
  /// position i of director_connect, so adding or reordering a member means changing all four
  /// together. For example, a subclass that overrides only isA and getAttr ends up with
  /// swigDelegate1 and swigDelegate17 set and the rest null.
  /// </summary>
  private void SwigDirectorConnect() {
    // The delegates are stored in instance fields rather than locals. This keeps them reachable as
    // long as the wrapper is, while native code holds the function pointers marshaled from them.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart only by their parameter arrays: string in
    // swigMethodTypes12 and OdDAI_Entity in swigMethodTypes13. Each overload gets its own slot and
    // its own callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf follows the same pattern as isInstanceOf: slot 14 takes a name string and slot 15
    // takes an entity definition.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_18(SwigDirectorMethodtestAttr);
    // testAttr has two slots: 18 takes an attribute name and 19 takes an OdDAI_Attribute object.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_22(SwigDirectorMethodputAttr);
    // putAttr likewise has two slots, 22 and 23, which differ only in the type of the first
    // parameter.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // A null field is marshaled as a null function pointer, so the native side gets no callback
    // for that slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ShapeFeatureDefinitionFitRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or non-public, on the runtime type with the exact name and
  /// parameter types given. It reports whether the type declaring the found method lies strictly
  /// below this class. IsSubclassOf is false for the class itself, so a plain instance yields
  /// false; for a subclass Foo overriding isA, the lookup finds Foo.isA and yields true. An
  /// override declared in any intermediate subclass also counts.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The parameter types must match the array given, so an overload with a different parameter
    // list is not matched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ShapeFeatureDefinitionFitRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code through swigDelegate0. It wraps protocolClass with GetRXObject, runs
  /// the virtual queryX so the subclass override executes, and returns the raw handle of the
  /// result. No exceptions are caught here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Runs the managed isA override and returns the raw handle of the descriptor it gives back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void callbacks catch every exception and report it through DOMAINMODEL_Globals instead of
  /// letting a managed exception leave the callback. Because the first matching clause wins, the
  /// two input exception types are listed before OdError and the general Exception comes last.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      // Exceptions other than the OdError family lose their type here; only the text from
      // ex.ToString() is forwarded to the native side.
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum result of drawableType is converted to int because delegate type 3 returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returns a value but still reports errors. The try/catch sits inside a lambda that is invoked
  /// at once, and each catch rethrows after forwarding the error, so every path either returns a
  /// handle or throws, as C# requires for a lambda returning IntPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<global::System.IntPtr>(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;
    }}).Invoke();
  }

  /// <summary>
  /// Same void pattern as copyFrom; the incoming pointer is wrapped as OdGsCache before the member
  /// runs.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that gsNode gives back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The pointer is wrapped as OdGiViewportDraw before the managed subViewportDraw runs; any
  /// failure is forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps vd the same way and returns the flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model object.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The name-based isInstanceOf for slot 12; the entity name string is passed through without
  /// conversion.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity-definition isInstanceOf for slot 13; the pointer is wrapped as OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The name-based isKindOf for slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The entity-definition isKindOf for slot 15, with the pointer wrapped as OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that getInstanceType reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately-invoked lambda as the id callback: it returns the raw handle of the
  /// OdRxValue, or forwards the error and rethrows.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<global::System.IntPtr>(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;
    }}).Invoke();
  }

  /// <summary>
  /// Name-based testAttr for slot 18; the bool result goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object testAttr for slot 19. Unlike most callbacks here, it passes true as the
  /// second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with no arguments; errors are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same shape as setInverseCounterParts, for slot 21.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the raw value pointer in a new OdRxValue, with false as its second argument, and returns
  /// putAttr's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Like the name-based putAttr, but the attribute pointer is wrapped as OdDAI_ExplicitAttribute
  /// with true as the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for slot 24; errors are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance, runs the comparison and converts its result to int, because delegate
  /// type 25 returns int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)(this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Void callback for slot 26 that wraps the other instance as OdDAI_ApplicationInstance; errors
  /// are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns copyFromEarlyImpl's bool result directly; no exceptions are caught.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the immediately-invoked lambda pattern: it returns the raw handle of the key collection,
  /// or forwards the error and rethrows.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<global::System.IntPtr>(() => { try { return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception ex) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex;
    }}).Invoke();
  }

  /// <summary>
  /// Each delegate type mirrors one native callback signature, with native objects passed as
  /// IntPtr. The numeric suffix is the slot index used by SwigDirectorConnect and director_connect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_1();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_5();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_7();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_20();
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_28();

  /// <summary>
  /// One field per slot. A field is null when the runtime type does not override that member, and
  /// otherwise holds the delegate that native code calls.
  /// </summary>
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_ShapeFeatureDefinitionFitRelationship_28 swigDelegate28;

  /// <summary>
  /// Static parameter-type arrays shared by all instances and index-aligned with the slots.
  /// SwigDerivedClassHasMethod uses them to pick the exact overload; an empty array selects the
  /// parameterless member.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}
}
