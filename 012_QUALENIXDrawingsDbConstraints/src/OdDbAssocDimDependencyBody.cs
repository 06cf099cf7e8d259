/*
 * Binds a native dimension dependency body object to managed code and lets managed subclasses
 * override its native virtual methods. A new instance creates the native object and then connects
 * it: reflection finds which virtuals the runtime subclass overrides, a delegate is built for each
 * of those, and the full set is handed to native code in one call. Native code then calls back
 * through the SwigDirectorMethod handlers, which wrap raw pointers as managed objects, run the
 * managed method and pass results or errors back. Managed calls to overridable methods pick an
 * explicit native entry point when a subclass override exists. Most wrappers that call native code
 * then check for a pending native exception and rethrow it as a managed one.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

/// <summary>
/// Managed wrapper with two directions of dispatch. Managed code calls the native object through
/// the DbConstraints_GlobalsPINVOKE entry points, and native code calls overridden virtuals back
/// through the delegates registered in SwigDirectorConnect. A subclass only needs to override the
/// public virtual (for example evaluateOverride) with the exact parameter types listed in the
/// swigMethodTypes arrays; the reflection check in SwigDerivedClassHasMethod decides whether native
/// code is routed to it.
/// </summary>
public class OdDbAssocDimDependencyBody : OdDbAssocDimDependencyBodyBase {
  /// <summary>
  /// Pointer to the native object as this exact class, kept apart from the upcast pointer the base
  /// class stores. HandleRef ties the pointer to this managed object, so the wrapper stays
  /// reachable while a P/Invoke call that uses the pointer is running. It is reset to a zero handle
  /// on Dispose, which is what later calls to getCPtr and Dispose test for.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate type mirrors the signature of one native virtual as native code will call it:
  /// object arguments arrive as IntPtr, enums and OdResult values travel as int, and strings are
  /// marshalled as wide (LPWStr) strings. The numeric suffix is the slot index shared with the
  /// swigDelegate fields, the swigMethodTypes arrays and the argument order of director_connect, so
  /// the four must stay in step when a slot is added or removed.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBody_1();
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_3();
  public delegate bool SwigDelegateOdDbAssocDimDependencyBody_4();
  public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBody_5();
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBody_7();
  public delegate uint SwigDelegateOdDbAssocDimDependencyBody_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocDimDependencyBody_9();
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_12();
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_27();
  public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBody_28([MarshalAs(UnmanagedType.LPWStr)]string regappName);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_34();
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBody_55();
  public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBody_56([MarshalAs(UnmanagedType.LPWStr)]string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBody_58([MarshalAs(UnmanagedType.LPWStr)]string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBody_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_60(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_61(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_62();
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_63();
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_64(bool arg0);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_65(bool isRelevChange);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_66(IntPtr arg0, bool arg1);
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_67(IntPtr arg0, bool arg1);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_68(IntPtr pDbObj, bool isErasing);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_69(IntPtr pDbObj);
  public delegate void SwigDelegateOdDbAssocDimDependencyBody_70(IntPtr arg0, IntPtr arg1);
  /// <summary>
  /// The string returned by a managed override of getEntityTextOverride is marshalled back to
  /// native code as a null-terminated wide string; the director handler for slot 71 carries the
  /// same attribute.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbAssocDimDependencyBody_71();
  public delegate int SwigDelegateOdDbAssocDimDependencyBody_72([MarshalAs(UnmanagedType.LPWStr)]string newText);
  public delegate double SwigDelegateOdDbAssocDimDependencyBody_73();
  public delegate bool SwigDelegateOdDbAssocDimDependencyBody_74();

  /// <summary>
  /// Holds the delegate for each slot while native code keeps a function pointer to it. A delegate
  /// passed to native code must stay reachable from managed code, or the garbage collector may free
  /// it while native code can still call it; these instance fields keep every created delegate
  /// alive as long as this wrapper. A slot stays null when the subclass does not override that
  /// method.
  /// </summary>
  SwigDelegateOdDbAssocDimDependencyBody_0 swigDelegate0;
  SwigDelegateOdDbAssocDimDependencyBody_1 swigDelegate1;
  SwigDelegateOdDbAssocDimDependencyBody_2 swigDelegate2;
  SwigDelegateOdDbAssocDimDependencyBody_3 swigDelegate3;
  SwigDelegateOdDbAssocDimDependencyBody_4 swigDelegate4;
  SwigDelegateOdDbAssocDimDependencyBody_5 swigDelegate5;
  SwigDelegateOdDbAssocDimDependencyBody_6 swigDelegate6;
  SwigDelegateOdDbAssocDimDependencyBody_7 swigDelegate7;
  SwigDelegateOdDbAssocDimDependencyBody_8 swigDelegate8;
  SwigDelegateOdDbAssocDimDependencyBody_9 swigDelegate9;
  SwigDelegateOdDbAssocDimDependencyBody_10 swigDelegate10;
  SwigDelegateOdDbAssocDimDependencyBody_11 swigDelegate11;
  SwigDelegateOdDbAssocDimDependencyBody_12 swigDelegate12;
  SwigDelegateOdDbAssocDimDependencyBody_13 swigDelegate13;
  SwigDelegateOdDbAssocDimDependencyBody_14 swigDelegate14;
  SwigDelegateOdDbAssocDimDependencyBody_15 swigDelegate15;
  SwigDelegateOdDbAssocDimDependencyBody_16 swigDelegate16;
  SwigDelegateOdDbAssocDimDependencyBody_17 swigDelegate17;
  SwigDelegateOdDbAssocDimDependencyBody_18 swigDelegate18;
  SwigDelegateOdDbAssocDimDependencyBody_19 swigDelegate19;
  SwigDelegateOdDbAssocDimDependencyBody_20 swigDelegate20;
  SwigDelegateOdDbAssocDimDependencyBody_21 swigDelegate21;
  SwigDelegateOdDbAssocDimDependencyBody_22 swigDelegate22;
  SwigDelegateOdDbAssocDimDependencyBody_23 swigDelegate23;
  SwigDelegateOdDbAssocDimDependencyBody_24 swigDelegate24;
  SwigDelegateOdDbAssocDimDependencyBody_25 swigDelegate25;
  SwigDelegateOdDbAssocDimDependencyBody_26 swigDelegate26;
  SwigDelegateOdDbAssocDimDependencyBody_27 swigDelegate27;
  SwigDelegateOdDbAssocDimDependencyBody_28 swigDelegate28;
  SwigDelegateOdDbAssocDimDependencyBody_29 swigDelegate29;
  SwigDelegateOdDbAssocDimDependencyBody_30 swigDelegate30;
  SwigDelegateOdDbAssocDimDependencyBody_31 swigDelegate31;
  SwigDelegateOdDbAssocDimDependencyBody_32 swigDelegate32;
  SwigDelegateOdDbAssocDimDependencyBody_33 swigDelegate33;
  SwigDelegateOdDbAssocDimDependencyBody_34 swigDelegate34;
  SwigDelegateOdDbAssocDimDependencyBody_35 swigDelegate35;
  SwigDelegateOdDbAssocDimDependencyBody_36 swigDelegate36;
  SwigDelegateOdDbAssocDimDependencyBody_37 swigDelegate37;
  SwigDelegateOdDbAssocDimDependencyBody_38 swigDelegate38;
  SwigDelegateOdDbAssocDimDependencyBody_39 swigDelegate39;
  SwigDelegateOdDbAssocDimDependencyBody_40 swigDelegate40;
  SwigDelegateOdDbAssocDimDependencyBody_41 swigDelegate41;
  SwigDelegateOdDbAssocDimDependencyBody_42 swigDelegate42;
  SwigDelegateOdDbAssocDimDependencyBody_43 swigDelegate43;
  SwigDelegateOdDbAssocDimDependencyBody_44 swigDelegate44;
  SwigDelegateOdDbAssocDimDependencyBody_45 swigDelegate45;
  SwigDelegateOdDbAssocDimDependencyBody_46 swigDelegate46;
  SwigDelegateOdDbAssocDimDependencyBody_47 swigDelegate47;
  SwigDelegateOdDbAssocDimDependencyBody_48 swigDelegate48;
  SwigDelegateOdDbAssocDimDependencyBody_49 swigDelegate49;
  SwigDelegateOdDbAssocDimDependencyBody_50 swigDelegate50;
  SwigDelegateOdDbAssocDimDependencyBody_51 swigDelegate51;
  SwigDelegateOdDbAssocDimDependencyBody_52 swigDelegate52;
  SwigDelegateOdDbAssocDimDependencyBody_53 swigDelegate53;
  SwigDelegateOdDbAssocDimDependencyBody_54 swigDelegate54;
  SwigDelegateOdDbAssocDimDependencyBody_55 swigDelegate55;
  SwigDelegateOdDbAssocDimDependencyBody_56 swigDelegate56;
  SwigDelegateOdDbAssocDimDependencyBody_57 swigDelegate57;
  SwigDelegateOdDbAssocDimDependencyBody_58 swigDelegate58;
  SwigDelegateOdDbAssocDimDependencyBody_59 swigDelegate59;
  SwigDelegateOdDbAssocDimDependencyBody_60 swigDelegate60;
  SwigDelegateOdDbAssocDimDependencyBody_61 swigDelegate61;
  SwigDelegateOdDbAssocDimDependencyBody_62 swigDelegate62;
  SwigDelegateOdDbAssocDimDependencyBody_63 swigDelegate63;
  SwigDelegateOdDbAssocDimDependencyBody_64 swigDelegate64;
  SwigDelegateOdDbAssocDimDependencyBody_65 swigDelegate65;
  SwigDelegateOdDbAssocDimDependencyBody_66 swigDelegate66;
  SwigDelegateOdDbAssocDimDependencyBody_67 swigDelegate67;
  SwigDelegateOdDbAssocDimDependencyBody_68 swigDelegate68;
  SwigDelegateOdDbAssocDimDependencyBody_69 swigDelegate69;
  SwigDelegateOdDbAssocDimDependencyBody_70 swigDelegate70;
  SwigDelegateOdDbAssocDimDependencyBody_71 swigDelegate71;
  SwigDelegateOdDbAssocDimDependencyBody_72 swigDelegate72;
  SwigDelegateOdDbAssocDimDependencyBody_73 swigDelegate73;
  SwigDelegateOdDbAssocDimDependencyBody_74 swigDelegate74;

  /// <summary>
  /// Adopts an existing native object. The pointer goes to the base class only after the native
  /// upcast, so the base holds a pointer of its own type, while swigCPtr keeps the original pointer
  /// for calls made through this class. cMemoryOwn tells Dispose whether this wrapper must delete
  /// the native object. This path does not connect the director delegates.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocDimDependencyBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle for passing to P/Invoke calls. A null wrapper maps to a zero handle,
  /// so native code receives a null pointer instead of the call failing on a null reference in
  /// managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocDimDependencyBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object under a lock on this wrapper, so two threads disposing at once
  /// cannot both reach the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never had a native pointer; in that
      // case only the base disposal runs, so calling Dispose twice does not delete the native
      // object twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is cleared before the delete call, so even if the base
        // disposal later sees the flag it will not try to free the same native object a second
        // time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocDimDependencyBody(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the native object, so a
        // non-owning wrapper also stops using a pointer it no longer controls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposal runs inside the same lock and after this class has released its own
      // pointer, so the derived cleanup always happens before the base cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the result. A null pObj is passed as a
  /// zero pointer through OdRxObject.getCPtr. The first flag passed to GetRXObject is true here and
  /// in createObject, whereas desc and isA pass false for the class descriptor they return.
  /// </summary>
  public static OdDbAssocDimDependencyBody cast(OdRxObject pObj) {
    OdDbAssocDimDependencyBody ret = Helpers.GetRXObject<OdDbAssocDimDependencyBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw into managed frames, so an error raised during the call is stored
    // as a pending exception; checking right after the call turns it into a managed throw before a
    // possibly invalid result is returned.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Returns the class descriptor of this native class. It is static, so it describes the class
  /// itself rather than the runtime type of any particular instance; compare isA, which reports the
  /// runtime class of one object.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Reports the runtime class of the native object. When a managed subclass overrides isA, a plain
  /// virtual native call would be routed back through the director into that override, so the
  /// explicit entry point is used to reach the native implementation directly and avoid endless
  /// recursion; otherwise the ordinary virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_isASwigExplicitOdDbAssocDimDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queries the native object for a protocol extension of the given class, choosing the explicit
  /// or virtual native entry by the same subclass-override test as isA. swigMethodTypes0 holds the
  /// single OdRxClass parameter used to find the override by reflection.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_queryXSwigExplicitOdDbAssocDimDependencyBody(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper and connects it for callbacks. The
  /// pending-exception check comes before SwigDirectorConnect, so a failed native construction
  /// throws before any delegates are created or registered.
  /// </summary>
  public OdDbAssocDimDependencyBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocDimDependencyBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because director_connect passes
    // swigCPtr to native code together with the delegates.
    SwigDirectorConnect();
    // Registers this wrapper with DelegateHolder once its delegate fields are filled, which must
    // happen after SwigDirectorConnect has created them.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the entity text as chosen by the native implementation. The override test picks the
  /// explicit entry when a managed subclass overrides this method, so a subclass that calls
  /// base.getEntityTextOverride() reaches native code without looping back into itself through slot
  /// 71.
  /// </summary>
  public  override string getEntityTextOverride() {
    string ret = SwigDerivedClassHasMethod("getEntityTextOverride", swigMethodTypes71) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_getEntityTextOverrideSwigExplicitOdDbAssocDimDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_getEntityTextOverride(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes newText to native code as a wide string and converts the int result back to OdResult.
  /// The same explicit-versus-virtual choice applies, using the one string parameter in
  /// swigMethodTypes72 to find an override.
  /// </summary>
  public  override OdResult setEntityTextOverride(string newText) {
    int ret = SwigDerivedClassHasMethod("setEntityTextOverride", swigMethodTypes72) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_setEntityTextOverrideSwigExplicitOdDbAssocDimDependencyBody(swigCPtr, newText) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_setEntityTextOverride(swigCPtr, newText);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Returns the measurement value from native code as a double, with no conversion; the override
  /// test uses the empty parameter list in swigMethodTypes73.
  /// </summary>
  public  override double getEntityMeasurementOverride() {
    double ret = SwigDerivedClassHasMethod("getEntityMeasurementOverride", swigMethodTypes73) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_getEntityMeasurementOverrideSwigExplicitOdDbAssocDimDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_getEntityMeasurementOverride(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag for a changed entity attachment; the bool crosses the boundary
  /// unchanged, and the override test uses the empty list in swigMethodTypes74.
  /// </summary>
  public  override bool isEntityAttachmentChangedOverride() {
    bool ret = SwigDerivedClassHasMethod("isEntityAttachmentChangedOverride", swigMethodTypes74) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_isEntityAttachmentChangedOverrideSwigExplicitOdDbAssocDimDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_isEntityAttachmentChangedOverride(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs the native update of the dependent-on object and converts the int status to OdResult. An
  /// override is found through swigMethodTypes63, which is an empty parameter list.
  /// </summary>
  public  override OdResult updateDependentOnObjectOverride() {
    int ret = SwigDerivedClassHasMethod("updateDependentOnObjectOverride", swigMethodTypes63) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_updateDependentOnObjectOverrideSwigExplicitOdDbAssocDimDependencyBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_updateDependentOnObjectOverride(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Static native call that takes three object ids, presumably of the dimension, the dependency
  /// and the body, and returns the native status as OdResult. No wrapper instance is involved, so
  /// no override test applies here.
  /// </summary>
  public static OdResult createAndPostToDatabase(OdDbObjectId dimId, OdDbObjectId dimDepId, OdDbObjectId dimDepBodyId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_createAndPostToDatabase(OdDbObjectId.getCPtr(dimId), OdDbObjectId.getCPtr(dimDepId), OdDbObjectId.getCPtr(dimDepBodyId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer. The filer wrapper is passed as its native handle;
  /// a subclass that overrides dwgInFields and calls the base version reaches native code through
  /// the explicit entry rather than looping back into its own override.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_dwgInFieldsSwigExplicitOdDbAssocDimDependencyBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writes fields to a DWG filer. Having no return value, it chooses the entry point with if/else
  /// instead of a conditional expression, but the pending-exception check still runs after
  /// whichever branch was taken.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_dwgOutFieldsSwigExplicitOdDbAssocDimDependencyBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same entry-point choice and OdResult conversion;
  /// swigMethodTypes23 holds its OdDbDxfFiler parameter.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_dxfInFieldsSwigExplicitOdDbAssocDimDependencyBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields; the override test uses swigMethodTypes24.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_dxfOutFieldsSwigExplicitOdDbAssocDimDependencyBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer. It is protected and
  /// static, so derived wrapper code can call it without an instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object through the native factory and wraps it. Unlike the parameterless
  /// constructor, this path does not call SwigDirectorConnect, so the wrapper it returns does not
  /// route native virtual calls to managed overrides.
  /// </summary>
  public static OdDbAssocDimDependencyBody createObject() {
    OdDbAssocDimDependencyBody ret = Helpers.GetRXObject<OdDbAssocDimDependencyBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  object locker = new object();

// ---------------- SwigDirectorConnect ----------------

  private void SwigDirectorConnect()
  {
    // Each slot gets a delegate only if the runtime type overrides the matching method; slots left
    // null are passed to native code as null, so those virtuals keep their native behaviour and
    // incur no managed round trip. For a plain instance of this class every test fails and all 75
    // slots stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocDimDependencyBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocDimDependencyBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocDimDependencyBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocDimDependencyBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocDimDependencyBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocDimDependencyBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocDimDependencyBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocDimDependencyBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocDimDependencyBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocDimDependencyBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocDimDependencyBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocDimDependencyBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocDimDependencyBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocDimDependencyBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocDimDependencyBody_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads taking three, two and one argument. Each is tested on its
    // own signature from swigMethodTypes15, 16 and 17, so a subclass that overrides only the
    // one-argument form fills slot 17 and leaves slots 15 and 16 null.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocDimDependencyBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocDimDependencyBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocDimDependencyBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocDimDependencyBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocDimDependencyBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocDimDependencyBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocDimDependencyBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocDimDependencyBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocDimDependencyBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocDimDependencyBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocDimDependencyBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocDimDependencyBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocDimDependencyBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocDimDependencyBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocDimDependencyBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocDimDependencyBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocDimDependencyBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocDimDependencyBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocDimDependencyBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocDimDependencyBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocDimDependencyBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocDimDependencyBody_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocDimDependencyBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocDimDependencyBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocDimDependencyBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocDimDependencyBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocDimDependencyBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocDimDependencyBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocDimDependencyBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocDimDependencyBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocDimDependencyBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocDimDependencyBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocDimDependencyBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocDimDependencyBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocDimDependencyBody_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocDimDependencyBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocDimDependencyBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocDimDependencyBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocDimDependencyBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocDimDependencyBody_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocDimDependencyBody_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocDimDependencyBody_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocDimDependencyBody_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocDimDependencyBody_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocDimDependencyBody_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocDimDependencyBody_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocDimDependencyBody_61(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocDimDependencyBody_62(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("updateDependentOnObjectOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocDimDependencyBody_63(SwigDirectorMethodupdateDependentOnObjectOverride);
    if (SwigDerivedClassHasMethod("hasCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocDimDependencyBody_64(SwigDirectorMethodhasCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocDimDependencyBody_65(SwigDirectorMethodisRelevantChangeOverride);
    if (SwigDerivedClassHasMethod("isDependentOnTheSameThingAsOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocDimDependencyBody_66(SwigDirectorMethodisDependentOnTheSameThingAsOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocDimDependencyBody_67(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("erasedOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocDimDependencyBody_68(SwigDirectorMethoderasedOverride);
    if (SwigDerivedClassHasMethod("modifiedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocDimDependencyBody_69(SwigDirectorMethodmodifiedOverride);
    if (SwigDerivedClassHasMethod("clonedOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocDimDependencyBody_70(SwigDirectorMethodclonedOverride);
    if (SwigDerivedClassHasMethod("getEntityTextOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocDimDependencyBody_71(SwigDirectorMethodgetEntityTextOverride);
    if (SwigDerivedClassHasMethod("setEntityTextOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocDimDependencyBody_72(SwigDirectorMethodsetEntityTextOverride);
    if (SwigDerivedClassHasMethod("getEntityMeasurementOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocDimDependencyBody_73(SwigDirectorMethodgetEntityMeasurementOverride);
    if (SwigDerivedClassHasMethod("isEntityAttachmentChangedOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocDimDependencyBody_74(SwigDirectorMethodisEntityAttachmentChangedOverride);
    // Hands the native object all 75 slots in index order. The argument order must match the
    // native callback table exactly, because a delegate in the wrong position would be called with
    // a different signature.
    DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74);
  }

  /// <summary>
  /// Reports whether the runtime type, or some class between it and this one, declares the method
  /// with exactly these parameter types. Called from the override wrappers and from
  /// SwigDirectorConnect.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Looks for a public or non-public instance method whose parameters match methodTypes exactly,
    // including by-ref types for ref and out parameters. GetMethod returns the most derived
    // override, so its declaring type shows where the method was last defined.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when the two types are the same, so a method declared in this class or
    // in one of its bases counts as not overridden. For example, a class MyBody deriving from this
    // one and overriding evaluateOverride yields MyBody as the declaring type, and the test is
    // true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocDimDependencyBody));
    return hasDerivedMethod;
  }

// ---------------- SwigDirectorMethods ----------------

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this for slot 0. The protocol class pointer is wrapped without taking
    // ownership, the virtual queryX dispatches to the subclass override, and the handle of the
    // returned wrapper goes back to native code; a null result becomes a zero pointer through
    // getCPtr.
    global::System.IntPtr swig_ret =
      OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    return swig_ret;
  }

  private IntPtr SwigDirectorMethodisA() {
    global::System.IntPtr swig_ret =
      OdRxClass.getCPtr(isA()).Handle;
    return swig_ret;
  }

  /// <summary>
  /// Wraps the native source without taking ownership and runs the managed copyFrom. Managed
  /// exceptions must not unwind through native frames, so each caught exception is handed to native
  /// code instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {

      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      // OdError and its more specific kinds are passed to native code as native errors, keeping
      // the original error information.
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      // Any other managed exception is reduced to its ToString() text and raised in native code as
      // a string error; only the text survives the crossing.
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The cast to OdGiDrawable selects the drawable interface's drawableType, and the enum result is
  /// converted to int for the native caller.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    global::System.Int32 swig_ret =
      (int)((OdGiDrawable)this).drawableType();
    return swig_ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool swig_ret =
      ((OdGiDrawable)this).isPersistent();
    return swig_ret;
  }

  /// <summary>
  /// A value-returning handler with error handling: the body sits in a Func so the catch blocks can
  /// both hand the error to native code and rethrow, since C# requires each path of a
  /// value-returning method to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> swigDirectorWrapper = () => {
    try {
      global::System.IntPtr swig_ret =
        OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      return swig_ret;
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      // Rethrown after the native error is raised, because the lambda has no value to return on
      // this path.
      throw ex;
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    };
    return swigDirectorWrapper();
  }

  /// <summary>
  /// Passes the graphics cache node to the drawable interface's setGsNode; the node pointer is
  /// wrapped without taking ownership.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
    try {

      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache node reported by the managed gsNode override; a null node
  /// becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    global::System.IntPtr swig_ret =
      OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
    return swig_ret;
  }

  /// <summary>
  /// The viewport drawing context is wrapped without taking ownership and passed to the override;
  /// the flag result crosses back as an unsigned int unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    global::System.UInt32 swig_ret =
      ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    return swig_ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    global::System.UInt32 swig_ret =
      ((OdGiDrawable)this).subRegenSupportFlags();
    return swig_ret;
  }

  private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
    try {

      // Wraps the owner id with true as the second constructor argument, whereas the swap, reactor
      // and objectClosed handlers pass false for their id wrappers.
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the native open mode int to OdDb_OpenMode before calling subOpen, and converts the
  /// OdResult back to int. This handler has no catch blocks, unlike subClose below.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    int swig_ret = (int)subOpen((OdDb_OpenMode)mode);
    return swig_ret;
  }

  private void SwigDirectorMethodsubClose() {
    try {

      subClose();
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag through unchanged and returns the status as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    int swig_ret = (int)subErase(erasing);
    return swig_ret;
  }

  private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
    try {

      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Three-argument form of subSwapIdWith. The other object's id is wrapped and both swap flags are
  /// forwarded as given.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {

      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
    try {

      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
    try {

      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// An absent audit info arrives as a zero pointer and is passed to the override as null instead
  /// of as a wrapper around a null pointer, so an override can test for null directly.
  /// </summary>
  private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {

      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Reads a whole object from a DXF filer through the managed dxfIn and returns its status as int;
  /// the filer is wrapped without taking ownership.
  /// </summary>
  private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
    global::System.Int32 swig_ret =
      (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    return swig_ret;
  }

  private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
    try {

      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Native code reaches a managed dwgInFields override through this slot; in the override, calling
  /// base.dwgInFields goes to native code through the explicit entry chosen in the public wrapper.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    global::System.Int32 swig_ret =
      (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    return swig_ret;
  }

  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {

      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    global::System.Int32 swig_ret =
      (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    return swig_ret;
  }

  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {

      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// R12 variant of the DXF field reader, with the same filer wrapping and int status return.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
    global::System.Int32 swig_ret =
      (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    return swig_ret;
  }

  private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
    try {

      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the merge style from the override as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    global::System.Int32 swig_ret =
      (int)mergeStyle();
    return swig_ret;
  }

  /// <summary>
  /// The application name arrives as a wide string; the returned result buffer's handle goes back
  /// to native code, and a null buffer gives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    global::System.IntPtr swig_ret =
      OdResBuf.getCPtr(xData(regappName)).Handle;
    return swig_ret;
  }

  private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
    try {

      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Both the undo filer and the class object are wrapped without taking ownership before the
  /// override runs.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
    try {

      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The reactor's object id is wrapped and passed to the managed addPersistentReactor;
  /// removePersistentReactor below follows the same shape.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
    try {

      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
    try {

      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
    try {

      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodxmitPropagateModify() {
    try {

      xmitPropagateModify();
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Handles an id mapping passed by reference, where the override may replace the mapping object.
  /// Native code packs the current mapping pointer with an update function; after the call, a
  /// changed pointer is written back through that function.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
    IntPtr idMap_old;
    IntPtr swig_jupdater_idMap;
    // Splits the packed argument into the current mapping pointer and the update function used to
    // write back a replacement.
    OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_old, out swig_jupdater_idMap);
    // Wraps the current mapping so it can be passed by ref; the override may assign a different
    // OdDbIdMapping to the argument.
    OdDbIdMapping idMap_wrapper = Helpers.GetRXObject<OdDbIdMapping>(idMap_old, false, true);
    try {

      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_wrapper);
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    } finally {
      // Runs in the finally block, so the write-back and the release below happen even when the
      // override throws and the error is handed to native code.
      IntPtr idMap_wrapper_new = OdDbIdMapping.getCPtr(idMap_wrapper).Handle;
      // The update function runs only if the override replaced the mapping. For example, if the
      // override assigns a new mapping whose handle differs from idMap_old, native code receives
      // the new pointer; if it leaves the argument alone, nothing is written back.
      if (idMap_old != idMap_wrapper_new) OdSwigDirectorHelper.director_callUpdateFunction(swig_jupdater_idMap, idMap_wrapper_new);
      // Releases the packed argument in every case, whether or not a replacement was written back.
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the original and the new object are wrapped without taking ownership before the managed
  /// copied notification runs.
  /// </summary>
  private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
    try {

      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Two-argument erased notification; the object and the erasing flag are forwarded as given. The
  /// one-argument overload below is a separate slot, 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
    try {

      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
    try {

      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Forwards the goodbye notification for the object to the managed override, under the same error
  /// handling as the other notifications.
  /// </summary>
  private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
    try {

      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
    try {

      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
    try {

      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The modified object and its modified sub-object are each wrapped before the notification runs.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
    try {

      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
    try {

      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
    try {

      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
    try {

      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
    try {

      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This notification carries an object id rather than an object pointer, so the id is wrapped
  /// instead of looked up with GetRXObject.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
    try {

      objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
    try {

      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Forwards to copyMeFrom with the source wrapped as a plain OdRxObject, matching
  /// swigMethodTypes49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
    try {

      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Converts the save version to int for the native caller; the maintenance release version is
  /// bound as the override's out parameter, matching the by-ref MaintReleaseVer in
  /// swigMethodTypes50.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, MaintReleaseVer pMaintVer) {
    global::System.Int32 swig_ret =
      (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    return swig_ret;
  }

  /// <summary>
  /// One-argument overload of getObjectSaveVersion in its own slot, 51; it returns only the version
  /// as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
    global::System.Int32 swig_ret =
      (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    return swig_ret;
  }

  /// <summary>
  /// Converts the native version int to DwgVersion and wraps the replacement id before calling the
  /// override. The replacement object's handle is returned, and a null object gives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    global::System.IntPtr swig_ret =
      OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    return swig_ret;
  }

  /// <summary>
  /// Four-argument form that also converts the native format int to OdDb_SaveType before the
  /// version.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    global::System.IntPtr swig_ret =
      OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    return swig_ret;
  }

  /// <summary>
  /// Converts format and version to their enums and maps a zero audit pointer to null, the same way
  /// the audit handler does.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
    try {

      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the drawable supplied by the managed drawable override; a null drawable
  /// gives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    global::System.IntPtr swig_ret =
      OdGiDrawable.getCPtr(drawable()).Handle;
    return swig_ret;
  }

  /// <summary>
  /// Uses the same Func wrapper as the id handler because it returns a value: on error the
  /// exception is handed to native code and then rethrown to leave the lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
    Func<IntPtr> swigDirectorWrapper = () => {
    try {
      global::System.IntPtr swig_ret =
        OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
      return swig_ret;
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    };
    return swigDirectorWrapper();
  }

  /// <summary>
  /// Removes a field by id; the id is wrapped with true as the second argument, as in setOwnerId,
  /// and the status returns as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
    global::System.Int32 swig_ret =
      (int)removeField(new OdDbObjectId(fieldId, true));
    return swig_ret;
  }

  /// <summary>
  /// Removes a field by name and returns the handle of the removed field's id, using the Func
  /// wrapper for its error handling.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    Func<IntPtr> swigDirectorWrapper = () => {
    try {
      global::System.IntPtr swig_ret =
        OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
      return swig_ret;
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    };
    return swigDirectorWrapper();
  }

  /// <summary>
  /// Wraps the class pointer and returns the handle of the class the override chooses to save as.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
    global::System.IntPtr swig_ret =
      OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
    return swig_ret;
  }

  /// <summary>
  /// The class id destination is passed to the override as a raw pointer, matching the IntPtr entry
  /// in swigMethodTypes60, and the status returns as int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
    global::System.Int32 swig_ret =
      (int)subGetClassID(pClsid);
    return swig_ret;
  }

  /// <summary>
  /// The audit override receives the parent action handling as an out parameter, which matches the
  /// by-ref OdDbAssocStatus in swigMethodTypes61.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {

      auditAssociativeDataOverride(out parentActionHandling);
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Runs the managed evaluateOverride, with managed exceptions passed to native code as errors.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {

      evaluateOverride();
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the update status from the managed override as int; this handler has no catch blocks.
  /// </summary>
  private int SwigDirectorMethodupdateDependentOnObjectOverride() {
    int swig_ret = (int)updateDependentOnObjectOverride();
    return swig_ret;
  }

  /// <summary>
  /// The cached-value flag is bound as the override's out parameter to match swigMethodTypes64, and
  /// the status is returned as int.
  /// </summary>
  private int SwigDirectorMethodhasCachedValueOverride(bool arg0) {
    int swig_ret = (int)hasCachedValueOverride(out arg0);
    return swig_ret;
  }

  private int SwigDirectorMethodisRelevantChangeOverride(bool isRelevChange) {
    int swig_ret = (int)isRelevantChangeOverride(out isRelevChange);
    return swig_ret;
  }

  /// <summary>
  /// The other dependency is wrapped as OdDbAssocDependency without taking ownership; the flag is
  /// bound as the out parameter and the status is returned as int. isEqualToOverride below has the
  /// same shape.
  /// </summary>
  private int SwigDirectorMethodisDependentOnTheSameThingAsOverride(global::System.IntPtr arg0, bool arg1) {
    int swig_ret = (int)isDependentOnTheSameThingAsOverride(Helpers.GetRXObject<OdDbAssocDependency>(arg0, false, false), out arg1);
    return swig_ret;
  }

  private int SwigDirectorMethodisEqualToOverride(global::System.IntPtr arg0, bool arg1) {
    int swig_ret = (int)isEqualToOverride(Helpers.GetRXObject<OdDbAssocDependency>(arg0, false, false), out arg1);
    return swig_ret;
  }

  /// <summary>
  /// Forwards the erase notification with the object and its erasing flag to the managed
  /// erasedOverride.
  /// </summary>
  private void SwigDirectorMethoderasedOverride(global::System.IntPtr pDbObj, bool isErasing) {
    try {

      erasedOverride(Helpers.GetRXObject<OdDbObject>(pDbObj, false, false), isErasing);
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Forwards the modify notification for the object to the managed modifiedOverride.
  /// </summary>
  private void SwigDirectorMethodmodifiedOverride(global::System.IntPtr pDbObj) {
    try {

      modifiedOverride(Helpers.GetRXObject<OdDbObject>(pDbObj, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Both objects of the clone notification are wrapped without taking ownership before
  /// clonedOverride runs.
  /// </summary>
  private void SwigDirectorMethodclonedOverride(global::System.IntPtr arg0, global::System.IntPtr arg1) {
    try {

      clonedOverride(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObject>(arg1, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's text directly; the return attribute marshals it as a wide string,
  /// matching delegate type 71.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetEntityTextOverride() {
    return getEntityTextOverride();
  }

  /// <summary>
  /// The new text arrives as a wide string, and the OdResult from the override returns as int.
  /// </summary>
  private int SwigDirectorMethodsetEntityTextOverride([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newText) {
    int swig_ret = (int)setEntityTextOverride(newText);
    return swig_ret;
  }

  /// <summary>
  /// Doubles need no conversion, so the override's value is returned as is.
  /// </summary>
  private double SwigDirectorMethodgetEntityMeasurementOverride() {
    return getEntityMeasurementOverride();
  }

  /// <summary>
  /// The attachment flag is returned as is, with no conversion.
  /// </summary>
  private bool SwigDirectorMethodisEntityAttachmentChangedOverride() {
    return isEntityAttachmentChangedOverride();
  }

  // Method signatures for overridable methods from parent classes
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array means the method takes no parameters, so reflection matches only the
  /// parameterless overload of that name.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Slots 15 to 17 tell the three subSwapIdWith overloads apart purely by parameter count and
  /// types.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType matches the ref OdDbIdMapping parameter; a plain typeof would fail to find the
  /// override, and slot 35 would never connect.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// The by-ref MaintReleaseVer here matches the out parameter the getObjectSaveVersion handler
  /// binds.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// By-ref bool matches the out exchangeXData parameter of decomposeForSave; slot 53 adds the save
  /// format in front.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// The class id destination is looked up as a raw IntPtr parameter, as the subGetClassID handler
  /// passes it.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(System.IntPtr) };
  /// <summary>
  /// The by-ref OdDbAssocStatus matches the out parameter of auditAssociativeDataOverride.
  /// </summary>
  private static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes62 = new Type[] {  };
  private static Type[] swigMethodTypes63 = new Type[] {  };
  /// <summary>
  /// Slots 64 to 67 each end with a by-ref bool for the out flag their overrides set, and slots 66
  /// and 67 first take the other dependency.
  /// </summary>
  private static Type[] swigMethodTypes64 = new Type[] { typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes71 = new Type[] {  };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes73 = new Type[] {  };
  private static Type[] swigMethodTypes74 = new Type[] {  };
}

}
