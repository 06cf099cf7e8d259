/*
 * Wraps a native transformation value map class instance for managed code and lets managed
 * subclasses override its virtual methods. Each public method passes the held native pointer to a
 * matching TG_Db_GlobalsPINVOKE entry point. It then checks SWIGPendingException and rethrows any
 * error that the native call recorded. The entries members expose a list of
 * OdDgValueMapEntryClassInstance items addressed by unsigned index, next to a single name string.
 * For overriding, SwigDirectorConnect uses SwigDerivedClassHasMethod to find the methods a
 * subclass overrides, wraps the matching SwigDirectorMethod bridges in delegates and registers
 * them with the native object, so native calls can reach the managed overrides.
 */
namespace QUALENIX.Dgn.TG_Db {
  /// <summary>
  /// Derives from OdDgECClassInstance, so the base wrapper holds its own pointer to the same native
  /// object; Dispose clears this class's pointer and then calls base.Dispose.
  /// </summary>
  public class OdDgTransformationValueMapClassInstance : global::QUALENIX.Dgn.TG_Db.OdDgECClassInstance {
    /// <summary>
    /// Native pointer for this exact class. The HandleRef ties it to this wrapper, so the wrapper
    /// is not collected while a native call that uses it is still running. It becomes a zero handle
    /// after Dispose.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// One field per overridable method, numbered to match swigMethodTypes and the argument order
    /// of director_connect. The fields keep each delegate reachable for as long as the wrapper
    /// lives, so the garbage collector does not reclaim a delegate whose function pointer native
    /// code still holds.
    /// </summary>
    private SwigDelegateOdDgTransformationValueMapClassInstance_0 swigDelegate0;
    private SwigDelegateOdDgTransformationValueMapClassInstance_1 swigDelegate1;
    private SwigDelegateOdDgTransformationValueMapClassInstance_2 swigDelegate2;
    private SwigDelegateOdDgTransformationValueMapClassInstance_3 swigDelegate3;
    private SwigDelegateOdDgTransformationValueMapClassInstance_4 swigDelegate4;
    private SwigDelegateOdDgTransformationValueMapClassInstance_5 swigDelegate5;
    private SwigDelegateOdDgTransformationValueMapClassInstance_6 swigDelegate6;
    private SwigDelegateOdDgTransformationValueMapClassInstance_7 swigDelegate7;
    private SwigDelegateOdDgTransformationValueMapClassInstance_8 swigDelegate8;
    private SwigDelegateOdDgTransformationValueMapClassInstance_9 swigDelegate9;
    private SwigDelegateOdDgTransformationValueMapClassInstance_10 swigDelegate10;
    private SwigDelegateOdDgTransformationValueMapClassInstance_11 swigDelegate11;
    private SwigDelegateOdDgTransformationValueMapClassInstance_12 swigDelegate12;
    private SwigDelegateOdDgTransformationValueMapClassInstance_13 swigDelegate13;
    private SwigDelegateOdDgTransformationValueMapClassInstance_14 swigDelegate14;
    private SwigDelegateOdDgTransformationValueMapClassInstance_15 swigDelegate15;
    private SwigDelegateOdDgTransformationValueMapClassInstance_16 swigDelegate16;
    private SwigDelegateOdDgTransformationValueMapClassInstance_17 swigDelegate17;
    private SwigDelegateOdDgTransformationValueMapClassInstance_18 swigDelegate18;
    private SwigDelegateOdDgTransformationValueMapClassInstance_19 swigDelegate19;
    private SwigDelegateOdDgTransformationValueMapClassInstance_20 swigDelegate20;
    private SwigDelegateOdDgTransformationValueMapClassInstance_21 swigDelegate21;
    private SwigDelegateOdDgTransformationValueMapClassInstance_22 swigDelegate22;
    private SwigDelegateOdDgTransformationValueMapClassInstance_23 swigDelegate23;
    private SwigDelegateOdDgTransformationValueMapClassInstance_24 swigDelegate24;
    private SwigDelegateOdDgTransformationValueMapClassInstance_25 swigDelegate25;
    private SwigDelegateOdDgTransformationValueMapClassInstance_26 swigDelegate26;
    private SwigDelegateOdDgTransformationValueMapClassInstance_27 swigDelegate27;
    private object locker = new object();
    /// <summary>
    /// Hands the base class the pointer returned by the _SWIGUpcast entry point, while this class
    /// keeps the unconverted cPtr for its own calls. cMemoryOwn decides whether Dispose may delete
    /// the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDgTransformationValueMapClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this object to native calls. A null argument yields a handle
    /// holding IntPtr.Zero, so the native side receives a null pointer and nothing throws here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgTransformationValueMapClassInstance obj)
 {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this wrapper, so two threads cannot both reach the delete for the same
    /// native object. A wrapper built with cMemoryOwn false only drops its pointer and does not
    /// delete the native object.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the wrapper was already disposed or was built around a null pointer;
        // both cases skip the delete and the reset.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so no later pass through this method can
            // delete the same native object a second time.
            swigCMemOwn = false;
            global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.delete_OdDgTransformationValueMapClassInstance(swigCPtr);
          }
          // The handle is zeroed whether or not the object was owned. From then on, every method
          // that passes swigCPtr hands native code a null pointer, and a second Dispose goes
          // straight to base.Dispose.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Base cleanup runs on every call, including repeated ones, and still inside the lock.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to convert pObj to this class and wraps the pointer it returns;
    /// OdRxObject.getCPtr supplies the pointer of pObj. The wrapper is built with the same flag
    /// pair as createObject, whereas desc and isA pass false as the first flag.
    /// </summary>
    public static OdDgTransformationValueMapClassInstance cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDgTransformationValueMapClassInstance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTransformationValueMapClassInstance>(global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native errors raised during the call are stored as a pending exception, not thrown across
      // the boundary. This check turns them into a managed exception before the result is used,
      // and the same check follows the native call in each public method below and in
      // getRealClassName.
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the descriptor of the native class as a whole, from a call that takes no instance
    /// pointer; isA instead asks a particular instance.
    /// </summary>
    public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_desc(), false, true);
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When the runtime type is a subclass that overrides isA, the call goes to the entry point
    /// ending in SwigExplicitOdDgTransformationValueMapClassInstance, which runs the native class's
    /// own implementation. The plain entry point dispatches virtually and, once a director is
    /// connected, could route back into the managed override. Example: a subclass whose isA calls
    /// base.isA() takes the explicit branch, because SwigDerivedClassHasMethod returns true for it.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_isASwigExplicitOdDgTransformationValueMapClassInstance(swigCPtr) : global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_isA(swigCPtr), false, true);
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses between the explicit and the plain native entry point by the same override test as
    /// isA. Here the test uses swigMethodTypes0, which lists the single OdRxClass parameter, so
    /// only an override with that exact signature counts.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_queryXSwigExplicitOdDgTransformationValueMapClassInstance(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native instance and wraps it with the first flag true. If the native call
    /// recorded an error, the check below throws instead of returning ret.
    /// </summary>
    public static OdDgTransformationValueMapClassInstance createObject() {
      OdDgTransformationValueMapClassInstance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTransformationValueMapClassInstance>(global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_createObject(), true, true);
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the map name from the native object. The method is virtual; once the director is
    /// connected, native callers reach a subclass override through
    /// SwigDirectorMethodgetTransformationValueMapName.
    /// </summary>
    public virtual string getTransformationValueMapName() {
      string ret = global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_getTransformationValueMapName(swigCPtr);
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The wrapper makes no check on strValue. An error reported by the native call arrives as the
    /// pending exception thrown below.
    /// </summary>
    public virtual void setTransformationValueMapName(string strValue) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_setTransformationValueMapName(swigCPtr, strValue);
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// No index is checked against this count in the wrapper; bounds are left to the native calls.
    /// Example: when the count is 0, count - 1 computed as uint wraps to 4294967295, so a downward
    /// loop over indexes must test for zero first.
    /// </summary>
    public virtual uint getEntriesItemCount() {
      uint ret = global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_getEntriesItemCount(swigCPtr);
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the returned entry pointer with true as the first flag, as createObject and cast do.
    /// The index is unsigned, so a negative index cannot be expressed.
    /// </summary>
    public virtual OdDgValueMapEntryClassInstance getEntriesItem(uint uIndex) {
      OdDgValueMapEntryClassInstance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgValueMapEntryClassInstance>(global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_getEntriesItem(swigCPtr, uIndex), true, true);
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// value crosses as its native pointer through OdDgValueMapEntryClassInstance.getCPtr, and
    /// uIndex goes through unchanged. A failure reported natively is rethrown by the
    /// pending-exception check.
    /// </summary>
    public virtual void setEntriesItem(uint uIndex, OdDgValueMapEntryClassInstance value) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_setEntriesItem(swigCPtr, uIndex, OdDgValueMapEntryClassInstance.getCPtr(value));
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes no index, unlike setEntriesItem; only the native pointer of value is passed to the
    /// native call.
    /// </summary>
    public virtual void addEntriesItem(OdDgValueMapEntryClassInstance value) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_addEntriesItem(swigCPtr, OdDgValueMapEntryClassInstance.getCPtr(value));
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The unsigned index goes to native code as is. Any failure comes back through the
    /// pending-exception check, not as a return value.
    /// </summary>
    public virtual void deleteEntriesItem(uint uIndex) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_deleteEntriesItem(swigCPtr, uIndex);
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so it needs no instance. The result is built directly with the OdDgECClassReference
    /// constructor and true as its second argument, not through GetRXObject as the other factory
    /// methods are.
    /// </summary>
    public static OdDgECClassReference getDefaultClassReference() {
      OdDgECClassReference ret = new OdDgECClassReference(global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_getDefaultClassReference(), true);
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Protected and static: available to subclasses, and works from a raw pointer passed in rather
    /// than from swigCPtr.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_getRealClassName(ptr);
      if (global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// For each overridable method, creates a delegate to the matching SwigDirectorMethod bridge
    /// only when the runtime subclass overrides that method. It then registers all twenty-eight
    /// delegate fields with the native object in one call. Index n in swigMethodTypes, the field
    /// swigDelegaten and the nth delegate argument to director_connect must stay aligned, because
    /// the call passes them by position; shifting one would send native calls to the wrong bridge.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgTransformationValueMapClassInstance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgTransformationValueMapClassInstance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgTransformationValueMapClassInstance_2(SwigDirectorMethodclone);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgTransformationValueMapClassInstance_3(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgTransformationValueMapClassInstance_4(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgTransformationValueMapClassInstance_5(SwigDirectorMethodgetClassName);
      if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgTransformationValueMapClassInstance_6(SwigDirectorMethodgetSchemaName);
      if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgTransformationValueMapClassInstance_7(SwigDirectorMethodgetLocalIndex);
      if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgTransformationValueMapClassInstance_8(SwigDirectorMethodsetLocalIndex);
      if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgTransformationValueMapClassInstance_9(SwigDirectorMethodisDefault);
      if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgTransformationValueMapClassInstance_10(SwigDirectorMethodgetECClassReference);
      if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgTransformationValueMapClassInstance_11(SwigDirectorMethodgetECSchemaId);
      if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgTransformationValueMapClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
      if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgTransformationValueMapClassInstance_13(SwigDirectorMethodaddPropertyInstance);
      // getPropertyInstance is tested twice. The two tests differ only in their parameter lists,
      // uint in swigMethodTypes14 and string in swigMethodTypes15, so each overload is detected
      // and bridged on its own.
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgTransformationValueMapClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgTransformationValueMapClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
      // setPropertyInstance, and deletePropertyInstance below it, are split into separate
      // overloads by parameter types in the same way.
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgTransformationValueMapClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgTransformationValueMapClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgTransformationValueMapClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgTransformationValueMapClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgTransformationValueMapClassInstance_20(SwigDirectorMethodisEqualTo);
      // The last seven tests cover the members declared in this class; the earlier ones cover
      // methods this class overrides or inherits, which a subclass may also override.
      if (SwigDerivedClassHasMethod("getTransformationValueMapName", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDgTransformationValueMapClassInstance_21(SwigDirectorMethodgetTransformationValueMapName);
      if (SwigDerivedClassHasMethod("setTransformationValueMapName", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDgTransformationValueMapClassInstance_22(SwigDirectorMethodsetTransformationValueMapName);
      if (SwigDerivedClassHasMethod("getEntriesItemCount", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDgTransformationValueMapClassInstance_23(SwigDirectorMethodgetEntriesItemCount);
      if (SwigDerivedClassHasMethod("getEntriesItem", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDgTransformationValueMapClassInstance_24(SwigDirectorMethodgetEntriesItem);
      if (SwigDerivedClassHasMethod("setEntriesItem", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDgTransformationValueMapClassInstance_25(SwigDirectorMethodsetEntriesItem);
      if (SwigDerivedClassHasMethod("addEntriesItem", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDgTransformationValueMapClassInstance_26(SwigDirectorMethodaddEntriesItem);
      if (SwigDerivedClassHasMethod("deleteEntriesItem", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDgTransformationValueMapClassInstance_27(SwigDirectorMethoddeleteEntriesItem);
      // Passes every delegate field in numeric order, including the null fields of methods the
      // subclass does not override.
      global::QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgTransformationValueMapClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27);
    }

    /// <summary>
    /// Looks up the method on the runtime type by name and exact parameter types, public or not,
    /// and reports whether it is declared below this class. IsSubclassOf is false for the type
    /// itself, so on a plain OdDgTransformationValueMapClassInstance the lookup of isA finds the
    /// override declared here and returns false; a method declared in an ancestor also gives false.
    /// For a subclass that declares its own getEntriesItemCount(), DeclaringType is that subclass
    /// and the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgTransformationValueMapClassInstance));
      return hasDerivedMethod;
    }
    /// <summary>
    /// Called from native code. Wraps the incoming class pointer with both flags false, calls the
    /// virtual queryX so any override runs, and returns the raw pointer of the result.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }
    /// <summary>
    /// Returns the raw pointer of whatever OdRxClass isA() yields, so an override can report a
    /// different descriptor to native callers.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }
    /// <summary>
    /// Hands native code the raw pointer taken by OdRxObject.getCPtr from the result of clone().
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodclone() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
    }
    /// <summary>
    /// Void bridges catch every exception, so none travels into native code as a managed exception.
    /// The three library error types go to throw_native_OdError, and anything else is passed as its
    /// ToString() text to throw_native_exception_string. Clauses are tried from top to bottom, so
    /// the System.Exception clause only sees exceptions that the first three did not match.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Strings returned to native code are marshaled as LPWStr, a null-terminated UTF-16 string,
    /// matching the return attribute on delegate _4.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetName() {
      return getName();
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetClassName() {
      return getClassName();
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetSchemaName() {
      return getSchemaName();
    }

    /// <summary>
    /// Int, ulong, uint and bool results cross as plain values; this bridge and the similar ones
    /// below it only forward to the virtual method.
    /// </summary>
    private int SwigDirectorMethodgetLocalIndex() {
      return getLocalIndex();
    }

    /// <summary>
    /// Applies the same exception translation as SwigDirectorMethodcopyFrom to an override of
    /// setLocalIndex.
    /// </summary>
    private void SwigDirectorMethodsetLocalIndex(int iIndex) {
      try {
        setLocalIndex(iIndex);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private bool SwigDirectorMethodisDefault() {
      return isDefault();
    }

    /// <summary>
    /// This bridge returns a value, so the guarded call sits in a Func that is invoked at once. The
    /// lambda yields the HandleRef from OdDgECClassReference.getCPtr, and the bridge returns its
    /// Handle. Each catch hands the error to the native translator and then rethrows, so no handle
    /// is produced after a failure.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
      return new global::System.Func<global::System.Runtime.InteropServices.HandleRef>(
        () => { try { global::System.Runtime.InteropServices.HandleRef handle = global::QUALENIX.Dgn.TG_Db.OdDgECClassReference.getCPtr(getECClassReference()); return handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }}
      ).Invoke().Handle
;
    }

    private ulong SwigDirectorMethodgetECSchemaId() {
      return getECSchemaId();
    }

    private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
    }

    /// <summary>
    /// Wraps the incoming attribute pointer in a new OdDgECPropertyInstance with false as the
    /// second argument, the position this class's own constructor uses for cMemoryOwn.
    /// </summary>
    private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
      return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
    }

    /// <summary>
    /// Uses the same Func pattern as the getECClassReference bridge. The lambda captures uIndex and
    /// passes it to the uint overload.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      return new global::System.Func<global::System.Runtime.InteropServices.HandleRef>(
        () => { try { global::System.Runtime.InteropServices.HandleRef handle = global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }}
      ).Invoke().Handle
;
    }

    /// <summary>
    /// Selects the string overload. The name arrives marshaled from LPWStr, and this parameter
    /// attribute must match the one on delegate _15.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
      return new global::System.Func<global::System.Runtime.InteropServices.HandleRef>(
        () => { try { global::System.Runtime.InteropServices.HandleRef handle = global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }}
      ).Invoke().Handle
;
    }

    private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
      return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Wraps the pointer as addPropertyInstance's bridge does; the extra uint argument selects the
    /// indexed overload of setPropertyInstance.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
      return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// The string parameter selects the by-name overload; the bridge below takes the index form.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
      return deletePropertyInstance(strPropertyName);
    }

    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
    }

    /// <summary>
    /// Wraps pObj as OdDgECCustomClassInstance with flags true and false, the type that the
    /// override test in swigMethodTypes20 expects, before comparing through the virtual isEqualTo.
    /// </summary>
    private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
      return isEqualTo(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
    }

    /// <summary>
    /// Native callers receive whatever an override of getTransformationValueMapName returns,
    /// marshaled as LPWStr.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetTransformationValueMapName() {
      return getTransformationValueMapName();
    }

    /// <summary>
    /// Uses the void-bridge exception translation, so an override that rejects strValue by throwing
    /// reports the error to native code.
    /// </summary>
    private void SwigDirectorMethodsetTransformationValueMapName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
      try {
        setTransformationValueMapName(strValue);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private uint SwigDirectorMethodgetEntriesItemCount() {
      return getEntriesItemCount();
    }

    /// <summary>
    /// Returns the raw pointer of the entry wrapper produced by getEntriesItem(uIndex), so the
    /// entry that an override chooses is the one native code sees.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetEntriesItem(uint uIndex) {
      return OdDgValueMapEntryClassInstance.getCPtr(getEntriesItem(uIndex)).Handle;
    }

    /// <summary>
    /// Wraps the incoming entry pointer with flags true and false, the same pair the addEntriesItem
    /// bridge uses, before calling the virtual setter.
    /// </summary>
    private void SwigDirectorMethodsetEntriesItem(uint uIndex, global::System.IntPtr value) {
      try {
        setEntriesItem(uIndex, global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgValueMapEntryClassInstance>(value, true, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The pointer is wrapped as in the setEntriesItem bridge, and errors are translated by the
    /// usual catch chain.
    /// </summary>
    private void SwigDirectorMethodaddEntriesItem(global::System.IntPtr value) {
      try {
        addEntriesItem(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgValueMapEntryClassInstance>(value, true, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Forwards the unsigned index unchanged to the virtual deleteEntriesItem, under the same
    /// exception translation as the other void bridges.
    /// </summary>
    private void SwigDirectorMethoddeleteEntriesItem(uint uIndex) {
      try {
        deleteEntriesItem(uIndex);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }
    /// <summary>
    /// Parameter-type lists for SwigDerivedClassHasMethod, one per overridable method. An empty
    /// array matches only the parameterless overload, and the number in each name is the delegate
    /// number it pairs with.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) }
;
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) }
;
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) }
;
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) }
;
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) }
;
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) }
;
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) }
;
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) }
;
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) }
;
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) }
;
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) }
;
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string) }
;
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  }
;
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(uint) }
;
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(uint), typeof(OdDgValueMapEntryClassInstance) }
;
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDgValueMapEntryClassInstance) }
;
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(uint) }
;
    /// <summary>
    /// Delegate types that fix the native call signature of each bridge. The number, not the order
    /// of declaration, ties each one to its field and its swigMethodTypes entry, which is why _10
    /// follows _1 here.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDgTransformationValueMapClassInstance_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDgTransformationValueMapClassInstance_1();
    public delegate global::System.IntPtr SwigDelegateOdDgTransformationValueMapClassInstance_10();
    public delegate ulong SwigDelegateOdDgTransformationValueMapClassInstance_11();
    public delegate uint SwigDelegateOdDgTransformationValueMapClassInstance_12();
    public delegate bool SwigDelegateOdDgTransformationValueMapClassInstance_13(global::System.IntPtr pAttribute);
    public delegate global::System.IntPtr SwigDelegateOdDgTransformationValueMapClassInstance_14(uint uIndex);
    public delegate global::System.IntPtr SwigDelegateOdDgTransformationValueMapClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgTransformationValueMapClassInstance_16(global::System.IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgTransformationValueMapClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgTransformationValueMapClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgTransformationValueMapClassInstance_19(uint uIndex);
    public delegate global::System.IntPtr SwigDelegateOdDgTransformationValueMapClassInstance_2();
    public delegate bool SwigDelegateOdDgTransformationValueMapClassInstance_20(global::System.IntPtr pObj);
    /// <summary>
    /// The return attribute makes the string cross as LPWStr; the bridge this delegate wraps
    /// carries the same attribute.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgTransformationValueMapClassInstance_21();
    public delegate void SwigDelegateOdDgTransformationValueMapClassInstance_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
    public delegate uint SwigDelegateOdDgTransformationValueMapClassInstance_23();
    public delegate global::System.IntPtr SwigDelegateOdDgTransformationValueMapClassInstance_24(uint uIndex);
    public delegate void SwigDelegateOdDgTransformationValueMapClassInstance_25(uint uIndex, global::System.IntPtr value);
    public delegate void SwigDelegateOdDgTransformationValueMapClassInstance_26(global::System.IntPtr value);
    public delegate void SwigDelegateOdDgTransformationValueMapClassInstance_27(uint uIndex);
    public delegate void SwigDelegateOdDgTransformationValueMapClassInstance_3(global::System.IntPtr pSource);
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgTransformationValueMapClassInstance_4();
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgTransformationValueMapClassInstance_5();
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgTransformationValueMapClassInstance_6();
    public delegate int SwigDelegateOdDgTransformationValueMapClassInstance_7();
    public delegate void SwigDelegateOdDgTransformationValueMapClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgTransformationValueMapClassInstance_9();

  }

}
