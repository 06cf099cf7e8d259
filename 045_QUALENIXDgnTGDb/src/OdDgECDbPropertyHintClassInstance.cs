/*
 * Wraps one native property-hint class instance so that managed code can read and set its column
 * name, map strategy, nullable and unique flags, collation and precision. Each accessor passes the
 * stored native pointer to a P/Invoke entry point, then rethrows any exception the native side
 * left pending. The class also supports subclassing across the boundary. Reflection finds which
 * virtual methods the runtime type overrides, a delegate is built for each of them, and the
 * delegates are registered with the native object through a single connect call. Native calls then
 * come back through the SwigDirectorMethod callbacks, which wrap the raw pointers, call the
 * override and pass any exception back to native.
 */
namespace QUALENIX.Dgn.TG_Db {
  /// <summary>
  /// Every instance method acts on the native object that swigCPtr points to. After Dispose that
  /// pointer is zero, and the methods pass a zero handle to native.
  /// </summary>
  public class OdDgECDbPropertyHintClassInstance : OdDgECClassInstance {
    /// <summary>
    /// Native pointer to the object, held as this derived type. HandleRef pairs it with this
    /// wrapper so the wrapper stays reachable until each native call returns. Dispose resets it to
    /// zero.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// Callback for the queryX override. These fields keep each delegate reachable for as long as
    /// this wrapper, so the garbage collector does not reclaim a delegate while native code still
    /// holds a function pointer made from it. A field stays null when the runtime type does not
    /// override the matching method.
    /// </summary>
    private SwigDelegateOdDgECDbPropertyHintClassInstance_0 swigDelegate0;

    /// <summary>
    /// Callback for isA; the field number matches the index in swigMethodTypes and the argument
    /// position in director_connect.
    /// </summary>
    private SwigDelegateOdDgECDbPropertyHintClassInstance_1 swigDelegate1;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_2 swigDelegate2;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_3 swigDelegate3;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_4 swigDelegate4;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_5 swigDelegate5;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_6 swigDelegate6;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_7 swigDelegate7;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_8 swigDelegate8;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_9 swigDelegate9;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_10 swigDelegate10;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_11 swigDelegate11;

    /// <summary>
    /// Fields 14 and 15 serve the two getPropertyInstance overloads, by unsigned index and by name,
    /// and are told apart only by their swigMethodTypes arrays.
    /// </summary>
    private SwigDelegateOdDgECDbPropertyHintClassInstance_12 swigDelegate12;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_13 swigDelegate13;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_14 swigDelegate14;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_15 swigDelegate15;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_16 swigDelegate16;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_17 swigDelegate17;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_18 swigDelegate18;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_19 swigDelegate19;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_20 swigDelegate20;

    /// <summary>
    /// Fields 21 to 32 pair with the getter and setter accessors declared in this class; the fields
    /// before them belong to methods inherited from the base classes.
    /// </summary>
    private SwigDelegateOdDgECDbPropertyHintClassInstance_21 swigDelegate21;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_22 swigDelegate22;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_23 swigDelegate23;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_24 swigDelegate24;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_25 swigDelegate25;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_26 swigDelegate26;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_27 swigDelegate27;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_28 swigDelegate28;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_29 swigDelegate29;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_30 swigDelegate30;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_31 swigDelegate31;

    private SwigDelegateOdDgECDbPropertyHintClassInstance_32 swigDelegate32;

    private object locker = new object();

    /// <summary>
    /// The base receives the pointer converted by OdDgECDbPropertyHintClassInstance_SWIGUpcast, so
    /// the base class works with a pointer of its own type while swigCPtr keeps the unconverted
    /// one. cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public OdDgECDbPropertyHintClassInstance(System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a HandleRef with a zero pointer, so callers can pass a missing object
    /// to native code as a null pointer instead of hitting a NullReferenceException.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdDgECDbPropertyHintClassInstance obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this wrapper, so two threads disposing at once cannot both reach the
    /// delete. A second call finds the handle already zero and goes straight to base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
        lock(this) {
            if(swigCPtr.Handle != System.IntPtr.Zero) {
                // The native object is deleted only when this wrapper owns it; a wrapper created
                // with cMemoryOwn false only drops its pointer.
                if(swigCMemOwn) {
                  // The flag is cleared before the delete call. A later Dispose then cannot delete
                  // the same native object a second time, even if the handle were not yet reset.
                  swigCMemOwn = false; 
                  TG_Db_GlobalsPINVOKE.delete_OdDgECDbPropertyHintClassInstance(swigCPtr);
                }
                // The handle is zeroed whether or not the object was owned, so nothing in this
                // class can reach the freed or foreign object through this wrapper again.
                swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
            // The base is disposed on every call, including repeats, so it can release its own
            // upcast pointer.
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Asks native code to cast an arbitrary OdRxObject pointer to this type, then wraps the
    /// returned pointer. A null pObj reaches native code as a zero pointer through getCPtr.
    /// </summary>
    public static OdDgECDbPropertyHintClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDgECDbPropertyHintClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbPropertyHintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native code records an error as a pending exception instead of throwing across the
      // boundary. This check rethrows that exception before ret is returned, and the same check
      // follows every native call in this class.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so it returns the class descriptor of this type itself, not of a given instance; isA
    /// is the per-instance counterpart.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_desc(), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When the runtime type overrides isA, the SwigExplicit entry point is used, which calls the
    /// native class's own implementation. A managed override that calls base.isA() therefore does
    /// not dispatch back into itself. Otherwise the ordinary virtual entry point is called.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_isASwigExplicitOdDgECDbPropertyHintClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_isA(swigCPtr), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Picks the native entry point the same way isA does, testing for an override of queryX with
    /// the single OdRxClass parameter listed in swigMethodTypes0.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_queryXSwigExplicitOdDgECDbPropertyHintClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes a new native instance and wraps it through GetRXObject; any native failure surfaces
    /// through the pending-exception check.
    /// </summary>
    public static OdDgECDbPropertyHintClassInstance createObject() {
      OdDgECDbPropertyHintClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbPropertyHintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_createObject(), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The accessors from here on each forward to one native entry point with swigCPtr. They are
    /// virtual so that a subclass can override them, and those overrides are what
    /// SwigDirectorConnect looks for.
    /// </summary>
    public virtual string getColumnName() {
      string ret = TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_getColumnName(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The string is passed to native code as given; this side does no validation and no null or
    /// empty check.
    /// </summary>
    public virtual void setColumnName(string strValue) {
      TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_setColumnName(swigCPtr, strValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual string getMapStrategy() {
      string ret = TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_getMapStrategy(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setMapStrategy(string strValue) {
      TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_setMapStrategy(swigCPtr, strValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The flag accessors carry a plain bool in both directions, with no conversion on this side.
    /// </summary>
    public virtual bool getIsNullableFlag() {
      bool ret = TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_getIsNullableFlag(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setIsNullableFlag(bool bValue) {
      TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_setIsNullableFlag(swigCPtr, bValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool getIsUniqueFlag() {
      bool ret = TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_getIsUniqueFlag(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setIsUniqueFlag(bool bValue) {
      TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_setIsUniqueFlag(swigCPtr, bValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual string getCollate() {
      string ret = TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_getCollate(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setCollate(string strValue) {
      TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_setCollate(swigCPtr, strValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Precision travels as a string, not as a number, so this side does no parsing or range
    /// checking; the text reaches native code unchanged.
    /// </summary>
    public virtual string getPrecision() {
      string ret = TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_getPrecision(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setPrecision(string strValue) {
      TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_setPrecision(swigCPtr, strValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the wrapper with the OdDgECClassReference constructor directly instead of
    /// GetRXObject, passing true as its second argument.
    /// </summary>
    public static OdDgECClassReference getDefaultClassReference() {
        OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_getDefaultClassReference(), true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and taking a raw pointer, so it can name the native object's class before any managed
    /// wrapper exists for it.
    /// </summary>
    protected static string getRealClassName(System.IntPtr ptr) {
      string ret = TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_getRealClassName(ptr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Checks each of the 33 virtual methods in turn. Index N must agree across the delegate type
    /// _N, the field swigDelegateN, the array swigMethodTypesN and argument position N of
    /// director_connect. Adding or removing a method means changing all four in step.
    /// </summary>
    private void SwigDirectorConnect() {
      // Overrides can be declared on the runtime type or on any class between it and this one; the
      // reflection check accepts either.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgECDbPropertyHintClassInstance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgECDbPropertyHintClassInstance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgECDbPropertyHintClassInstance_2(SwigDirectorMethodclone);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgECDbPropertyHintClassInstance_3(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgECDbPropertyHintClassInstance_4(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgECDbPropertyHintClassInstance_5(SwigDirectorMethodgetClassName);
      if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgECDbPropertyHintClassInstance_6(SwigDirectorMethodgetSchemaName);
      if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgECDbPropertyHintClassInstance_7(SwigDirectorMethodgetLocalIndex);
      if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgECDbPropertyHintClassInstance_8(SwigDirectorMethodsetLocalIndex);
      if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgECDbPropertyHintClassInstance_9(SwigDirectorMethodisDefault);
      if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgECDbPropertyHintClassInstance_10(SwigDirectorMethodgetECClassReference);
      if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgECDbPropertyHintClassInstance_11(SwigDirectorMethodgetECSchemaId);
      if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgECDbPropertyHintClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
      if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgECDbPropertyHintClassInstance_13(SwigDirectorMethodaddPropertyInstance);
      // Indexes 14 and 15 test the same method name, and the parameter-type arrays pick the
      // overload, uint or string.
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgECDbPropertyHintClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgECDbPropertyHintClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
      // Indexes 16 and 17 do the same for setPropertyInstance: one overload takes only the
      // instance, the other takes an index first.
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgECDbPropertyHintClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgECDbPropertyHintClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgECDbPropertyHintClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgECDbPropertyHintClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgECDbPropertyHintClassInstance_20(SwigDirectorMethodisEqualTo);
      if (SwigDerivedClassHasMethod("getColumnName", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDgECDbPropertyHintClassInstance_21(SwigDirectorMethodgetColumnName);
      if (SwigDerivedClassHasMethod("setColumnName", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDgECDbPropertyHintClassInstance_22(SwigDirectorMethodsetColumnName);
      if (SwigDerivedClassHasMethod("getMapStrategy", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDgECDbPropertyHintClassInstance_23(SwigDirectorMethodgetMapStrategy);
      if (SwigDerivedClassHasMethod("setMapStrategy", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDgECDbPropertyHintClassInstance_24(SwigDirectorMethodsetMapStrategy);
      if (SwigDerivedClassHasMethod("getIsNullableFlag", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDgECDbPropertyHintClassInstance_25(SwigDirectorMethodgetIsNullableFlag);
      if (SwigDerivedClassHasMethod("setIsNullableFlag", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDgECDbPropertyHintClassInstance_26(SwigDirectorMethodsetIsNullableFlag);
      if (SwigDerivedClassHasMethod("getIsUniqueFlag", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDgECDbPropertyHintClassInstance_27(SwigDirectorMethodgetIsUniqueFlag);
      if (SwigDerivedClassHasMethod("setIsUniqueFlag", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDgECDbPropertyHintClassInstance_28(SwigDirectorMethodsetIsUniqueFlag);
      if (SwigDerivedClassHasMethod("getCollate", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDgECDbPropertyHintClassInstance_29(SwigDirectorMethodgetCollate);
      if (SwigDerivedClassHasMethod("setCollate", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDgECDbPropertyHintClassInstance_30(SwigDirectorMethodsetCollate);
      if (SwigDerivedClassHasMethod("getPrecision", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDgECDbPropertyHintClassInstance_31(SwigDirectorMethodgetPrecision);
      if (SwigDerivedClassHasMethod("setPrecision", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDgECDbPropertyHintClassInstance_32(SwigDirectorMethodsetPrecision);
      // Every field is passed, including the null ones for methods that are not overridden.
      // Position alone tells native code which callback belongs to which method.
      TG_Db_GlobalsPINVOKE.OdDgECDbPropertyHintClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
    }

    /// <summary>
    /// Returns true only when the method with exactly these parameter types is declared by a strict
    /// subclass. For example, a subclass overriding getColumnName gives a declaring type that is a
    /// subclass, so the result is true. Without the override the declaring type is this class, and
    /// IsSubclassOf returns false for the class itself.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      // NonPublic is included so protected overrides are found too; the exact type array keeps an
      // overload with other parameters from matching.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECDbPropertyHintClassInstance));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native code calls this with a raw class pointer. It is wrapped as an OdRxClass, the virtual
    /// queryX resolves to the override, and the result goes back as a raw handle.
    /// </summary>
    private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the descriptor that the overriding isA gives.
    /// </summary>
    private System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Calls the overriding clone and hands its native pointer back to the caller.
    /// </summary>
    private System.IntPtr SwigDirectorMethodclone() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
    }

    /// <summary>
    /// Callbacks that return nothing catch every exception here, so no managed exception unwinds
    /// through native frames.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
      // The catch clauses are tried in order. The three error types are passed to
      // throw_native_OdError, and any other exception is passed as its text to
      // throw_native_exception_string.
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (System.Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString());}
    }

    /// <summary>
    /// The string goes back to native code as a wide, UTF-16 string. This callback has no try, so
    /// an exception from getName is not forwarded the way the setters' exceptions are.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetName() {
      return getName();
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetClassName() {
      return getClassName();
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetSchemaName() {
      return getSchemaName();
    }

    /// <summary>
    /// The index is passed back as a plain int; nothing on this side checks its range.
    /// </summary>
    private int SwigDirectorMethodgetLocalIndex() {
      return getLocalIndex();
    }

    /// <summary>
    /// The override receives the index from native code as given, and any exception is forwarded by
    /// the same catch chain as copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetLocalIndex(int iIndex) {
      try {
        setLocalIndex(iIndex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (System.Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString());}
    }

    /// <summary>
    /// Returns the override's bool directly to native code.
    /// </summary>
    private bool SwigDirectorMethodisDefault() {
      return isDefault();
    }

    /// <summary>
    /// A callback that returns a value cannot simply swallow the exception. The lambda forwards it
    /// to native code and then rethrows it, so the method never falls through without a value.
    /// </summary>
    private System.IntPtr SwigDirectorMethodgetECClassReference() {
      return new System.Func<System.IntPtr>(() => {try { System.Runtime.InteropServices.HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }})();
    }

    /// <summary>
    /// The schema id goes back as an unsigned 64-bit value, with no conversion.
    /// </summary>
    private ulong SwigDirectorMethodgetECSchemaId() {
      return getECSchemaId();
    }

    /// <summary>
    /// The count is unsigned, so an override cannot report a negative number.
    /// </summary>
    private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
    }

    /// <summary>
    /// The incoming native pointer is wrapped in a new OdDgECPropertyInstance, with false as the
    /// second constructor argument, before the override sees it.
    /// </summary>
    private bool SwigDirectorMethodaddPropertyInstance(System.IntPtr pAttribute) {
      return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
    }

    /// <summary>
    /// The uint overload. It forwards and rethrows exceptions the same way as getECClassReference.
    /// </summary>
    private System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      return new System.Func<System.IntPtr>(() => {try { System.Runtime.InteropServices.HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }})();
    }

    /// <summary>
    /// The name overload. The name arrives as a UTF-16 string and is otherwise forwarded and
    /// rethrown like the uint overload.
    /// </summary>
    private System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
      return new System.Func<System.IntPtr>(() => {try { System.Runtime.InteropServices.HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }})();
    }

    /// <summary>
    /// The overload that takes only the property instance. The pointer is wrapped the same way as
    /// in addPropertyInstance.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(System.IntPtr pPropertyInstance) {
      return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// The indexed overload. The index and the wrapped instance are passed to the override in the
    /// same order native code sent them.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, System.IntPtr pPropertyInstance) {
      return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Removes a property by name. The name is marshalled as a wide string, and the override's bool
    /// result is returned as is.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
      return deletePropertyInstance(strPropertyName);
    }

    /// <summary>
    /// Removes a property by unsigned index, the counterpart of the name overload above.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
    }

    /// <summary>
    /// The argument is wrapped as OdDgECCustomClassInstance, matching swigMethodTypes20. The flags
    /// passed to GetRXObject are true and false here, while the other callbacks pass false and
    /// false.
    /// </summary>
    private bool SwigDirectorMethodisEqualTo(System.IntPtr pObj) {
      return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
    }

    /// <summary>
    /// The getters below simply return the override's value. Their strings cross as UTF-16 and
    /// their exceptions are not caught.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetColumnName() {
      return getColumnName();
    }

    /// <summary>
    /// Setter callbacks all share the same catch chain, so a failing override reports its error to
    /// native code instead of throwing across the boundary.
    /// </summary>
    private void SwigDirectorMethodsetColumnName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
      try {
        setColumnName(strValue);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (System.Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString());}
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetMapStrategy() {
      return getMapStrategy();
    }

    private void SwigDirectorMethodsetMapStrategy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
      try {
        setMapStrategy(strValue);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (System.Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString());}
    }

    /// <summary>
    /// Bool getters need no marshalling attribute and return the override's result directly.
    /// </summary>
    private bool SwigDirectorMethodgetIsNullableFlag() {
      return getIsNullableFlag();
    }

    private void SwigDirectorMethodsetIsNullableFlag(bool bValue) {
      try {
        setIsNullableFlag(bValue);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (System.Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString());}
    }

    private bool SwigDirectorMethodgetIsUniqueFlag() {
      return getIsUniqueFlag();
    }

    /// <summary>
    /// Forwards the unique flag to the override, with the same exception handling as the other
    /// setters.
    /// </summary>
    private void SwigDirectorMethodsetIsUniqueFlag(bool bValue) {
      try {
        setIsUniqueFlag(bValue);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (System.Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString());}
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetCollate() {
      return getCollate();
    }

    /// <summary>
    /// The collation text arrives as UTF-16 and is given to the override as it stands.
    /// </summary>
    private void SwigDirectorMethodsetCollate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
      try {
        setCollate(strValue);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (System.Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString());}
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetPrecision() {
      return getPrecision();
    }

    /// <summary>
    /// The last setter; its delegate is index 32, the final argument of director_connect.
    /// </summary>
    private void SwigDirectorMethodsetPrecision([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
      try {
        setPrecision(strValue);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e);}
      catch (System.Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString());}
    }

    /// <summary>
    /// These delegate types fix the native calling signature of each callback. Their parameter and
    /// return types must match the native side position by position.
    /// </summary>
    public delegate System.IntPtr SwigDelegateOdDgECDbPropertyHintClassInstance_0(System.IntPtr protocolClass);
    /// <summary>
    /// No parameters; returns a raw class pointer for isA.
    /// </summary>
    public delegate System.IntPtr SwigDelegateOdDgECDbPropertyHintClassInstance_1();
    public delegate System.IntPtr SwigDelegateOdDgECDbPropertyHintClassInstance_2();
    /// <summary>
    /// Returns nothing, so the matching callback has to catch its own exceptions.
    /// </summary>
    public delegate void SwigDelegateOdDgECDbPropertyHintClassInstance_3(System.IntPtr pSource);
    /// <summary>
    /// Attributes on the delegate types carry the UTF-16 string marshalling into the function
    /// pointers that native code calls.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgECDbPropertyHintClassInstance_4();
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgECDbPropertyHintClassInstance_5();
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgECDbPropertyHintClassInstance_6();
    /// <summary>
    /// The index is signed here, while the count and the property indexes further down are
    /// unsigned.
    /// </summary>
    public delegate int SwigDelegateOdDgECDbPropertyHintClassInstance_7();
    public delegate void SwigDelegateOdDgECDbPropertyHintClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgECDbPropertyHintClassInstance_9();
    public delegate System.IntPtr SwigDelegateOdDgECDbPropertyHintClassInstance_10();
    /// <summary>
    /// The unsigned 64-bit return matches the ulong that getECSchemaId gives.
    /// </summary>
    public delegate ulong SwigDelegateOdDgECDbPropertyHintClassInstance_11();
    public delegate uint SwigDelegateOdDgECDbPropertyHintClassInstance_12();
    public delegate bool SwigDelegateOdDgECDbPropertyHintClassInstance_13(System.IntPtr pAttribute);
    /// <summary>
    /// The uint and string overloads of getPropertyInstance need separate delegate types because
    /// their native signatures differ.
    /// </summary>
    public delegate System.IntPtr SwigDelegateOdDgECDbPropertyHintClassInstance_14(uint uIndex);
    public delegate System.IntPtr SwigDelegateOdDgECDbPropertyHintClassInstance_15([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgECDbPropertyHintClassInstance_16(System.IntPtr pPropertyInstance);
    /// <summary>
    /// The parameter order, index then pointer, must match
    /// SwigDirectorMethodsetPropertyInstance__SWIG_1.
    /// </summary>
    public delegate bool SwigDelegateOdDgECDbPropertyHintClassInstance_17(uint uIndex, System.IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgECDbPropertyHintClassInstance_18([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgECDbPropertyHintClassInstance_19(uint uIndex);
    /// <summary>
    /// Takes the other object as a raw pointer; the callback wraps it before comparing.
    /// </summary>
    public delegate bool SwigDelegateOdDgECDbPropertyHintClassInstance_20(System.IntPtr pObj);
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgECDbPropertyHintClassInstance_21();
    /// <summary>
    /// Setter delegates take one marshalled argument and return nothing.
    /// </summary>
    public delegate void SwigDelegateOdDgECDbPropertyHintClassInstance_22([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgECDbPropertyHintClassInstance_23();
    public delegate void SwigDelegateOdDgECDbPropertyHintClassInstance_24([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
    public delegate bool SwigDelegateOdDgECDbPropertyHintClassInstance_25();
    public delegate void SwigDelegateOdDgECDbPropertyHintClassInstance_26(bool bValue);
    public delegate bool SwigDelegateOdDgECDbPropertyHintClassInstance_27();
    public delegate void SwigDelegateOdDgECDbPropertyHintClassInstance_28(bool bValue);
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgECDbPropertyHintClassInstance_29();
    public delegate void SwigDelegateOdDgECDbPropertyHintClassInstance_30([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgECDbPropertyHintClassInstance_31();
    public delegate void SwigDelegateOdDgECDbPropertyHintClassInstance_32([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
    /// <summary>
    /// Parameter-type lists handed to GetMethod to name one exact overload. Index N belongs to
    /// swigDelegateN.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array selects the parameterless overload, so a same-named method with parameters
    /// does not count as an override.
    /// </summary>
    private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes2 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(int) };
    private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDgECPropertyInstance) };
    /// <summary>
    /// Index 22 and index 23 share a method name, and only uint versus string tells them apart.
    /// </summary>
    private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(uint) };
    private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDgECPropertyInstance) };
    /// <summary>
    /// Both types are listed in declaration order. Reversing them would match no method.
    /// </summary>
    private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
    private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(uint) };
    /// <summary>
    /// The parameter type must be OdDgECCustomClassInstance exactly; an isEqualTo declared with
    /// another parameter type does not count.
    /// </summary>
    private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDgECCustomClassInstance) };
    private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes23 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes25 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(bool) };
    private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(bool) };
    private static System.Type[] swigMethodTypes29 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes31 = new System.Type[] {  };
    /// <summary>
    /// The last array, index 32, matches setPrecision's single string parameter.
    /// </summary>
    private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(string) };
  }
}
