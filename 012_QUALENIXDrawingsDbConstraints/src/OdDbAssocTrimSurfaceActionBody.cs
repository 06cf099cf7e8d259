/*
 * Wraps a native trim-surface action body so managed code can create, cast, query and dispose it,
 * and lets a managed subclass override its virtual methods. Each method that calls into native
 * code goes through an entry point in DbConstraints_GlobalsPINVOKE and then checks
 * SWIGPendingException, throwing any exception the native side queued. During construction,
 * SwigDirectorConnect uses reflection to find which of the 84 overridable signatures a subclass
 * overrides, builds a delegate for each one it finds and registers the whole set with the native
 * object in one call. Native code then calls back through those delegates into the private
 * SwigDirectorMethod adapters, which wrap raw pointers, call the managed method and convert its
 * result back to a pointer or integer. The handle in swigCPtr is the state that every instance
 * call and Dispose share.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own handle to the native object next to the one the base class holds for the upcast
/// pointer. The numbered delegate fields, swigMethodTypes arrays and delegate types line up index
/// by index, so slot N ties one overridable method signature to the adapter that native code calls
/// for it. A maintainer who changes one member of a slot has to change the other two at the same
/// index.
/// </summary>
public class OdDbAssocTrimSurfaceActionBody : OdDbAssocPathBasedSurfaceActionBody {
  /// <summary>
  /// Handle to the native object as this class sees it. HandleRef ties it to this wrapper, so the
  /// wrapper cannot be collected while a native call that uses the handle is still running. It is
  /// set once by the pointer constructor, handed out by getCPtr and reset to a zero handle by
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate slots 0 through 83 stay null unless SwigDirectorConnect finds an override of the
  /// matching method. Keeping each delegate in a field keeps it reachable for as long as this
  /// wrapper lives, which matters because native code only holds the callback it was given and
  /// would otherwise be calling into a delegate the collector may already have freed.
  /// </summary>
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_13 swigDelegate13;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_14 swigDelegate14;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_15 swigDelegate15;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_16 swigDelegate16;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_17 swigDelegate17;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_18 swigDelegate18;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_19 swigDelegate19;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_20 swigDelegate20;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_21 swigDelegate21;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_22 swigDelegate22;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_23 swigDelegate23;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_24 swigDelegate24;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_25 swigDelegate25;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_26 swigDelegate26;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_27 swigDelegate27;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_28 swigDelegate28;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_29 swigDelegate29;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_30 swigDelegate30;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_31 swigDelegate31;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_32 swigDelegate32;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_33 swigDelegate33;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_34 swigDelegate34;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_35 swigDelegate35;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_36 swigDelegate36;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_37 swigDelegate37;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_38 swigDelegate38;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_39 swigDelegate39;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_40 swigDelegate40;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_41 swigDelegate41;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_42 swigDelegate42;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_43 swigDelegate43;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_44 swigDelegate44;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_45 swigDelegate45;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_46 swigDelegate46;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_47 swigDelegate47;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_48 swigDelegate48;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_49 swigDelegate49;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_50 swigDelegate50;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_51 swigDelegate51;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_52 swigDelegate52;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_53 swigDelegate53;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_54 swigDelegate54;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_55 swigDelegate55;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_56 swigDelegate56;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_57 swigDelegate57;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_58 swigDelegate58;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_59 swigDelegate59;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_60 swigDelegate60;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_61 swigDelegate61;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_62 swigDelegate62;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_63 swigDelegate63;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_64 swigDelegate64;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_65 swigDelegate65;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_66 swigDelegate66;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_67 swigDelegate67;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_68 swigDelegate68;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_69 swigDelegate69;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_70 swigDelegate70;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_71 swigDelegate71;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_72 swigDelegate72;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_73 swigDelegate73;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_74 swigDelegate74;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_75 swigDelegate75;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_76 swigDelegate76;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_77 swigDelegate77;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_78 swigDelegate78;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_79 swigDelegate79;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_80 swigDelegate80;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_81 swigDelegate81;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_82 swigDelegate82;
  private SwigDelegateOdDbAssocTrimSurfaceActionBody_83 swigDelegate83;

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after the native upcast
  /// conversion, while this class stores the pointer exactly as given, so each level of the
  /// hierarchy calls native code with its own view of the object. cMemoryOwn is forwarded to the
  /// base, and Dispose below deletes the native object only while the inherited swigCMemOwn flag is
  /// true. The two public constructors chain here, so swigCPtr is already set when their own steps
  /// run. This constructor never calls SwigDirectorConnect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocTrimSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);

  }

  /// <summary>
  /// Returns the handle that other wrappers pass to native calls. A null wrapper yields a handle
  /// holding IntPtr.Zero instead of throwing a NullReferenceException, so a caller can pass null
  /// through and native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocTrimSurfaceActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Releases the native object at most once. Under the lock, a non-zero handle means this wrapper
  /// is still live. If it also owns the native memory, the ownership flag is cleared before the
  /// delete call, so a second Dispose on this instance finds nothing left to delete. The handle is
  /// then zeroed, and the base class disposes its own part on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance turns the check of swigCPtr and its reset into one step. Two threads
    // disposing the same wrapper therefore cannot both pass the non-zero test and delete the
    // native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is not declared in this class, so it is inherited. Clearing it here,
          // before the native delete and before base.Dispose, means that the base class already
          // sees the flag as false when its Dispose runs.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocTrimSurfaceActionBody(swigCPtr);
        }
        // A zero handle makes any later Dispose skip straight to base.Dispose. The handle is reset
        // even when this wrapper never owned the memory, so a non-owning wrapper also stops
        // pointing at the native object after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose call, whether or not this level had anything to release, so the base
      // class always gets its own chance to clean up.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a general OdRxObject into this type through the native cast function and wraps the
  /// returned pointer. The native side decides whether pObj really is such an object. The flag pair
  /// passed to GetRXObject is the same one createObject uses; desc and isA pass false as the first
  /// flag instead.
  /// </summary>
  public new static OdDbAssocTrimSurfaceActionBody cast(Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAssocTrimSurfaceActionBody ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocTrimSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimSurfaceActionBody_cast(Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A failure on the native side is recorded as pending and is picked up here, right after the
    // call that caused it. Each method in this file that calls into native code from managed code
    // repeats this check. Without it, the queued error would not be reported at this call.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for the type as a whole rather than for an instance. It
  /// takes no handle, so it works before any object of this type exists. isA, by contrast, asks one
  /// particular object.
  /// </summary>
  public new static Kernel.TD_RootIntegrated.OdRxClass desc() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimSurfaceActionBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of this instance. On every call it uses reflection to check whether
  /// a subclass overrides isA. If one does, it calls the native entry point whose name contains
  /// SwigExplicit; otherwise it calls the ordinary one. In both cases the returned pointer is
  /// wrapped with the same flags that desc uses.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdRxClass isA() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocTrimSurfaceActionBody_isASwigExplicitOdDbAssocTrimSurfaceActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocTrimSurfaceActionBody_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the object that this instance returns for protocolClass. Like isA, it chooses between
  /// the SwigExplicit and the ordinary native entry point depending on whether a subclass overrides
  /// queryX(OdRxClass). That reflection check runs on every call, not just once at construction.
  /// The protocol class reaches native code as its handle from OdRxClass.getCPtr.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdRxObject queryX(Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocTrimSurfaceActionBody_queryXSwigExplicitOdDbAssocTrimSurfaceActionBody(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocTrimSurfaceActionBody_queryX(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object through the native factory function rather than a native
  /// constructor. It wraps the result with the same flags that cast uses and checks for a pending
  /// exception. Unlike the two public constructors, this method does not call SwigDirectorConnect
  /// or DelegateHolder itself.
  /// </summary>
  public new static OdDbAssocTrimSurfaceActionBody createObject() {
    OdDbAssocTrimSurfaceActionBody ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocTrimSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocTrimSurfaceActionBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object, passing createImpObj to the native constructor, and then wires up
  /// callbacks. The order matters. The pending-exception check comes first, so a failed
  /// construction throws before anything else touches the object. SwigDirectorConnect relies on
  /// swigCPtr, which the chained pointer constructor has already set. The delegate fields are
  /// filled only once SwigDirectorConnect has run, so they are handed to DelegateHolder after it.
  /// </summary>
  public OdDbAssocTrimSurfaceActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocTrimSurfaceActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only objects created through the two public constructors are connected. A wrapper built by
    // the pointer constructor, or returned by cast or createObject, does not reach this call, so
    // its native object gets no callbacks from this instance.
    SwigDirectorConnect();
    // Passes the wrapper, whose delegate fields have just been filled, to DelegateHolder.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Fetches the memory manager and asks it for its current transaction. The returned value is
    // discarded, so only the call itself has any effect here.
    Kernel.TD_RootIntegrated.MemoryManager memMgr = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the same sequence as the bool constructor, but the native object comes from the
  /// parameterless native constructor. The pending-exception check, the director connection, the
  /// DelegateHolder call and the memory-manager call run in the same order, for the same reasons.
  /// </summary>
  public OdDbAssocTrimSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocTrimSurfaceActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    Kernel.TD_RootIntegrated.MemoryManager memMgr = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memMgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Asks native code for the class name of the object behind a raw pointer and returns it as a
  /// string. The method is static and takes an IntPtr rather than a wrapper, so it can be called
  /// for a pointer before any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocTrimSurfaceActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Decides which callbacks the native object receives. For each of the 84 overridable signatures,
  /// it checks by method name and exact parameter types whether a managed subclass overrides that
  /// method. It creates a delegate to the matching private adapter only when an override exists.
  /// Slots without an override stay null and are passed as null in the registration call at the
  /// end. Overloads share a name and are told apart only by their type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0 shows the pattern that every later pair repeats. swigMethodTypes0 describes
    // queryX(OdRxClass), and swigDelegate0 points at SwigDirectorMethodqueryX. When a signature
    // changes, the type array, the delegate type and the adapter at the same index have to change
    // together. Otherwise the check looks for a signature that the class does not have.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_14(SwigDirectorMethodsubHandOverTo);
    // Three checks use the name subSwapIdWith. swigMethodTypes15, 16 and 17 hold the three-, two-
    // and one-parameter lists, so a subclass that overrides only one overload connects only that
    // overload's slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_36(SwigDirectorMethodcopied);
    // The two erased overloads, with and without the erasing flag, are also separate slots, 37 and
    // 38. getObjectSaveVersion, decomposeForSave, removeField and compareWith are split into two
    // slots each in the same way.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_55(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_59(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_78(SwigDirectorMethoddragStatusOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocTrimSurfaceActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    // Hands all 84 delegate slots to the native object in one call, in index order. Each delegate
    // is tied to a native virtual method by its position in this argument list, not by its field
    // name. Reordering the arguments would therefore route callbacks to the wrong adapters.
    DbConstraints_GlobalsPINVOKE.OdDbAssocTrimSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own method with this name and these exact
  /// parameter types somewhere below this class. GetMethod searches public and non-public instance
  /// methods, inherited ones included, and returns the most derived declaration. IsSubclassOf is
  /// false for this class itself and for its ancestors. Example: for a subclass MyTrim that
  /// overrides evaluateOverride(), the lookup with an empty type array returns MyTrim's method. Its
  /// DeclaringType is MyTrim, so the result is true. For a plain instance of this class, the
  /// declaring type is this class or a base, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The MakeByRefType entries in the type arrays let this lookup match ref and out parameters. A
    // plain typeof(bool) would not match an out bool parameter, because GetMethod compares
    // parameter types exactly.
    return this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public |  global::System.Reflection.BindingFlags.NonPublic |  global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbAssocTrimSurfaceActionBody));
  }

  /// <summary>
  /// Called from native code when the object's queryX runs and a subclass has overridden it. The
  /// incoming class pointer is wrapped through GetRXObject, the managed queryX is called, and the
  /// handle of its result goes back as a raw pointer. This adapter has no catch clause, so an
  /// exception from the override is not handled here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Lets native code ask the managed override for its class. The returned OdRxClass goes back to
  /// native code as its handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Adapter for copyFrom. Void adapters like this one catch whatever the override throws and pass
  /// it to DbConstraints_Globals instead of letting it leave the callback. OdEdEmptyInput,
  /// OdEdOtherInput and OdError go to throw_native_OdError; any other exception goes to
  /// throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // C# tries catch clauses in the order written. The general Exception clause therefore has to
    // stay last, or it would take every error before the more specific clauses could see it.
    try {
      this.copyFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      // For exceptions outside the OdError family, only the ToString text is passed on. That text
      // includes the message and stack trace, but not the exception object itself.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls drawableType through an OdGiDrawable-typed reference. The enum result is returned to the
  /// native caller as its int value, which matches the int return type of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the managed answer unchanged, since bool already matches the return type of delegate
  /// 4.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A void adapter can simply swallow an exception, but an adapter that returns a value cannot:
  /// the method would reach its end with nothing to return. Each catch here therefore passes the
  /// error on as the void adapters do, then rethrows it. A bare throw; keeps the original stack
  /// trace.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      // This rethrow satisfies the C# rule that every path of a non-void method ends in a return
      // or a throw. setField and removeField(string) follow the same pattern.
      throw;
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
      throw;
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the cache pointer as OdGsCache and calls setGsNode through the OdGiDrawable-typed
  /// reference, with the same four catch clauses as the other void adapters.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      ((Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the OdGsCache that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the override and casts the returned flags to uint, the
  /// return type of delegate 8.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)((Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the result without a cast, so the managed subRegenSupportFlags result converts
  /// implicitly to the uint that delegate 9 returns.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the owner id pointer in a new OdDbObjectId built with true as its second argument. The
  /// subSwapIdWith, reactor and objectClosed adapters pass false there instead.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      this.setOwnerId(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The open mode arrives as an int and is cast to OdDb_OpenMode. The status from the override
  /// goes back as an int. There is no catch clause, so an exception from subOpen is not routed
  /// through DbConstraints_Globals.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)this.subOpen((Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// subClose takes no arguments and returns nothing, so this adapter is just the call wrapped in
  /// the shared catch clauses.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      this.subClose();
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag through unchanged and returns the resulting status as its int value.
  /// There is no catch clause here.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)this.subErase(erasing);
  }

  /// <summary>
  /// Wraps the pointer to the object taking over as OdDbObject before calling subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      this.subHandOverTo(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-parameter overload, slot 15: the other object's id plus both swap flags.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      this.subSwapIdWith(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-parameter overload, slot 16, with swapXdata but without swapExtDict.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      this.subSwapIdWith(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-parameter overload, slot 17, with only the other object's id.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      this.subSwapIdWith(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero audit-info pointer becomes null rather than a wrapper around address zero, so the
  /// override sees null when no audit object is supplied.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      this.audit((pAuditInfo == IntPtr.Zero) ? null : new Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer pointer becomes an OdDbDxfFiler and the result is returned as an int. Here, as in
  /// dwgInFields, dxfInFields and dxfInFields_R12, the reading adapter returns a status and has no
  /// catch clause.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)this.dxfIn(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The writing counterpart returns void, so it routes exceptions through the four catch clauses
  /// instead.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      this.dxfOut(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reading adapter for the DWG filer. It wraps the pointer as OdDbDwgFiler and returns the status
  /// as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)this.dwgInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void writing adapter for the DWG filer, with the shared catch clauses.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      this.dwgOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reading adapter for DXF fields; same shape as dxfIn.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)this.dxfInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void writing adapter for DXF fields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      this.dxfOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// R12 variant of the DXF field reader; the filer is wrapped the same way as for dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)this.dxfInFields_R12(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// R12 variant of the DXF field writer.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      this.dxfOutFields_R12(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the merge style enum as its int value.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)this.mergeStyle();
  }

  /// <summary>
  /// The application name arrives as a wide string. The marshalling of the callback is governed by
  /// delegate type 28, which carries the same LPWStr attribute as this parameter. The returned
  /// OdResBuf becomes its handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(this.xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result-buffer pointer as OdResBuf before calling setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      this.setXData(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the undo filer and the class object before the override sees them. The filer is
  /// wrapped as OdDbDwgFiler, the same type the DWG field adapters use.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      this.applyPartialUndo(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the reactor object id in a new OdDbObjectId built with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      this.addPersistentReactor(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor, with the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      this.removePersistentReactor(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer as OdDbObject and calls recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      this.recvPropagateModify(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameterless void adapter with the shared catch clauses.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      this.xmitPropagateModify();
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id map arrives packed together with an update function. After unpacking, the mapping is
  /// wrapped and passed by ref, so the override may replace it with another mapping. In the finally
  /// block, the current handle is compared with the original pointer, and the update function is
  /// called only if they differ. The packed data is freed on every exit, including when the
  /// override throws.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr pidMap, pidMapUpdateFunc;
    // director_UnpackData splits the single idMap argument into the mapping pointer and the
    // update-function pointer. The finally block needs both of them later.
    Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out pidMap, out pidMapUpdateFunc);
    // curidMap is a local variable, so the ref parameter of appendToOwner has a place to write a
    // replacement mapping that the finally block can then inspect.
    Drawings.TD_DbCoreIntegrated.OdDbIdMapping curidMap = (Drawings.TD_DbCoreIntegrated.OdDbIdMapping)Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(pidMap, false, true);
    try {
      this.appendToOwner(new Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref curidMap);
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
    finally {
      // Example: if the override leaves curidMap alone, its handle equals pidMap and no update
      // call is made. If the override assigns a different OdDbIdMapping, the handles differ and
      // pidMapUpdateFunc is called with the new pointer.
      var curidMapPtr = Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(curidMap).Handle;
      if (pidMap!=curidMapPtr)
        Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pidMapUpdateFunc, curidMapPtr);
      // Runs once per call, on every exit path, after any update call has been made.
      Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the original and the new object pointer as OdDbObject before calling copied.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      this.copied(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased overload with the erasing flag, slot 37.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      this.erased(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased overload without the flag, slot 38; it only wraps the object pointer.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      this.erased(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object pointer and calls goodbye, with the shared catch clauses.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      this.goodbye(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The same single-object wrapping, calling openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      this.openedForModify(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The same single-object wrapping, calling modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      this.modified(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the object and its sub-object as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      this.subObjModified(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The same single-object wrapping, calling modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      this.modifyUndone(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The same single-object wrapping, calling modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      this.modifiedXData(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The same single-object wrapping, calling unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      this.unappended(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The same single-object wrapping, calling reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      this.reappended(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes an object id rather than an object pointer and wraps it in an OdDbObjectId built with
  /// false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      this.objectClosed(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The same single-object wrapping, calling modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      this.modifiedGraphics(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Like copyFrom, wraps the source as a plain OdRxObject rather than a database object.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      this.copyMeFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer as OdDbFiler and passes pMaintVer as the out argument of the two-parameter
  /// managed overload. The version enum goes back as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)this.getObjectSaveVersion(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// One-parameter overload, slot 51, with the filer only.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)this.getObjectSaveVersion(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The version arrives as an int and is cast to DwgVersion. The replacement id is wrapped,
  /// exchangeXData is passed as an out argument, and the returned object goes back as its handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(this.decomposeForSave((Kernel.TD_RootIntegrated.DwgVersion)ver, new Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// The four-parameter overload, slot 53, also takes the save format, cast from int to
  /// OdDb_SaveType before the version.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(this.decomposeForSave((Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (Kernel.TD_RootIntegrated.DwgVersion)ver, new Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Returns the handle of the drawable that the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(this.drawable()).Handle;
  }

  /// <summary>
  /// setField returns an id, so each catch passes the error on and then rethrows, as in the id
  /// adapter. The field name arrives as a wide string according to delegate type 55.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr  pField) {
    try {
      return Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(this.setField(fieldName, Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))).Handle;
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
      throw;
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Removing by id returns a status as an int and has no catch clause. The id wrapper here is
  /// built with true, as in setOwnerId.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)this.removeField(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removing by name returns an OdDbObjectId handle, so it uses the rethrowing catch pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    try {
      return Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(this.removeField(fieldName)).Handle;
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
      throw;
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the class pointer as OdRxClass and returns the handle of the class the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.saveAsClass(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// Hands the class-id pointer to the override as a raw IntPtr, matching the typeof(IntPtr) entry
  /// in swigMethodTypes59. The status goes back as an int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)this.subGetClassID(pClsid);
  }

  /// <summary>
  /// Void adapter for evaluateOverride with the shared catch clauses.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try {
      this.evaluateOverride();
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes alsoEraseThem through unchanged and returns the status as an int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)this.removeAllDependenciesOverride(alsoEraseThem);
  }

  /// <summary>
  /// Wraps the dependency as OdDbAssocDependency and passes the bool as the out argument of the
  /// managed override. The status goes back as an int. The next three adapters have the same shape
  /// for their own flags.
  /// </summary>
  private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
    return (int)this.isOwnedDependencyOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }

  /// <summary>
  /// Same shape as the owned-dependency query, for the external-dependency flag.
  /// </summary>
  private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
    return (int)this.isExternalDependencyOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }

  /// <summary>
  /// Same shape, for the cached-value flag.
  /// </summary>
  private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
    return (int)this.hasDependencyCachedValueOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }

  /// <summary>
  /// Same shape, for the relevant-change flag.
  /// </summary>
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
    return (int)this.isRelevantDependencyChangeOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }

  /// <summary>
  /// Wraps both dependencies and passes the bool as an out argument, returning the status as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)this.areDependenciesOnTheSameThingOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }

  /// <summary>
  /// Same two-dependency shape as the adapter above, for the equality flag.
  /// </summary>
  private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
    return (int)this.areDependenciesEqualOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }

  /// <summary>
  /// Wraps one dependency and returns the status of evaluating it.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
    return (int)this.evaluateDependencyOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
  }

  /// <summary>
  /// Wraps the dependency, the original object and its clone before calling the override.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
    return (int)this.dependentObjectClonedOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
  }

  /// <summary>
  /// Deep-clone hook with the same packed id-map handling as appendToOwner, plus a wrapper around
  /// the array of extra ids. There is no catch clause, so an exception from the override leaves
  /// this method. It does so only after the finally block has run the update check and freed the
  /// packed data.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr pidMap, pidMapUpdateFunc;
    Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out pidMap, out pidMapUpdateFunc);
    Drawings.TD_DbCoreIntegrated.OdDbIdMapping curidMap = (Drawings.TD_DbCoreIntegrated.OdDbIdMapping)Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(pidMap, false, true);
    try {
      // A return inside try does not skip finally. The status is computed first, then the finally
      // block runs, and only then is the value returned to native code.
      return (int)this.addMoreObjectsToDeepCloneOverride(ref curidMap, new Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    }
    finally {
      var curidMapPtr = Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(curidMap).Handle;
      if (pidMap!=curidMapPtr)
        Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pidMapUpdateFunc, curidMapPtr);
      Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Same packed id-map handling as appendToOwner, with the mapping as the only argument.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
    IntPtr pidMap, pidMapUpdateFunc;
    Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out pidMap, out pidMapUpdateFunc);
    Drawings.TD_DbCoreIntegrated.OdDbIdMapping curidMap = (Drawings.TD_DbCoreIntegrated.OdDbIdMapping)Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(pidMap, false, true);
    try {
      return (int)this.postProcessAfterDeepCloneOverride(ref curidMap);
    }
    finally {
      var curidMapPtr = Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(curidMap).Handle;
      if (pidMap!=curidMapPtr)
        Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pidMapUpdateFunc, curidMapPtr);
      Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Same as the post-processing adapter above, for the cancel path.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
    IntPtr pidMap, pidMapUpdateFunc;
    Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out pidMap, out pidMapUpdateFunc);
    Drawings.TD_DbCoreIntegrated.OdDbIdMapping curidMap = (Drawings.TD_DbCoreIntegrated.OdDbIdMapping)Kernel.TD_RootIntegrated.Helpers.GetRXObject<Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(pidMap, false, true);
    try {
      return (int)this.postProcessAfterDeepCloneCancelOverride(ref curidMap);
    }
    finally {
      var curidMapPtr = Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(curidMap).Handle;
      if (pidMap!=curidMapPtr)
        Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pidMapUpdateFunc, curidMapPtr);
      Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps the owned dependency and casts the previous status from int to OdDbAssocStatus.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
    return (int)this.ownedDependencyStatusChangedOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
  }

  /// <summary>
  /// Wraps the other action as OdDbAssocAction and passes isEqual as the out argument.
  /// </summary>
  private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
    return (int)this.isEqualToOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }

  /// <summary>
  /// The priority is passed as the out argument of the override. The delegate carries it as
  /// OdDbAssocEvaluationPriority rather than an int.
  /// </summary>
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)this.evaluationPriorityOverride(out priority);
  }

  /// <summary>
  /// A zero callback pointer becomes null rather than a wrapper around address zero.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
    return (int)this.getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }

  /// <summary>
  /// Wraps the matrix pointer directly in a new OdGeMatrix3d built with false as its second
  /// argument.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
    return (int)this.transformActionByOverride(new Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
  }

  /// <summary>
  /// Casts the drag status from int to OdDb_DragStat and returns the result as an int.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)this.dragStatusOverride((Kernel.TD_RootIntegrated.OdDb_DragStat)status);
  }

  /// <summary>
  /// Wraps the body id with true and casts the filer version from int to DwgVersion. The resulting
  /// string array goes back as its handle.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Overload without the filer version, slot 80.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith(new Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
  }

  /// <summary>
  /// Passes parentActionHandling as the out argument of auditAssociativeDataOverride, inside the
  /// shared catch clauses.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
    try {
      this.auditAssociativeDataOverride(out parentActionHandling);
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the step-id and subentity-id arrays around their native pointers before calling the
  /// override.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
    try {
      this.collectPersSubentNamingDataOverride(new Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer becomes null; any other value is wrapped as
  /// OdDbAssocPersSubentManagerCloner.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
    try {
      this.clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero) ? null : new Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    }
    catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Kernel.TD_RootIntegrated.OdEdOtherInput f) {
      DbConstraints_Globals.throw_native_OdError(f);
    }
    catch (Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter-type lists for the override check, one per slot. Static field initializers run
  /// before any instance is constructed, so these arrays are ready when SwigDirectorConnect reads
  /// them, even though they are declared after it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array means a parameterless method. Slots 1, 3, 4 and 5 cover isA, drawableType,
  /// isPersistent and id.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType marks the id mapping as a ref parameter of appendToOwner. Without it, the lookup
  /// would search for a by-value parameter and miss the override.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// MaintReleaseVer is listed as by-ref so the lookup matches the out parameter of this
  /// getObjectSaveVersion overload.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(Kernel.TD_RootIntegrated.DwgVersion), typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(Kernel.TD_RootIntegrated.DwgVersion), typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] {  };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(string), typeof(Drawings.TD_DbCoreIntegrated.OdDbField) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// subGetClassID takes a raw IntPtr in its managed form as well, so the type listed here is
  /// IntPtr itself.
  /// </summary>
  private static Type[] swigMethodTypes59 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes60 = new Type[] {  };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbAssocDependency) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbAssocDependency), typeof(Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes70 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdDb_DragStat) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes81 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes82 = new Type[] { typeof(Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes83 = new Type[] { typeof(Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  /// <summary>
  /// Delegate types describing what native code calls for each slot. Most objects cross as IntPtr,
  /// most enums as int, and strings as LPWStr; a few parameters, in slots 50, 75 and 81, keep their
  /// managed type. The numbers match the fields and type arrays, and the order of the declarations
  /// in the source has no effect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_1();
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_12();
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_2(IntPtr pSource);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_27();
  /// <summary>
  /// The LPWStr attribute here is what decides how the application name is marshalled when native
  /// code invokes this delegate.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_29(IntPtr pRb);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_3();
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_34();
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_39(IntPtr pObject);
  public delegate bool SwigDelegateOdDbAssocTrimSurfaceActionBody_4();
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_49(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_5();
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_50(IntPtr pFiler, Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_54();
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_56(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_58(IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_59(IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_6(IntPtr pNode);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_60();
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_62(IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_63(IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_64(IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_65(IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_66(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_67(IntPtr pDependency1, IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_68(IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_69(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj);
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_7();
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_70(IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_71(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_72(IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_73(IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_74(IntPtr pOtherAction, bool isEqual);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_76(IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_77(IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocTrimSurfaceActionBody_78(int status);
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_79(IntPtr bodyIDToCompare, int filerVersion);
  public delegate uint SwigDelegateOdDbAssocTrimSurfaceActionBody_8(IntPtr vd);
  public delegate IntPtr SwigDelegateOdDbAssocTrimSurfaceActionBody_80(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_81(OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_82(IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocTrimSurfaceActionBody_83(IntPtr apsmc);
  public delegate uint SwigDelegateOdDbAssocTrimSurfaceActionBody_9();
  private object locker = new object();
}
}
