/*
 * Exposes a native persistent subentity identifier object to .NET and lets .NET subclasses
 * override its virtual methods. Each public method forwards its call through
 * DbConstraints_GlobalsPINVOKE and then rethrows any exception the native side left pending. The
 * default constructor connects director callbacks. For each virtual method a subclass overrides, a
 * delegate is registered with native code, and the matching SwigDirectorMethod turns native
 * pointers into wrappers, calls the override and converts the result back. The swigMethodTypes
 * arrays, the swigDelegate fields and the delegate types share one index from 0 to 15, which ties
 * each method to its callback slot.
 */
namespace QUALENIX.Drawings.DbConstraints {
    using QUALENIX.Kernel.TD_RootIntegrated;
    using QUALENIX.Drawings.TD_DbCoreIntegrated;

		/// <summary>
			///The OdDbAssocIndexPersSubentId class wraps an index as a persistent subentity indentifier.
			///
			///<group QUALENIX_Classes>
			///</summary>
		public class OdDbAssocIndexPersSubentId : OdDbAssocPersSubentId {
			/// <summary>
			/// Native pointer typed as this class, kept apart from the upcast pointer held by the
			/// base; Dispose resets it to zero, and every native call in this class passes it.
			/// </summary>
			private System.Runtime.InteropServices.HandleRef swigCPtr;
			/// <summary>
			/// Hold the callbacks handed to native code for the life of the wrapper, so the garbage
			/// collector cannot reclaim a delegate whose function pointer native code still holds.
			/// A field stays null when no subclass override exists, and that null is passed to
			/// director_connect as it is.
			/// </summary>
			private SwigDelegateOdDbAssocIndexPersSubentId_0 swigDelegate0;
			private SwigDelegateOdDbAssocIndexPersSubentId_1 swigDelegate1;
			private SwigDelegateOdDbAssocIndexPersSubentId_2 swigDelegate2;
			private SwigDelegateOdDbAssocIndexPersSubentId_3 swigDelegate3;
			private SwigDelegateOdDbAssocIndexPersSubentId_4 swigDelegate4;
			private SwigDelegateOdDbAssocIndexPersSubentId_5 swigDelegate5;
			private SwigDelegateOdDbAssocIndexPersSubentId_6 swigDelegate6;
			private SwigDelegateOdDbAssocIndexPersSubentId_7 swigDelegate7;
			private SwigDelegateOdDbAssocIndexPersSubentId_8 swigDelegate8;
			private SwigDelegateOdDbAssocIndexPersSubentId_9 swigDelegate9;
			private SwigDelegateOdDbAssocIndexPersSubentId_10 swigDelegate10;
			private SwigDelegateOdDbAssocIndexPersSubentId_11 swigDelegate11;
			private SwigDelegateOdDbAssocIndexPersSubentId_12 swigDelegate12;
			private SwigDelegateOdDbAssocIndexPersSubentId_13 swigDelegate13;
			private SwigDelegateOdDbAssocIndexPersSubentId_14 swigDelegate14;
			private SwigDelegateOdDbAssocIndexPersSubentId_15 swigDelegate15;
			private object locker = new object();

			/// <summary>
			/// Wraps an existing native pointer; cMemoryOwn says whether Dispose deletes it. The
			/// base receives the pointer converted by OdDbAssocIndexPersSubentId_SWIGUpcast, while
			/// this class keeps the unconverted one for its own calls.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public OdDbAssocIndexPersSubentId(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_SWIGUpcast(cPtr), cMemoryOwn) {
				swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
			}

			/// <summary>
			/// A null wrapper maps to a zero handle, so passing null to a native call sends a null
			/// pointer instead of throwing in managed code.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocIndexPersSubentId obj) {
				return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
			}

			/// <summary>
			/// Runs under a lock on the instance, so two threads disposing at once cannot both
			/// reach the delete.
			/// </summary>
			protected override void Dispose(bool disposing) {
				lock(this) {
					if(swigCPtr.Handle != global::System.IntPtr.Zero) {
						if (swigCMemOwn) {
							// Ownership is cleared before the delete, so a repeated Dispose cannot
							// delete the native object a second time.
							swigCMemOwn = false;
							DbConstraints_GlobalsPINVOKE.delete_OdDbAssocIndexPersSubentId(swigCPtr);
						}
						// Zeroed even when the wrapper never owned the object, so the check above
						// skips this block on any later call.
						swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
					}
					// Called on every path, including an already disposed wrapper, so the base
					// always releases its own state.
					base.Dispose(disposing);
				}
			}

		  /// <summary>
		  /// Asks native code to cast pObj to this class and wraps the resulting pointer.
		  /// </summary>
		  public static OdDbAssocIndexPersSubentId cast(OdRxObject pObj) {
			  OdDbAssocIndexPersSubentId ret = Helpers.GetRXObject<OdDbAssocIndexPersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_cast(OdRxObject.getCPtr(pObj)), true, true);
			  // The native side records an exception instead of unwinding through managed frames;
			  // it is retrieved and thrown here, so the caller never sees a result from a failed
			  // call.
			  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			  return ret;
		  }

		  /// <summary>
		  /// Returns the native runtime class descriptor for this type; it needs no instance.
		  /// </summary>
		  public static OdRxClass desc() {
			  global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_desc();
			  OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
			  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			  return ret;
		  }

		  /// <summary>
		  /// When a subclass overrides isA, the call goes to the SwigExplicit entry, which runs
		  /// this class's native implementation instead of dispatching virtually back into the
		  /// managed override. Otherwise the ordinary virtual entry is used. Every overridable
		  /// wrapper below makes the same choice.
		  /// </summary>
		  public override OdRxClass isA() {
			  OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_isASwigExplicitOdDbAssocIndexPersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_isA(swigCPtr)), false, true);
			  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			  return ret;
		  }

		  /// <summary>
		  /// Same explicit-or-virtual choice as isA, keyed by swigMethodTypes0; protocolClass may
		  /// be null and is then sent as a zero pointer.
		  /// </summary>
		  public override OdRxObject queryX(OdRxClass protocolClass) {
			  OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_queryXSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
			  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			  return ret;
		  }

		/// <summary>
		/// Creates a new native object owned by this wrapper. The chained constructor sets swigCPtr
		/// first, which SwigDirectorConnect needs. A pending native exception is thrown before any
		/// callbacks are registered.
		/// </summary>
		public OdDbAssocIndexPersSubentId() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocIndexPersSubentId(), true) {
		  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  SwigDirectorConnect();

		  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
		  MemoryManager memMgr = MemoryManager.GetMemoryManager();
		  memMgr.GetCurrentTransaction();
		}

	  /// <summary>
	  /// Not overridable, so it always calls the native init directly with the given subentity
	  /// identifier.
	  /// </summary>
	  public void init(OdDbSubentId subentId) {
		DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_init(swigCPtr, OdDbSubentId.getCPtr(subentId));
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Returns the native count for the entity; an override is detected with swigMethodTypes5.
	  /// </summary>
	  public override int transientSubentCount(OdDbEntity arg0) {
		int ret = (SwigDerivedClassHasMethod("transientSubentCount", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_transientSubentCountSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr, OdDbEntity.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_transientSubentCount(swigCPtr, OdDbEntity.getCPtr(arg0)));
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  /// <summary>
	  /// Native code returns an integer, which is cast to OdDb_SubentType.
	  /// </summary>
	  public override OdDb_SubentType subentType(OdDbEntity arg0) {
		OdDb_SubentType ret = (OdDb_SubentType)(SwigDerivedClassHasMethod("subentType", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_subentTypeSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr, OdDbEntity.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_subentType(swigCPtr, OdDbEntity.getCPtr(arg0)));
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  /// <summary>
	  /// Declared virtual here rather than override. The returned wrapper is built with true as its
	  /// second argument, unlike the m_SubentId getter, which passes false.
	  /// </summary>
	  public virtual OdDbSubentId subentId(OdDbEntity arg0) {
		OdDbSubentId ret = new OdDbSubentId((SwigDerivedClassHasMethod("subentId", swigMethodTypes15) ? DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_subentIdSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr, OdDbEntity.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_subentId(swigCPtr, OdDbEntity.getCPtr(arg0))), true);
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  /// <summary>
	  /// Explicit-or-virtual choice keyed by swigMethodTypes6, which is empty because the method
	  /// takes no parameters.
	  /// </summary>
	  public override bool isNull() {
		bool ret = (SwigDerivedClassHasMethod("isNull", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_isNullSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_isNull(swigCPtr));
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  /// <summary>
	  /// Compares this identifier with pOther in the context of pEntity; either may be null and is
	  /// then sent as a zero pointer.
	  /// </summary>
	  public override bool isEqualTo(OdDbEntity pEntity, OdDbAssocPersSubentId pOther) {
		bool ret = (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes7) ? DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_isEqualToSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pOther)) : DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_isEqualTo(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pOther)));
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  /// <summary>
	  /// The native integer result is cast to OdResult.
	  /// </summary>
	  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
		OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_dwgInFieldsSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  /// <summary>
	  /// A void method, so the explicit-or-virtual choice is written as if and else instead of a
	  /// conditional expression.
	  /// </summary>
	  public override void dwgOutFields(OdDbDwgFiler pFiler) {
		if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes10))
		  DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_dwgOutFieldsSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
		else
		  DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Same pattern as dwgInFields, for the DXF filer.
	  /// </summary>
	  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
		OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes11) ? DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_dxfInFieldsSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  /// <summary>
	  /// Same pattern as dwgOutFields, for the DXF filer.
	  /// </summary>
	  public override void dxfOutFields(OdDbDxfFiler pFiler) {
		if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes12))
		  DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_dxfOutFieldsSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
		else
		  DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Void explicit-or-virtual call keyed by swigMethodTypes13.
	  /// </summary>
	  public override void audit(OdDbAuditInfo pAuditInfo) {
		if (SwigDerivedClassHasMethod("audit", swigMethodTypes13))
		  DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_auditSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr, OdDbAuditInfo.getCPtr(pAuditInfo));
		else
		  DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_audit(swigCPtr, OdDbAuditInfo.getCPtr(pAuditInfo));
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Reads and writes the native m_SubentId member directly, with no director path.
	  /// </summary>
	  public OdDbSubentId m_SubentId {
		set {
		  DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_m_SubentId_set(swigCPtr, OdDbSubentId.getCPtr(value));
		  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		} 
		get {
		  global::System.IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_m_SubentId_get(swigCPtr);
		  // A zero native pointer yields null. Otherwise the wrapper is built with false as its
		  // second argument, over memory that belongs to this object.
		  OdDbSubentId ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDbSubentId(cPtr, false);
		  if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		} 
	  }

	  /// <summary>
	  /// Protected but still detectable as overridden, because SwigDerivedClassHasMethod also
	  /// searches non-public members.
	  /// </summary>
	  protected override uint classCode() {
		uint ret = (SwigDerivedClassHasMethod("classCode", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_classCodeSwigExplicitOdDbAssocIndexPersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_classCode(swigCPtr));
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  /// <summary>
	  /// Static and given a raw pointer, so it can be used without building a wrapper.
	  /// </summary>
	  protected static string getRealClassName(global::System.IntPtr ptr) {
		string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_getRealClassName(ptr);
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  /// <summary>
	  /// Creates a new native instance through the native factory and wraps it.
	  /// </summary>
	  public static OdDbAssocIndexPersSubentId createObject() {
		OdDbAssocIndexPersSubentId ret = Helpers.GetRXObject<OdDbAssocIndexPersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_createObject(), true, true);
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	  }

	  /// <summary>
	  /// Builds a delegate only for methods a subclass overrides, so native code calls back into
	  /// .NET only where managed behavior differs. For a plain instance of this class every field
	  /// stays null.
	  /// </summary>
	  private void SwigDirectorConnect() {
		if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
		  swigDelegate0 = new SwigDelegateOdDbAssocIndexPersSubentId_0(SwigDirectorMethodqueryX);
		if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
		  swigDelegate1 = new SwigDelegateOdDbAssocIndexPersSubentId_1(SwigDirectorMethodisA);
		if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
		  swigDelegate2 = new SwigDelegateOdDbAssocIndexPersSubentId_2(SwigDirectorMethodcopyFrom);
		if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes3))
		  swigDelegate3 = new SwigDelegateOdDbAssocIndexPersSubentId_3(SwigDirectorMethodgetTransientSubentIds);
		if (SwigDerivedClassHasMethod("subentType", swigMethodTypes4))
		  swigDelegate4 = new SwigDelegateOdDbAssocIndexPersSubentId_4(SwigDirectorMethodsubentType);
		if (SwigDerivedClassHasMethod("transientSubentCount", swigMethodTypes5))
		  swigDelegate5 = new SwigDelegateOdDbAssocIndexPersSubentId_5(SwigDirectorMethodtransientSubentCount);
		if (SwigDerivedClassHasMethod("isNull", swigMethodTypes6))
		  swigDelegate6 = new SwigDelegateOdDbAssocIndexPersSubentId_6(SwigDirectorMethodisNull);
		if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes7))
		  swigDelegate7 = new SwigDelegateOdDbAssocIndexPersSubentId_7(SwigDirectorMethodisEqualTo);
		if (SwigDerivedClassHasMethod("mirror", swigMethodTypes8))
		  swigDelegate8 = new SwigDelegateOdDbAssocIndexPersSubentId_8(SwigDirectorMethodmirror);
		if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes9))
		  swigDelegate9 = new SwigDelegateOdDbAssocIndexPersSubentId_9(SwigDirectorMethoddwgInFields);
		if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes10))
		  swigDelegate10 = new SwigDelegateOdDbAssocIndexPersSubentId_10(SwigDirectorMethoddwgOutFields);
		if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes11))
		  swigDelegate11 = new SwigDelegateOdDbAssocIndexPersSubentId_11(SwigDirectorMethoddxfInFields);
		if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes12))
		  swigDelegate12 = new SwigDelegateOdDbAssocIndexPersSubentId_12(SwigDirectorMethoddxfOutFields);
		if (SwigDerivedClassHasMethod("audit", swigMethodTypes13))
		  swigDelegate13 = new SwigDelegateOdDbAssocIndexPersSubentId_13(SwigDirectorMethodaudit);
		if (SwigDerivedClassHasMethod("classCode", swigMethodTypes14))
		  swigDelegate14 = new SwigDelegateOdDbAssocIndexPersSubentId_14(SwigDirectorMethodclassCode);
		if (SwigDerivedClassHasMethod("subentId", swigMethodTypes15))
		  swigDelegate15 = new SwigDelegateOdDbAssocIndexPersSubentId_15(SwigDirectorMethodsubentId);
		// All sixteen delegates are passed in index order; the native side matches them by
		// position.
		DbConstraints_GlobalsPINVOKE.OdDbAssocIndexPersSubentId_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
	  }

	  /// <summary>
	  /// Looks up the method by name and exact parameter types among public and non-public instance
	  /// members of the runtime type. It then reports whether the declaring type is a strict
	  /// subclass of this class. For example, if class B derives from this class and overrides
	  /// isNull, GetMethod("isNull", empty types) finds B.isNull, and B.IsSubclassOf(this class) is
	  /// true. On a plain instance, the method is declared here or in a base, and the result is
	  /// false.
	  /// </summary>
	  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
		System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
		// IsSubclassOf is false for the same type, so this class's own declarations never count as
		// overrides.
		bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocIndexPersSubentId));
		return hasDerivedMethod;
	  }

	  /// <summary>
	  /// Native code calls this with a raw pointer. It wraps the pointer, calls the virtual queryX
	  /// so the override runs, and returns the result's handle, which is zero for a null result.
	  /// </summary>
	  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
		global::System.IntPtr ret = OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
		return ret;
	  }

	  /// <summary>
	  /// Returns the handle of the descriptor produced by the isA override.
	  /// </summary>
	  private global::System.IntPtr SwigDirectorMethodisA() {
		global::System.IntPtr ret = OdRxClass.getCPtr(isA()).Handle;
		return ret;
	  }

	  /// <summary>
	  /// Any exception from the override is handed to a native raising function rather than left to
	  /// cross the native boundary. The three OdError kinds are caught first, and any other
	  /// exception is passed on as its ToString text.
	  /// </summary>
	  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
		OdRxObject pSourceObj = Helpers.GetRXObject<OdRxObject>(pSource, false, false);
		try {
		  copyFrom(pSourceObj);
		}
		catch (OdEdEmptyInput e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (OdEdOtherInput e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (OdError e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (global::System.Exception e) {
		  DbConstraints_Globals.throw_native_exception_string(e.ToString());
		}
	  }

	  /// <summary>
	  /// The native array pointer is wrapped with false as its second argument, and the integer
	  /// cast of the override's result is returned.
	  /// </summary>
	  private int SwigDirectorMethodgetTransientSubentIds(global::System.IntPtr pEntity, global::System.IntPtr subents) {
		OdDbEntity pEntityObj = Helpers.GetRXObject<OdDbEntity>(pEntity, false, false);
		int ret = (int)getTransientSubentIds(pEntityObj, new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
		return ret;
	  }

	  /// <summary>
	  /// The enum result of the override is returned to native code as an integer.
	  /// </summary>
	  private int SwigDirectorMethodsubentType(global::System.IntPtr arg0) {
		OdDbEntity arg0Obj = Helpers.GetRXObject<OdDbEntity>(arg0, false, false);
		int ret = (int)subentType(arg0Obj);
		return ret;
	  }

	  /// <summary>
	  /// Wraps the entity pointer and returns the override's count unchanged.
	  /// </summary>
	  private int SwigDirectorMethodtransientSubentCount(global::System.IntPtr arg0) {
		OdDbEntity arg0Obj = Helpers.GetRXObject<OdDbEntity>(arg0, false, false);
		int ret = transientSubentCount(arg0Obj);
		return ret;
	  }

	  /// <summary>
	  /// Returns the override's answer directly; nothing needs converting.
	  /// </summary>
	  private bool SwigDirectorMethodisNull() {
		bool ret = isNull();
		return ret;
	  }

	  /// <summary>
	  /// Both pointers are wrapped before the override is called; a zero pointer is passed through
	  /// to GetRXObject as it is.
	  /// </summary>
	  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pEntity, global::System.IntPtr pOther) {
		OdDbEntity pEntityObj = Helpers.GetRXObject<OdDbEntity>(pEntity, false, false);
		OdDbAssocPersSubentId pOtherObj = Helpers.GetRXObject<OdDbAssocPersSubentId>(pOther, false, false);
		bool ret = isEqualTo(pEntityObj, pOtherObj);
		return ret;
	  }

	  /// <summary>
	  /// Calls mirror on the wrapped entity and returns its result cast to an integer.
	  /// </summary>
	  private int SwigDirectorMethodmirror(global::System.IntPtr pMirroredEntity) {
		OdDbEntity pMirroredEntityObj = Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false);
		int ret = (int)mirror(pMirroredEntityObj);
		return ret;
	  }

	  /// <summary>
	  /// The filer pointer is wrapped, and the OdResult from the override goes back to native code
	  /// as an integer.
	  /// </summary>
	  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
		OdDbDwgFiler pFilerObj = Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false);
		int ret = (int)dwgInFields(pFilerObj);
		return ret;
	  }

	  /// <summary>
	  /// Same exception translation as the copyFrom callback, around the DWG write override.
	  /// </summary>
	  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
		OdDbDwgFiler pFilerObj = Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false);
		try {
		  dwgOutFields(pFilerObj);
		}
		catch (OdEdEmptyInput e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (OdEdOtherInput e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (OdError e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (global::System.Exception e) {
		  DbConstraints_Globals.throw_native_exception_string(e.ToString());
		}
	  }

	  /// <summary>
	  /// Same as the DWG read callback, for the DXF filer.
	  /// </summary>
	  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
		OdDbDxfFiler pFilerObj = Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false);
		int ret = (int)dxfInFields(pFilerObj);
		return ret;
	  }

	  /// <summary>
	  /// Same exception translation as the copyFrom callback, around the DXF write override.
	  /// </summary>
	  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
		OdDbDxfFiler pFilerObj = Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false);
		try {
		  dxfOutFields(pFilerObj);
		}
		catch (OdEdEmptyInput e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (OdEdOtherInput e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (OdError e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (global::System.Exception e) {
		  DbConstraints_Globals.throw_native_exception_string(e.ToString());
		}
	  }

	  /// <summary>
	  /// Builds the audit wrapper directly instead of through GetRXObject; a zero pointer becomes
	  /// null and is passed to the override as null.
	  /// </summary>
	  private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
		OdDbAuditInfo pAuditInfoObj = (pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false);
		try {
		  audit(pAuditInfoObj);
		}
		catch (OdEdEmptyInput e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (OdEdOtherInput e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (OdError e) {
		  DbConstraints_Globals.throw_native_OdError(e);
		}
		catch (global::System.Exception e) {
		  DbConstraints_Globals.throw_native_exception_string(e.ToString());
		}
	  }

	  /// <summary>
	  /// Returns the class code from the override unchanged.
	  /// </summary>
	  private uint SwigDirectorMethodclassCode() {
		uint ret = classCode();
		return ret;
	  }

	  /// <summary>
	  /// Returns the handle of the subentity identifier produced by the override, with the same
	  /// exception translation as the void callbacks.
	  /// </summary>
	  private global::System.IntPtr SwigDirectorMethodsubentId(global::System.IntPtr arg0) {
		try {
		  OdDbEntity arg0Obj = Helpers.GetRXObject<OdDbEntity>(arg0, false, false);
		  global::System.Runtime.InteropServices.HandleRef ret = OdDbSubentId.getCPtr(subentId(arg0Obj));
		  return ret.Handle;
		}
		catch (OdEdEmptyInput e) {
		  DbConstraints_Globals.throw_native_OdError(e);
			// A method with a return value must return or throw on every path, so each catch ends
			// in a throw after the native raising call.
			throw e;
		}
		catch (OdEdOtherInput e) {
		  DbConstraints_Globals.throw_native_OdError(e);
			throw e;
		}
		catch (OdError e) {
		  DbConstraints_Globals.throw_native_OdError(e);
			throw e;
		}
		catch (global::System.Exception e) {
		  DbConstraints_Globals.throw_native_exception_string(e.ToString());
			throw e;
		}
	  }

	  /// <summary>
	  /// Parameter type lists used by SwigDerivedClassHasMethod to pick exactly one overload. The
	  /// number in each name is the slot shared with the delegate fields and types.
	  /// </summary>
	  private static System.Type[] swigMethodTypes0 = new System.Type[]{ typeof(OdRxClass) };
	  /// <summary>
	  /// Empty arrays match the parameterless isA, isNull and classCode.
	  /// </summary>
	  private static System.Type[] swigMethodTypes1 = new System.Type[]{  };
	  private static System.Type[] swigMethodTypes2 = new System.Type[]{ typeof(OdRxObject) };
	  private static System.Type[] swigMethodTypes3 = new System.Type[]{ typeof(OdDbEntity), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
	  private static System.Type[] swigMethodTypes4 = new System.Type[]{ typeof(OdDbEntity) };
	  private static System.Type[] swigMethodTypes5 = new System.Type[]{ typeof(OdDbEntity) };
	  private static System.Type[] swigMethodTypes6 = new System.Type[]{  };
	  private static System.Type[] swigMethodTypes7 = new System.Type[]{ typeof(OdDbEntity), typeof(OdDbAssocPersSubentId) };
	  private static System.Type[] swigMethodTypes8 = new System.Type[]{ typeof(OdDbEntity) };
	  private static System.Type[] swigMethodTypes9 = new System.Type[]{ typeof(OdDbDwgFiler) };
	  private static System.Type[] swigMethodTypes10 = new System.Type[]{ typeof(OdDbDwgFiler) };
	  private static System.Type[] swigMethodTypes11 = new System.Type[]{ typeof(OdDbDxfFiler) };
	  private static System.Type[] swigMethodTypes12 = new System.Type[]{ typeof(OdDbDxfFiler) };
	  private static System.Type[] swigMethodTypes13 = new System.Type[]{ typeof(OdDbAuditInfo) };
	  private static System.Type[] swigMethodTypes14 = new System.Type[]{  };
	  private static System.Type[] swigMethodTypes15 = new System.Type[]{ typeof(OdDbEntity) };
		/// <summary>
		/// Native-facing signatures of the callbacks: objects travel as pointers, enum and OdResult
		/// values as int, and the number matches the swigMethodTypes and swigDelegate slot.
		/// </summary>
		public delegate global::System.IntPtr SwigDelegateOdDbAssocIndexPersSubentId_0(global::System.IntPtr protocolClass);
		public delegate global::System.IntPtr SwigDelegateOdDbAssocIndexPersSubentId_1();
		public delegate void SwigDelegateOdDbAssocIndexPersSubentId_10(global::System.IntPtr pFiler);
		public delegate int SwigDelegateOdDbAssocIndexPersSubentId_11(global::System.IntPtr pFiler);
		public delegate void SwigDelegateOdDbAssocIndexPersSubentId_12(global::System.IntPtr pFiler);
		public delegate void SwigDelegateOdDbAssocIndexPersSubentId_13(global::System.IntPtr pAuditInfo);
		public delegate uint SwigDelegateOdDbAssocIndexPersSubentId_14();
		public delegate global::System.IntPtr SwigDelegateOdDbAssocIndexPersSubentId_15(global::System.IntPtr arg0);
		public delegate void SwigDelegateOdDbAssocIndexPersSubentId_2(global::System.IntPtr pSource);
		public delegate int SwigDelegateOdDbAssocIndexPersSubentId_3(global::System.IntPtr pEntity, global::System.IntPtr subents);
		public delegate int SwigDelegateOdDbAssocIndexPersSubentId_4(global::System.IntPtr arg0);
		public delegate int SwigDelegateOdDbAssocIndexPersSubentId_5(global::System.IntPtr arg0);
		public delegate bool SwigDelegateOdDbAssocIndexPersSubentId_6();
		public delegate bool SwigDelegateOdDbAssocIndexPersSubentId_7(global::System.IntPtr pEntity, global::System.IntPtr pOther);
		public delegate int SwigDelegateOdDbAssocIndexPersSubentId_8(global::System.IntPtr pMirroredEntity);
		public delegate int SwigDelegateOdDbAssocIndexPersSubentId_9(global::System.IntPtr pFiler);
	}
}
