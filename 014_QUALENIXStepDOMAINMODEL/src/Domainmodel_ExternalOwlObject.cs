/*
 * Wraps a native domain-model instance that carries an Individual string, so C# code can read and
 * write it and C# subclasses can override its virtual methods. An instance either adopts an
 * existing native pointer or, through the public parameterless constructor, creates a new native
 * object and connects director callbacks: for each virtual method a subclass overrides, a delegate
 * is built and passed to native code, which then calls back into the managed override. Calls into
 * native code go through DOMAINMODEL_GlobalsPINVOKE and check a pending-exception slot afterward,
 * while callbacks from native code run through the private SwigDirectorMethod wrappers. Dispose
 * deletes the native object only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
	using global::System;
	using global::System.Runtime.InteropServices;

	/// <summary>
	/// Each public virtual below picks between two native entry points: the plain one for a direct
	/// C# call, and the SwigExplicit one when a C# subclass overrides the method, so that a base
	/// call from that override reaches the native implementation instead of looping back into the
	/// override through the director.
	/// </summary>
	public class Domainmodel_ExternalOwlObject : Domainmodel_OdDOMAINMODELInstance {
		/// <summary>
		/// Handle to the native object as this class sees it; the base class receives the upcast
		/// pointer instead. It is zeroed in Dispose so that later getCPtr calls yield IntPtr.Zero.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// Each swigDelegateN field is built from delegate type N and keeps its callback reachable
		/// by the garbage collector while native code holds it as a function pointer. A field stays
		/// null when the matching method is not overridden.
		/// </summary>
		private SwigDelegateDomainmodel_ExternalOwlObject_0 swigDelegate0;
		private SwigDelegateDomainmodel_ExternalOwlObject_1 swigDelegate1;
		private SwigDelegateDomainmodel_ExternalOwlObject_2 swigDelegate2;
		private SwigDelegateDomainmodel_ExternalOwlObject_3 swigDelegate3;
		private SwigDelegateDomainmodel_ExternalOwlObject_4 swigDelegate4;
		private SwigDelegateDomainmodel_ExternalOwlObject_5 swigDelegate5;
		private SwigDelegateDomainmodel_ExternalOwlObject_6 swigDelegate6;
		private SwigDelegateDomainmodel_ExternalOwlObject_7 swigDelegate7;
		private SwigDelegateDomainmodel_ExternalOwlObject_8 swigDelegate8;
		private SwigDelegateDomainmodel_ExternalOwlObject_9 swigDelegate9;
		private SwigDelegateDomainmodel_ExternalOwlObject_10 swigDelegate10;
		private SwigDelegateDomainmodel_ExternalOwlObject_11 swigDelegate11;
		private SwigDelegateDomainmodel_ExternalOwlObject_12 swigDelegate12;
		private SwigDelegateDomainmodel_ExternalOwlObject_13 swigDelegate13;
		private SwigDelegateDomainmodel_ExternalOwlObject_14 swigDelegate14;
		private SwigDelegateDomainmodel_ExternalOwlObject_15 swigDelegate15;
		private SwigDelegateDomainmodel_ExternalOwlObject_16 swigDelegate16;
		private SwigDelegateDomainmodel_ExternalOwlObject_17 swigDelegate17;
		private SwigDelegateDomainmodel_ExternalOwlObject_18 swigDelegate18;
		private SwigDelegateDomainmodel_ExternalOwlObject_19 swigDelegate19;
		private SwigDelegateDomainmodel_ExternalOwlObject_20 swigDelegate20;
		private SwigDelegateDomainmodel_ExternalOwlObject_21 swigDelegate21;
		private SwigDelegateDomainmodel_ExternalOwlObject_22 swigDelegate22;
		private SwigDelegateDomainmodel_ExternalOwlObject_23 swigDelegate23;
		private SwigDelegateDomainmodel_ExternalOwlObject_24 swigDelegate24;
		private SwigDelegateDomainmodel_ExternalOwlObject_25 swigDelegate25;
		private SwigDelegateDomainmodel_ExternalOwlObject_26 swigDelegate26;
		private SwigDelegateDomainmodel_ExternalOwlObject_27 swigDelegate27;
		private SwigDelegateDomainmodel_ExternalOwlObject_28 swigDelegate28;

		private object locker = new object();

		/// <summary>
		/// Adopts an existing native pointer. The base receives the pointer converted by the upcast
		/// entry point, while swigCPtr keeps the pointer exactly as passed. cMemoryOwn decides
		/// whether Dispose later deletes the native object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_ExternalOwlObject(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Null-tolerant accessor used when passing this object to native calls: a null reference
		/// gives a HandleRef whose Handle is IntPtr.Zero, so native code receives a null pointer
		/// instead of the caller failing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(Domainmodel_ExternalOwlObject obj) {
			return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs under a lock on the instance so that two concurrent Dispose calls cannot both
		/// delete the native object.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock(this) {
				// After the first pass the handle is zero, so a second Dispose skips the native
				// cleanup and only reaches base.Dispose.
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
					// The ownership flag is cleared before the delete call, so even a re-entrant
					// Dispose during deletion sees the object as not owned and never frees it
					// twice. A wrapper built with cMemoryOwn false only drops its handle.
					if (swigCMemOwn) {
						swigCMemOwn = false;
						DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExternalOwlObject(swigCPtr);
					}
					// The handle is zeroed whether or not this wrapper owned the object, which
					// detaches it from the native pointer in both cases.
					swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
				}
				// The base class gets its own chance to release its state, still inside the lock.
				base.Dispose(disposing);
			}
		}

  /// <summary>
  /// Static lookup of the runtime class descriptor for this native type; it needs no instance and
  /// works before any object is created.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_desc(), false, true);
    // A native error raised during the call is stored in the pending slot and rethrown here as a
    // managed exception, so ret is only returned when the native side finished cleanly.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes1, the empty parameter list, to test whether a subclass overrides isA
  /// before choosing the entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_isASwigExplicitDomainmodel_ExternalOwlObject(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For example, if a subclass overrides queryX and then calls base.queryX, the check finds the
  /// override and takes the SwigExplicit path. That reaches the native implementation directly and
  /// does not come back to the override. A null protocolClass reaches native code as a zero pointer
  /// via getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_queryXSwigExplicitDomainmodel_ExternalOwlObject(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity descriptor to native initialisation for this type; a null
  /// entity reaches native code as a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. Unlike desc and isA, it passes true as the
  /// second flag to GetRXObject.
  /// </summary>
  public static Domainmodel_ExternalOwlObject createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ExternalOwlObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalOwlObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic runtime object to this wrapper type through the native cast entry point.
  /// The result comes back through GetRXObject with the same flags as createObject.
  /// </summary>
  public static Domainmodel_ExternalOwlObject cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ExternalOwlObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalOwlObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled from the native object on every call, so repeated calls do not share
  /// a cached managed value.
  /// </summary>
  public string getIndividual() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_getIndividual(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the string on the native object; the managed argument is marshalled for this call only.
  /// </summary>
  public void setIndividual(string Individual) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_setIndividual(swigCPtr, Individual);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object owned by this wrapper (cMemoryOwn true). Any native failure is
  /// rethrown before the director callbacks are wired up.
  /// </summary>
  public Domainmodel_ExternalOwlObject() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExternalOwlObject(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it registers callbacks on swigCPtr and
    // needs the runtime type of this instance to find which methods a subclass overrides.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields it receives through this instance are
    // already populated.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ExternalOwlObject>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses the native entry point from swigMethodTypes17, the single string parameter of getAttr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wraps the native pointer without taking ownership, because the second
    // argument is false. Like the other members, this one checks for a pending native
    // exception after the call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_getAttrSwigExplicitDomainmodel_ExternalOwlObject(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity descriptor of this instance, choosing the entry point from
  /// swigMethodTypes16, an empty parameter list.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_getInstanceTypeSwigExplicitDomainmodel_ExternalOwlObject(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed as its native handle via OdRxValue.getCPtr. The override test uses
  /// swigMethodTypes22 (string, OdRxValue), which tells it apart from the putAttr overload that
  /// takes an explicit attribute object.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_putAttrSwigExplicitDomainmodel_ExternalOwlObject(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test uses swigMethodTypes18 (string), which tells it apart from the testAttr
  /// overload that takes an attribute object (swigMethodTypes19).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_testAttrSwigExplicitDomainmodel_ExternalOwlObject(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is void, so the override test chooses which entry point to call rather than which result
  /// to wrap.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_unsetAttrSwigExplicitDomainmodel_ExternalOwlObject(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can read the native class name of an object
  /// that has no managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model, backed by the second native createObject variant; it uses the same
  /// flags as createObject(model).
  /// </summary>
  public static Domainmodel_ExternalOwlObject createObject() {
    Domainmodel_ExternalOwlObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExternalOwlObject>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate signatures for the native callback table. Managed objects cross as IntPtr, strings
  /// and primitives pass directly, and enum results are carried as int. Delegate type N pairs with
  /// swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalOwlObject_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalOwlObject_1();
  public delegate void SwigDelegateDomainmodel_ExternalOwlObject_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExternalOwlObject_3();
  public delegate bool SwigDelegateDomainmodel_ExternalOwlObject_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalOwlObject_5();
  public delegate void SwigDelegateDomainmodel_ExternalOwlObject_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalOwlObject_7();
  public delegate void SwigDelegateDomainmodel_ExternalOwlObject_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExternalOwlObject_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExternalOwlObject_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalOwlObject_11();
  public delegate bool SwigDelegateDomainmodel_ExternalOwlObject_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlObject_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlObject_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlObject_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalOwlObject_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalOwlObject_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlObject_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlObject_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExternalOwlObject_20();
  public delegate void SwigDelegateDomainmodel_ExternalOwlObject_21();
  public delegate bool SwigDelegateDomainmodel_ExternalOwlObject_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlObject_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExternalOwlObject_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExternalOwlObject_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExternalOwlObject_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExternalOwlObject_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_ExternalOwlObject_28();

  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides. For a subclass that overrides
  /// getAttr alone, only swigDelegate17 is set and the other 28 stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check matches the method by name and by the exact parameter list in swigMethodTypesN,
    // so overloads are tested separately.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExternalOwlObject_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExternalOwlObject_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExternalOwlObject_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExternalOwlObject_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExternalOwlObject_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExternalOwlObject_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExternalOwlObject_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExternalOwlObject_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExternalOwlObject_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExternalOwlObject_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExternalOwlObject_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExternalOwlObject_11(SwigDirectorMethodowningModel);
    // isInstanceOf is tested twice: swigMethodTypes12 (string) and swigMethodTypes13
    // (OdDAI_Entity) match different overloads, so a subclass may override either one or both.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExternalOwlObject_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExternalOwlObject_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExternalOwlObject_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExternalOwlObject_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExternalOwlObject_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExternalOwlObject_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExternalOwlObject_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExternalOwlObject_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExternalOwlObject_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExternalOwlObject_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExternalOwlObject_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExternalOwlObject_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExternalOwlObject_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExternalOwlObject_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExternalOwlObject_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExternalOwlObject_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExternalOwlObject_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates in index order, nulls included, so the position of each argument
    // must match its native callback slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExternalOwlObject_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most-derived public or non-public instance method with this name and exact parameter
  /// types, then reports whether it is declared below this class. IsSubclassOf returns false for
  /// the type itself, so a method still declared here or higher counts as not overridden.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For example, with class MyOwl : Domainmodel_ExternalOwlObject overriding testAttr(string),
    // DeclaringType is MyOwl and the result is true. Without that override, DeclaringType is this
    // class or a base, and the result is false.
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExternalOwlObject)));
  }

  /// <summary>
  /// Native-to-managed callback: the raw pointer is wrapped, passed to the overridden queryX, and
  /// the result's handle is returned. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the descriptor from the managed isA, for native code to use.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and hand it to the native side, either as an
  /// OdError or as its ToString text, so no managed exception crosses back into native frames
  /// unconverted.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// drawableType returns an enum, which crosses to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  /// <summary>
  /// Returns the override's bool directly, with no wrapping and no exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap their body in an immediately invoked Func. Each catch hands the
  /// error to the native side and then rethrows, which leaves no path through the lambda without a
  /// return value.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new global::System.Func<global::System.IntPtr>(() =>
      {
        try {
          HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
          return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )();
  }

  /// <summary>
  /// Wraps the native graphics-cache pointer before calling the override; exceptions are converted
  /// as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null node from the override reaches native code as a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped for the duration of the call, and any exception from the
  /// override is converted before control returns to native code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags come back as uint and are returned unchanged; there is no exception conversion
  /// around this call.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's uint flags unchanged to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model, or zero when the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload forwards the name directly, while the entity overload below wraps the
  /// descriptor pointer first. Each overload has its own delegate slot.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf follows the same split between name and descriptor overloads, using slots 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Hands native code the handle of the descriptor returned by the override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns only the native handle of the OdRxValue produced by the override, so native code reads
  /// the value that wrapper points to.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<global::System.IntPtr>(() =>
      {
        try {
          HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
          return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )();
  }

  /// <summary>
  /// The string overload forwards directly. The attribute overload below passes true as the second
  /// GetRXObject flag, where most callbacks here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments; its only job is to run the override and convert any exception it throws.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same conversion pattern as setInverseCounterParts, for the reset override.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with the ownership flag false, so the temporary wrapper does not
  /// delete the native value that the caller still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both arguments are wrapped: the explicit attribute with true as its second GetRXObject flag,
  /// and the value without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// unsetAttr returns nothing, so exceptions are converted here instead of being rethrown from a
  /// lambda.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is an enum returned as its int value; the other instance is wrapped
  /// without the ownership flag.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the source instance and converts any exception from the override before control returns
  /// to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no exception conversion, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func-and-rethrow shape as getAttr, so the handle of the returned key collection
  /// reaches native code only on success.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new global::System.Func<global::System.IntPtr>(() =>
      {
        try {
          HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (global::System.Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    )();
  }

  // Method type information
  #pragma warning disable 0414
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// The empty array matches a parameterless overload. GetMethod needs an array here instead of
  /// null to select isA().
  /// </summary>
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
  /// <summary>
  /// Separate arrays of the same content, such as 12, 14, 17, 18 and 24, are each used with a
  /// different method name, so the name alone picks the method.
  /// </summary>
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
  /// <summary>
  /// Two-element arrays must list the parameter types in declaration order. Swapping them would
  /// make GetMethod find no match for putAttr.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  #pragma warning restore 0414
	}
}
