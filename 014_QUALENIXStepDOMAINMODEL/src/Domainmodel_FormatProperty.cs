/*
 * Wraps a native FormatProperty domain-model instance so managed code can read its select-typed
 * attributes, get and set its SizeFormat reference, and use the generic attribute and type
 * queries. Each public method passes the stored native pointer to a DOMAINMODEL_GlobalsPINVOKE
 * entry and turns a pending native error into a managed exception. The default constructor creates
 * the native object, then registers a delegate for each member a managed subclass overrides, so
 * native code can call those overrides through the private SwigDirectorMethod handlers. For
 * overridable calls made from managed code, a reflection check picks the explicit or the ordinary
 * native entry.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// swigCPtr holds this class's own native pointer, while the base receives an upcast pointer from
/// the constructor. HandleRef keeps this wrapper reachable until a native call that uses the
/// pointer has returned.
/// </summary>
public class Domainmodel_FormatProperty : Domainmodel_OdDOMAINMODELInstance { private HandleRef swigCPtr;
  
#pragma warning disable 169
  /// <summary>
  /// Each swigMethodTypesN array is the exact parameter list that SwigDerivedClassHasMethod hands
  /// to reflection to find one overload. An empty array means the parameterless overload, and N
  /// matches swigDelegateN and delegate type N.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Each swigDelegateN stays null unless a subclass overrides the matching member. Holding it in a
  /// field keeps the marshalled delegate reachable as long as this wrapper is, because native code
  /// keeps only a function pointer to it.
  /// </summary>
  private SwigDelegateDomainmodel_FormatProperty_0 swigDelegate0;
  /// <summary>
  /// The delegate types give the native-facing signatures: managed objects travel as raw IntPtr
  /// handles, strings are marshalled by the runtime, and enum results such as drawableType's cross
  /// as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_FormatProperty_0(IntPtr protocolClass);
  private static System.Type[] swigMethodTypes1 = new System.Type[]{  };
  private SwigDelegateDomainmodel_FormatProperty_1 swigDelegate1;
  public delegate IntPtr SwigDelegateDomainmodel_FormatProperty_1();
  private static System.Type[] swigMethodTypes2 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private SwigDelegateDomainmodel_FormatProperty_2 swigDelegate2;
  public delegate void SwigDelegateDomainmodel_FormatProperty_2(IntPtr pSource);
  private static System.Type[] swigMethodTypes3 = new System.Type[]{  };
  private SwigDelegateDomainmodel_FormatProperty_3 swigDelegate3;
  public delegate int SwigDelegateDomainmodel_FormatProperty_3();
  private static System.Type[] swigMethodTypes4 = new System.Type[]{  };
  private SwigDelegateDomainmodel_FormatProperty_4 swigDelegate4;
  public delegate bool SwigDelegateDomainmodel_FormatProperty_4();
  private static System.Type[] swigMethodTypes5 = new System.Type[]{  };
  private SwigDelegateDomainmodel_FormatProperty_5 swigDelegate5;
  public delegate IntPtr SwigDelegateDomainmodel_FormatProperty_5();
  private static System.Type[] swigMethodTypes6 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private SwigDelegateDomainmodel_FormatProperty_6 swigDelegate6;
  public delegate void SwigDelegateDomainmodel_FormatProperty_6(IntPtr pGsNode);
  private static System.Type[] swigMethodTypes7 = new System.Type[]{  };
  private SwigDelegateDomainmodel_FormatProperty_7 swigDelegate7;
  public delegate IntPtr SwigDelegateDomainmodel_FormatProperty_7();
  private static System.Type[] swigMethodTypes8 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private SwigDelegateDomainmodel_FormatProperty_8 swigDelegate8;
  public delegate void SwigDelegateDomainmodel_FormatProperty_8(IntPtr arg0);
  private static System.Type[] swigMethodTypes9 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private SwigDelegateDomainmodel_FormatProperty_9 swigDelegate9;
  public delegate uint SwigDelegateDomainmodel_FormatProperty_9(IntPtr vd);
  private static System.Type[] swigMethodTypes10 = new System.Type[]{  };
  private SwigDelegateDomainmodel_FormatProperty_10 swigDelegate10;
  public delegate uint SwigDelegateDomainmodel_FormatProperty_10();
  private static System.Type[] swigMethodTypes11 = new System.Type[]{  };
  private SwigDelegateDomainmodel_FormatProperty_11 swigDelegate11;
  public delegate IntPtr SwigDelegateDomainmodel_FormatProperty_11();
  /// <summary>
  /// Slots 12 and 13 share the name isInstanceOf and differ only in this array, string versus
  /// OdDAI_Entity, so reflection can tell the overloads apart. Slots 14 and 15, 18 and 19, and 22
  /// and 23 are paired the same way.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[]{ typeof(string) };
  private SwigDelegateDomainmodel_FormatProperty_12 swigDelegate12;
  public delegate bool SwigDelegateDomainmodel_FormatProperty_12(string entityName);
  private static System.Type[] swigMethodTypes13 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private SwigDelegateDomainmodel_FormatProperty_13 swigDelegate13;
  public delegate bool SwigDelegateDomainmodel_FormatProperty_13(IntPtr entityDef);
  private static System.Type[] swigMethodTypes14 = new System.Type[]{ typeof(string) };
  private SwigDelegateDomainmodel_FormatProperty_14 swigDelegate14;
  public delegate bool SwigDelegateDomainmodel_FormatProperty_14(string entityName);
  private static System.Type[] swigMethodTypes15 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private SwigDelegateDomainmodel_FormatProperty_15 swigDelegate15;
  public delegate bool SwigDelegateDomainmodel_FormatProperty_15(IntPtr entityDef);
  private static System.Type[] swigMethodTypes16 = new System.Type[]{  };
  private SwigDelegateDomainmodel_FormatProperty_16 swigDelegate16;
  public delegate IntPtr SwigDelegateDomainmodel_FormatProperty_16();
  private static System.Type[] swigMethodTypes17 = new System.Type[]{ typeof(string) };
  private SwigDelegateDomainmodel_FormatProperty_17 swigDelegate17;
  public delegate IntPtr SwigDelegateDomainmodel_FormatProperty_17(string attrName);
  private static System.Type[] swigMethodTypes18 = new System.Type[]{ typeof(string) };
  private SwigDelegateDomainmodel_FormatProperty_18 swigDelegate18;
  public delegate bool SwigDelegateDomainmodel_FormatProperty_18(string explicitAttrName);
  private static System.Type[] swigMethodTypes19 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private SwigDelegateDomainmodel_FormatProperty_19 swigDelegate19;
  public delegate bool SwigDelegateDomainmodel_FormatProperty_19(IntPtr attribute);
  private static System.Type[] swigMethodTypes20 = new System.Type[]{  };
  private SwigDelegateDomainmodel_FormatProperty_20 swigDelegate20;
  public delegate void SwigDelegateDomainmodel_FormatProperty_20();
  private static System.Type[] swigMethodTypes21 = new System.Type[]{  };
  private SwigDelegateDomainmodel_FormatProperty_21 swigDelegate21;
  public delegate void SwigDelegateDomainmodel_FormatProperty_21();
  /// <summary>
  /// The unqualified OdRxValue resolves to the same type that putAttr's signature names in full, so
  /// this lookup matches an override of that putAttr.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[]{ typeof(string), typeof(OdRxValue) };
  private SwigDelegateDomainmodel_FormatProperty_22 swigDelegate22;
  public delegate bool SwigDelegateDomainmodel_FormatProperty_22(string explicitAttrName, IntPtr val);
  private static System.Type[] swigMethodTypes23 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private SwigDelegateDomainmodel_FormatProperty_23 swigDelegate23;
  public delegate bool SwigDelegateDomainmodel_FormatProperty_23(IntPtr explicitAttr, IntPtr val);
  private static System.Type[] swigMethodTypes24 = new System.Type[]{ typeof(string) };
  private SwigDelegateDomainmodel_FormatProperty_24 swigDelegate24;
  public delegate void SwigDelegateDomainmodel_FormatProperty_24(string explicitAttrName);
  private static System.Type[] swigMethodTypes25 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private SwigDelegateDomainmodel_FormatProperty_25 swigDelegate25;
  public delegate int SwigDelegateDomainmodel_FormatProperty_25(IntPtr otherInstance);
  private static System.Type[] swigMethodTypes26 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private SwigDelegateDomainmodel_FormatProperty_26 swigDelegate26;
  public delegate void SwigDelegateDomainmodel_FormatProperty_26(IntPtr otherInstance);
  private static System.Type[] swigMethodTypes27 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private SwigDelegateDomainmodel_FormatProperty_27 swigDelegate27;
  public delegate bool SwigDelegateDomainmodel_FormatProperty_27(IntPtr otherInstance);
  private static System.Type[] swigMethodTypes28 = new System.Type[]{  };
  private SwigDelegateDomainmodel_FormatProperty_28 swigDelegate28;
  /// <summary>
  /// Slot 28 is the last one, so director_connect receives 29 delegates in index order, 0 through
  /// 28.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_FormatProperty_28();
#pragma warning restore 169

  private object locker = new object();

  
#pragma warning disable 1591

  /// <summary>
  /// Hidden from editor completion. It wraps an existing native pointer and hands cMemoryOwn to the
  /// base. The base gets the pointer converted by Domainmodel_FormatProperty_SWIGUpcast, while
  /// swigCPtr keeps the unconverted one for this class's own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_FormatProperty(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it can accept null: a null wrapper becomes a zero handle, and a live one
  /// returns its stored swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_FormatProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

#pragma warning restore 1591

  /// <summary>
  /// Runs under a lock on this wrapper so that two threads cannot both delete the native object.
  /// The ownership flag is cleared before delete_Domainmodel_FormatProperty and the handle is
  /// zeroed afterwards, so a second call finds a zero handle and goes straight to base.Dispose. A
  /// non-owning wrapper only forgets its pointer, and base.Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FormatProperty(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
  }

  /// <summary>
  /// Static, so it returns the native class descriptor without needing an instance pointer.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject< OdRxClass >(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_desc(), false, true);
    // Native errors are stored as pending and rethrown here as managed exceptions. Every native
    // call in this class is followed by this check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this version calls the explicit native entry, which runs the
  /// native class's own implementation. The ordinary virtual entry would dispatch through the
  /// director back into the managed override. Without an override, the ordinary entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject< OdRxClass >((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_isASwigExplicitDomainmodel_FormatProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-dependent choice of native entry as isA. The reflection lookup is keyed
  /// by the OdRxClass parameter list in swigMethodTypes0.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject< OdRxObject >((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_queryXSwigExplicitDomainmodel_FormatProperty(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that hands an entity definition to the native initEntity entry. It returns
  /// nothing, so the pending-exception check is its only failure signal.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the instance natively inside the given model and wraps it with true as first flag,
  /// where desc and isA pass false. The parameterless overload below uses a separate native entry
  /// and names no model.
  /// </summary>
  public static Domainmodel_FormatProperty createObject(OdDAI_Model model) {
    Domainmodel_FormatProperty ret = Helpers.GetRXObject< Domainmodel_FormatProperty >(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this type through the native cast entry. The result is wrapped with
  /// the same flags that createObject uses.
  /// </summary>
  public static Domainmodel_FormatProperty cast(OdRxObject pObj) {
    Domainmodel_FormatProperty ret = Helpers.GetRXObject< Domainmodel_FormatProperty >(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads Id as a select value and builds a new wrapper with true as second argument, unlike
  /// getSizeFormat, which passes false. Description, CharacterCode and DataFormat follow the same
  /// pattern, each with its own native getter.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CharacterCode and DataFormat both return the Domainmodel_ClassSelect wrapper type, but from
  /// separate native getters.
  /// </summary>
  public Domainmodel_ClassSelect CharacterCode() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_CharacterCode(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect DataFormat() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_DataFormat(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the SizeFormat reference as an object id rather than as a loaded instance. The id
  /// wrapper is built with false as second argument.
  /// </summary>
  public OdDAIObjectId getSizeFormat() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_getSizeFormat(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the reference in the same object-id form that getSizeFormat returns, passing the id's
  /// handle to the native setter.
  /// </summary>
  public void setSizeFormat(OdDAIObjectId SizeFormat) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_setSizeFormat(swigCPtr, OdDAIObjectId.getCPtr(SizeFormat));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// this(...) runs first: it creates the native object, marks it owned and sets swigCPtr. A native
  /// creation error is thrown before any director work starts.
  /// </summary>
  public Domainmodel_FormatProperty() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FormatProperty(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
             // Connects the director only now that swigCPtr is set, because director_connect needs
             // it. On a plain instance no member counts as overridden, so all 29 slots reach
             // native code as null.
             SwigDirectorConnect();
  // Called after SwigDirectorConnect, so the delegate fields of the wrapper it receives are
  // already filled.
  DelegateHolder.OnHoldSwigDirectorDelegates(this);
            MemoryManager mmngr = MemoryManager.GetMemoryManager();
            mmngr.GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses the native entry as isA does, keyed by the string overload in swigMethodTypes17.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Returns a non-owning value wrapper.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_getAttrSwigExplicitDomainmodel_FormatProperty(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native entity-definition object for this instance, wrapped with the same flags
  /// that isA uses.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject< OdDAI_Entity >((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_getInstanceTypeSwigExplicitDomainmodel_FormatProperty(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The entry choice checks only swigMethodTypes22, the string-and-value overload. Overriding only
  /// the OdDAI_ExplicitAttribute overload therefore leaves this call on the ordinary entry. The
  /// native bool is returned unchanged.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_putAttrSwigExplicitDomainmodel_FormatProperty(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like putAttr, this checks only the string overload in swigMethodTypes18, not the
  /// OdDAI_Attribute overload in slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_testAttrSwigExplicitDomainmodel_FormatProperty(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result, so a failed unset shows up only through the pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_unsetAttrSwigExplicitDomainmodel_FormatProperty(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected. It takes a raw native pointer rather than a wrapper and returns whatever
  /// string the native entry yields for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model. It calls the other native createObject entry and wraps the result
  /// with the same flags as createObject(model).
  /// </summary>
  public static Domainmodel_FormatProperty createObject() {
    Domainmodel_FormatProperty ret = Helpers.GetRXObject<Domainmodel_FormatProperty>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each member a subclass overrides and hands all 29 slots to the native
  /// director_connect entry. Native code calls back only through the non-null ones. The checks run
  /// once, during construction, so later changes cannot add callbacks.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_FormatProperty_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_FormatProperty_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_FormatProperty_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_FormatProperty_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_FormatProperty_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_FormatProperty_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_FormatProperty_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_FormatProperty_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_FormatProperty_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_FormatProperty_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_FormatProperty_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_FormatProperty_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The type arrays select the
    // overload, so overriding one overload registers only its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_FormatProperty_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_FormatProperty_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_FormatProperty_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_FormatProperty_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_FormatProperty_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_FormatProperty_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_FormatProperty_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_FormatProperty_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_FormatProperty_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_FormatProperty_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_FormatProperty_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_FormatProperty_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_FormatProperty_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_FormatProperty_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_FormatProperty_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_FormatProperty_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_FormatProperty_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must follow the slot indices. Swapping two arguments would send native
    // callbacks to the wrong handlers.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FormatProperty_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method, public or not, with exactly these parameter types on the runtime
  /// type, and returns true only when a strict subclass declares it. IsSubclassOf is false for
  /// Domainmodel_FormatProperty itself. For example, on a subclass overriding getAttr(string), the
  /// found method's DeclaringType is that subclass, giving true. On a plain instance, the method is
  /// declared here or in a base, giving false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_FormatProperty));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the raw class pointer, calls the virtual queryX so the subclass
  /// override runs, and returns the result's raw handle. Unlike the void handlers, it translates no
  /// exceptions.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject< OdRxClass >(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the OdRxClass that the override produced. No managed wrapper is
  /// kept here.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void handlers catch every exception and pass it to native code. The three Od error types go
  /// through throw_native_OdError and anything else goes as its ToString text. The catch clauses
  /// run from the specific Od types to Exception, so each error reaches its most specific handler.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    
    try{
      this.copyFrom(Helpers.GetRXObject< OdRxObject >(pSource, false, false));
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
  catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// The enum result is converted to int to match the signature of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning handlers forward an error the same way and then rethrow with throw. The
  /// language requires every path to return or throw, and the bare throw keeps the original
  /// exception and stack.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try{
      return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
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
  catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw;
  }
 }

  /// <summary>
  /// Wraps the native cache pointer with the same flags used for the other incoming object
  /// arguments, then hands it to setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    
    try{
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject< OdGsCache >(pGsNode, false, false));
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
  catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// Has no try block, so an exception raised by gsNode is not passed through DOMAINMODEL_Globals.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Forwards errors from subViewportDraw exactly as the copyFrom handler does.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    
    try{
      this.subViewportDraw(Helpers.GetRXObject< OdGiViewportDraw >(arg0, false, false));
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
  catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// Passes the uint flags back to native code unchanged. The viewport-draw pointer is wrapped
  /// first.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject< OdGiViewportDraw >(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI selects the member as declared there. The owning model goes
  /// back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string form and the OdDAI_Entity form of isInstanceOf have separate handlers because they
  /// fill separate slots, 12 and 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject< OdDAI_Entity >(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject< OdDAI_Entity >(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue that the override produced. Error handling follows the
  /// id handler.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try{
      return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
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
  catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw;
  }
 }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute with true as first flag, where most incoming arguments get false. The
  /// OdDAI_ExplicitAttribute putAttr handler does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject< OdDAI_Attribute >(attribute, true, false));
  }

  /// <summary>
  /// The two inverse-counterpart handlers take no arguments, so they only call the method and
  /// forward errors.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    
    try{
      this.setInverseCounterParts();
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
  catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    
    try{
      this.resetInverseCounterParts();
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
  catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// The incoming value is wrapped without ownership, so releasing this wrapper leaves the native
  /// value with its caller. The override's bool goes straight back.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Routes to the OdDAI_ExplicitAttribute overload of putAttr, wrapping the attribute with true as
  /// first flag and the value without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject< OdDAI_ExplicitAttribute >(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    
    try{
      this.unsetAttr(explicitAttrName);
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
  catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// The comparison result is cast to int to match the signature of delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject< OdDAI_ApplicationInstance >(otherInstance, false, false));
  }

  /// <summary>
  /// Forwards errors in the same way as copyFrom, after wrapping the other instance with the usual
  /// flags.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    
    try{
      this.copyFromLateImpl(Helpers.GetRXObject< OdDAI_ApplicationInstance >(otherInstance, false, false));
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
  catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }
  }

  /// <summary>
  /// Returns the override's bool directly. Unlike copyFromLateImpl, it has no try block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject< OdDAI_ApplicationInstance >(otherInstance, false, false));
  }

  /// <summary>
  /// Fills slot 28, the last one. It returns the key collection's raw handle and forwards errors
  /// like the id handler.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try{
      return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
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
  catch (Exception e) {
    DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    throw;
  }
 }
}
}
