/*
 * Wraps a native action-body object. Each instance keeps a HandleRef to the native object,
 * forwards calls through DbConstraints_GlobalsPINVOKE and checks for a pending native exception
 * after each call. At construction, SwigDirectorConnect uses reflection to find which of 84 listed
 * method signatures a managed subclass declares, then registers one delegate slot per signature
 * with the native side. Each private SwigDirectorMethod wrapper is the target of such a delegate:
 * it wraps any raw pointer arguments, calls the virtual method and converts any result back to a
 * pointer or int. Dispose frees the native object only while this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
  using System;
  using System.Runtime.InteropServices;
  
  public class OdDbAssocRevolvedSurfaceActionBody : OdDbAssocPathBasedSurfaceActionBody {
    /// <summary>
    /// Holds the native pointer for this class's own view of the object, exactly as the constructor
    /// received it, before any upcast. getCPtr returns it, and Dispose resets it to IntPtr.Zero
    /// once the object is released. Because a HandleRef also references this wrapper, the wrapper
    /// stays reachable while a P/Invoke call that received the handle is still running.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// There is one field per director slot, from 0 to 83, and each is typed by the delegate of the
    /// same number declared at the end of the class. SwigDirectorConnect fills only the slots whose
    /// method a subclass declares and leaves the rest null. Keeping the delegates in instance
    /// fields keeps them alive for as long as this wrapper lives. That matters because native code
    /// holds only function pointers to marshaled delegates, and a collected delegate would leave
    /// such a pointer dangling.
    /// </summary>
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_0 swigDelegate0;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_1 swigDelegate1;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_2 swigDelegate2;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_3 swigDelegate3;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_4 swigDelegate4;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_5 swigDelegate5;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_6 swigDelegate6;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_7 swigDelegate7;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_8 swigDelegate8;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_9 swigDelegate9;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_10 swigDelegate10;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_11 swigDelegate11;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_12 swigDelegate12;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_13 swigDelegate13;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_14 swigDelegate14;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_15 swigDelegate15;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_16 swigDelegate16;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_17 swigDelegate17;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_18 swigDelegate18;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_19 swigDelegate19;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_20 swigDelegate20;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_21 swigDelegate21;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_22 swigDelegate22;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_23 swigDelegate23;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_24 swigDelegate24;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_25 swigDelegate25;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_26 swigDelegate26;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_27 swigDelegate27;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_28 swigDelegate28;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_29 swigDelegate29;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_30 swigDelegate30;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_31 swigDelegate31;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_32 swigDelegate32;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_33 swigDelegate33;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_34 swigDelegate34;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_35 swigDelegate35;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_36 swigDelegate36;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_37 swigDelegate37;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_38 swigDelegate38;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_39 swigDelegate39;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_40 swigDelegate40;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_41 swigDelegate41;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_42 swigDelegate42;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_43 swigDelegate43;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_44 swigDelegate44;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_45 swigDelegate45;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_46 swigDelegate46;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_47 swigDelegate47;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_48 swigDelegate48;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_49 swigDelegate49;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_50 swigDelegate50;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_51 swigDelegate51;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_52 swigDelegate52;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_53 swigDelegate53;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_54 swigDelegate54;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_55 swigDelegate55;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_56 swigDelegate56;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_57 swigDelegate57;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_58 swigDelegate58;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_59 swigDelegate59;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_60 swigDelegate60;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_61 swigDelegate61;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_62 swigDelegate62;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_63 swigDelegate63;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_64 swigDelegate64;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_65 swigDelegate65;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_66 swigDelegate66;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_67 swigDelegate67;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_68 swigDelegate68;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_69 swigDelegate69;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_70 swigDelegate70;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_71 swigDelegate71;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_72 swigDelegate72;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_73 swigDelegate73;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_74 swigDelegate74;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_75 swigDelegate75;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_76 swigDelegate76;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_77 swigDelegate77;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_78 swigDelegate78;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_79 swigDelegate79;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_80 swigDelegate80;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_81 swigDelegate81;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_82 swigDelegate82;
    private SwigDelegateOdDbAssocRevolvedSurfaceActionBody_83 swigDelegate83;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer without creating a native object and without connecting any
    /// director delegates; the attribute hides the constructor from editor completion lists.
    /// cMemoryOwn goes to the base constructor, and Dispose deletes the native object only while
    /// the inherited swigCMemOwn flag is true. The base receives the pointer after
    /// OdDbAssocRevolvedSurfaceActionBody_SWIGUpcast, because the base-class view of a native
    /// object may sit at a different address. This class keeps the unconverted pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssocRevolvedSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocRevolvedSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      // This assignment runs after the base constructor has finished, so any base-class code that
      // runs during construction cannot see this class's own pointer yet.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the handle to pass to native calls. A null wrapper yields a HandleRef around
    /// IntPtr.Zero, so native code receives a null pointer instead of the call failing on a null
    /// reference. After Dispose, the stored handle is IntPtr.Zero as well, so a disposed wrapper
    /// also passes a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAssocRevolvedSurfaceActionBody obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once per wrapper, under a lock on the instance. On the
    /// first call, an owning wrapper deletes the native object and every wrapper drops its pointer.
    /// A later call finds the handle already zero, skips both steps and goes straight to
    /// base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the pointer was already dropped by an earlier Dispose, or never set,
        // so there is nothing of this class's own left to release.
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is tested separately from the handle. A wrapper made with cMemoryOwn false
          // skips the native delete but still clears its pointer below.
          if (swigCMemOwn) {
            // The flag is cleared before the native delete is issued, so a repeated Dispose on the
            // same wrapper, including one re-entering on the same thread through the lock, cannot
            // reach the delete a second time.
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbAssocRevolvedSurfaceActionBody(swigCPtr);
          }
          // Zeroing the handle makes later getCPtr calls give native code a null pointer rather
          // than the address of a deleted object.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs on every call, whether or not this class owned or released anything, so the base
        // class's own Dispose logic always executes.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to cast pObj to this class and wraps the returned pointer. The second
    /// GetRXObject flag is true here, as it is in createObject, while desc, isA and queryX pass
    /// false. The third flag is true in all five.
    /// </summary>
    public static OdDbAssocRevolvedSurfaceActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbAssocRevolvedSurfaceActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocRevolvedSurfaceActionBody>(QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE.OdDbAssocRevolvedSurfaceActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native code records a failure as a pending exception instead of unwinding across the
      // P/Invoke boundary. This check turns it into a managed throw after the wrapper has been
      // built, so the caller never receives ret while an error is pending. The same check follows
      // every P/Invoke call in the class.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native class descriptor without needing an instance, unlike isA, which asks one
    /// particular native object.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE.OdDbAssocRevolvedSurfaceActionBody_desc(), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a managed subclass declares its own isA, the call goes to the SwigExplicit entry point.
    /// That way, a base.isA() call from inside the override reaches the native implementation
    /// directly, instead of going through the director delegate back into the same override and
    /// recursing. Without a subclass declaration, the ordinary virtual entry point is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE.OdDbAssocRevolvedSurfaceActionBody_isASwigExplicitOdDbAssocRevolvedSurfaceActionBody(swigCPtr) : QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE.OdDbAssocRevolvedSurfaceActionBody_isA(swigCPtr)), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses between the two native entry points the same way isA does, and passes protocolClass
    /// as a native pointer. For example, a subclass that overrides queryX and calls base.queryX
    /// takes the SwigExplicit path, so native dispatch does not call back into that override.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE.OdDbAssocRevolvedSurfaceActionBody_queryXSwigExplicitOdDbAssocRevolvedSurfaceActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE.OdDbAssocRevolvedSurfaceActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object through the native factory and wraps it with the same flags as
    /// cast. Unlike the public constructors, this method body does not itself call
    /// SwigDirectorConnect or DelegateHolder.
    /// </summary>
    public static OdDbAssocRevolvedSurfaceActionBody createObject() {
      OdDbAssocRevolvedSurfaceActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocRevolvedSurfaceActionBody>(QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE.OdDbAssocRevolvedSurfaceActionBody_createObject(), true, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native object, forwards createImpObj to the native constructor, and takes
    /// ownership of it by passing true to the (IntPtr, bool) constructor. The remaining steps
    /// depend on that pointer being stored. The pending-exception check comes first, so a failed
    /// native construction throws before any delegates are built.
    /// </summary>
    public OdDbAssocRevolvedSurfaceActionBody(bool createImpObj) : this(QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE.new_OdDbAssocRevolvedSurfaceActionBody__SWIG_0(createImpObj), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must follow the chained constructor call, because SwigDirectorConnect passes swigCPtr to
      // native code. Inside a constructor GetType() already reports the most-derived runtime type,
      // so the reflection checks see the subclass's declarations even though this code runs in the
      // base constructor.
      SwigDirectorConnect();
      // Called only after SwigDirectorConnect, so every delegate field a subclass needs is already
      // set when this instance is handed to DelegateHolder.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      // Only the call's side effects matter here, because its return value is not kept.
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Follows the same sequence as the bool constructor: pending-exception check, director
    /// connection, DelegateHolder and memory manager call. It only uses the native constructor
    /// overload that takes no argument.
    /// </summary>
    public OdDbAssocRevolvedSurfaceActionBody() : this(QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE.new_OdDbAssocRevolvedSurfaceActionBody__SWIG_1(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Asks native code for the class name of the object at ptr. It is static and takes a raw
    /// pointer rather than a wrapper, so it works without any instance of this class.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE.OdDbAssocRevolvedSurfaceActionBody_getRealClassName(ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills the delegate fields and then registers them with native code in one call. Each check
    /// pairs a method name with the parameter-type array of the same index, so overloads sharing a
    /// name get separate slots. For example, a subclass that declares only evaluateOverride() gets
    /// swigDelegate60 set, and every other field stays null.
    /// </summary>
    private void SwigDirectorConnect() {
      // Slot 0 pairs the name queryX with swigMethodTypes0, a single OdRxClass parameter. The same
      // index links the field, the type array, the delegate type and the position in the
      // director_connect call.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_14(SwigDirectorMethodsubHandOverTo);
      // The three subSwapIdWith overloads are told apart only by swigMethodTypes15, 16 and 17,
      // which list three, two and one parameters. A subclass that declares only the one-parameter
      // form fills swigDelegate17 alone.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_36(SwigDirectorMethodcopied);
      // erased has two overloads. Slot 37 uses the signature with the extra bool, and slot 38 uses
      // the one without it. Each has its own wrapper, so overriding one overload does not enable
      // the other.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_49(SwigDirectorMethodcopyMeFrom);
      // The two getObjectSaveVersion slots differ by the by-ref MaintReleaseVer entry in
      // swigMethodTypes50. That entry only matches an override that declares this parameter as ref
      // or out.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      // decomposeForSave likewise has two slots. Slot 53 adds a leading OdDb_SaveType parameter to
      // the signature of slot 52.
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_54(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_55(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_58(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_59(SwigDirectorMethodsubGetClassID);
      // Slots 60 to 78, and 81 to 83, cover the method names ending in Override. The same
      // reflection test decides, for each one, whether native code receives a delegate.
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_60(SwigDirectorMethodevaluateOverride);
      if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
      if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
      if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
      if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
      if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
      if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
      if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
      if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
      if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
      if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
      if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_74(SwigDirectorMethodisEqualToOverride);
      if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
      if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
        swigDelegate76 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
      if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
        swigDelegate77 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_77(SwigDirectorMethodtransformActionByOverride);
      if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
        swigDelegate78 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_78(SwigDirectorMethoddragStatusOverride);
      // compareWith has two slots. Slot 79 adds a DwgVersion parameter to the single object-id
      // parameter of slot 80.
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
        swigDelegate79 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
        swigDelegate80 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
        swigDelegate81 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
        swigDelegate82 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
        swigDelegate83 = new SwigDelegateOdDbAssocRevolvedSurfaceActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
      // Passes all 84 fields in slot order. The argument order must match the native function's
      // parameter list, so a slot added or moved here without the matching native change would
      // bind delegates to the wrong callbacks. A null entry stands for a method that no subclass
      // declares.
      QUALENIX.Drawings.DbConstraints.DbConstraints_GlobalsPINVOKE.OdDbAssocRevolvedSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
    }

    /// <summary>
    /// Reports whether the runtime type declares methodName, with exactly the listed parameter
    /// types, in a class derived from this one. For a subclass Foo that overrides isA, GetMethod
    /// finds Foo.isA, and Foo is a subclass, so the result is true. On a plain instance of this
    /// class, isA is declared here, and IsSubclassOf returns false for the class itself, so no
    /// delegate is made.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Searches public and non-public instance methods, so a protected override in a subclass
      // counts. The exact Type[] selects a single overload, and by-ref entries made with
      // MakeByRefType match only ref or out parameters.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // A method inherited unchanged from this class or one of its bases reports that class as
      // DeclaringType. That fails IsSubclassOf, so only declarations in derived types enable a
      // slot.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocRevolvedSurfaceActionBody));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Director target for queryX. It wraps the incoming class pointer, calls the virtual queryX
    /// (which resolves to the subclass override) and returns the raw handle of the result. Unlike
    /// every void wrapper in the class, it has no exception handling.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Director target for isA. It returns the raw handle of whatever OdRxClass wrapper the
    /// override returns.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Director target for copyFrom. The callback returns nothing, so each catch clause reports the
    /// exception to DbConstraints_Globals and nothing here rethrows it. The first three clauses
    /// pass the exception object to throw_native_OdError. Any other exception reaches the last
    /// clause, which passes only its text. Every void wrapper below uses this same four-clause
    /// pattern.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        // ToString on an exception gives its type name, message and stack trace, so that text is
        // all the native side receives for an exception outside the specific types caught above.
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Calls through this cast to OdGiDrawable, so the member is looked up on that type. If it is
    /// virtual, a subclass override still runs. The enum result crosses to native code as its int
    /// value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int) ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).drawableType();
    }

    /// <summary>
    /// Uses the same OdGiDrawable cast as drawableType, and returns the bool result as is, with no
    /// exception handling.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).isPersistent();
    }

    /// <summary>
    /// Director target for id. This wrapper must produce a pointer, so after reporting each
    /// exception it rethrows it. The throw also satisfies the compiler's rule that every path of a
    /// non-void method returns or throws.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Wraps the native cache pointer as an OdGsCache, with both GetRXObject flags false, and
    /// passes it to setGsNode through the OdGiDrawable view. Errors are reported as in copyFrom,
    /// without rethrowing.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of the OdGsCache wrapper that gsNode returns, through the
    /// OdGiDrawable view and without exception handling.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer as OdGiViewportDraw, then returns the uint flag bits from
    /// the override unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Takes no argument and returns the override's uint flags as is, again through the
    /// OdGiDrawable cast.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subRegenSupportFlags();
    }

    /// <summary>
    /// Builds the OdDbObjectId from the native pointer with true as its second argument.
    /// removeField(OdDbObjectId) and both compareWith wrappers do the same, while every other
    /// id-taking wrapper here passes false.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
      try {
        setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native code passes the open mode as an int, which is cast to OdDb_OpenMode for the override.
    /// The returned enum is cast back to int. C# allows any int in such a cast, so a value with no
    /// named member reaches the override unchanged.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int) subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) mode);
    }

    /// <summary>
    /// Director target for subClose. It takes no arguments and handles errors as copyFrom does.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Forwards the erasing flag and returns the resulting enum as its int value. Nothing is caught
    /// here, so exceptions leave through the delegate.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int) subErase(erasing);
    }

    /// <summary>
    /// Wraps the replacement object's pointer as an OdDbObject, with both flags false, before
    /// calling subHandOverTo.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Three-argument subSwapIdWith overload for slot 15. Both bool flags pass straight through,
    /// and the other id is wrapped with false.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Two-argument overload for slot 16. C# overload resolution picks subSwapIdWith(OdDbObjectId,
    /// bool) from the arguments given.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One-argument overload for slot 17. It wraps only the other id.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
      try {
        subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A null native audit-info pointer becomes a null argument rather than a wrapper around
    /// IntPtr.Zero, so an override must accept null. Any other pointer is wrapped through the
    /// OdDbAuditInfo constructor with false.
    /// </summary>
    private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer as an OdDbDxfFiler and returns the result enum as an int. Like the other
    /// filer-reading wrappers that return a value, it catches nothing.
    /// </summary>
    private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      return (int) dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Void counterpart of dxfIn. It uses the same OdDbDxfFiler wrapping and reports errors as
    /// copyFrom does.
    /// </summary>
    private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Reads through an OdDbDwgFiler wrapper instead of the DXF filer type. The int it returns is
    /// the cast enum result.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int) dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Writes through an OdDbDwgFiler wrapper and reports errors without rethrowing.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// DXF field reader. It has the same shape as dxfIn but calls dxfInFields.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int) dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// DXF field writer. It catches errors and reports them without rethrowing.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Reader for the R12-named variant. The filer is still wrapped as an OdDbDxfFiler, and the
    /// enum result crosses as an int.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      return (int) dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Writer for the R12-named variant, using the same wrapping and error routing as dxfOutFields.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Takes no arguments and returns the enum result as an int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int) mergeStyle();
    }

    /// <summary>
    /// Through the MarshalAs attribute, native code passes a null-terminated UTF-16 string, which
    /// arrives here as a managed string. The returned OdResBuf wrapper goes back as its raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Wraps the incoming result-buffer pointer as an OdResBuf before calling setXData.
    /// </summary>
    private void SwigDirectorMethodsetXData(IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps both pointers before the call: the undo filer as OdDbDwgFiler and the class object as
    /// OdRxClass. The argument order is kept.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the reactor id with false as its second argument and reports errors without
    /// rethrowing.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
      try {
        addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Mirrors addPersistentReactor, wrapping the id the same way.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
      try {
        removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the sub-object pointer as an OdDbObject before calling recvPropagateModify.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Takes no arguments and calls xmitPropagateModify under the copyFrom error pattern.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The idMap argument is packed native data. director_UnpackData splits it into the mapping
    /// pointer and a second pointer that is later given to director_callUpdateFunction. The mapping
    /// is passed to the override by ref, so the override may substitute another one. The finally
    /// block runs on every path, including after each catch clause's return.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
      IntPtr idMapPtr; IntPtr idMapAllocatedMemory;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out idMapAllocatedMemory);
      // The third GetRXObject flag is true here and in the three deep-clone wrappers that also
      // pass an OdDbIdMapping by ref. Every other argument wrapped in a director method passes
      // false.
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapSp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapPtr, false, true);
      try {
        appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMapSp);
        // Each path returns explicitly, and the finally block below still runs after any of these
        // returns.
        return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        return;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        return;
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        return;
      } finally {
        // Compares the mapping's current handle with the one unpacked above. If the override
        // leaves idMapSp unchanged, the handles match and only director_freeData runs. If it
        // assigns a different OdDbIdMapping, director_callUpdateFunction receives the new pointer
        // before the packed data is freed.
        IntPtr idMapNewPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapSp).Handle;
        if (idMapPtr != idMapNewPtr)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapAllocatedMemory, idMapNewPtr);
        // Runs on every exit from this method, so the packed data from director_UnpackData is
        // released once per callback.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Wraps both the original object pointer and the new object pointer as OdDbObject, keeping
    /// their order.
    /// </summary>
    private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Handles the erased overload with the erasing flag (slot 37). The flag passes through
    /// unchanged.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Handles the erased overload without a flag (slot 38). C# overload resolution picks
    /// erased(OdDbObject).
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the notifying object pointer before calling goodbye, with the usual void error
    /// handling.
    /// </summary>
    private void SwigDirectorMethodgoodbye(IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same single-object notification shape as goodbye, calling openedForModify.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same single-object notification shape, calling modified.
    /// </summary>
    private void SwigDirectorMethodmodified(IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps two object pointers, the object and its sub-object, in that order.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Single-object notification, calling modifyUndone.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Single-object notification, calling modifiedXData.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Single-object notification, calling unappended.
    /// </summary>
    private void SwigDirectorMethodunappended(IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Single-object notification, calling reappended.
    /// </summary>
    private void SwigDirectorMethodreappended(IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Unlike its neighbours, this one receives an object id, not an object pointer. The id is
    /// wrapped through OdDbObjectId with false.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
      try {
        objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Single-object notification, calling modifiedGraphics.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same wrapping as copyFrom: the source is wrapped as an OdRxObject, and errors are reported
    /// without rethrowing.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer as OdDbFiler, the general filer type rather than the DWG or DXF one. The
    /// resulting enum crosses as an int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int) getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// Overload without the maintenance-release argument, for slot 51. It is otherwise the same as
    /// slot 50.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      return (int) getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Native code passes the version as an int, which is cast to DwgVersion. The returned
    /// OdDbObject wrapper goes back as its raw handle. No exceptions are caught.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Adds the save format, cast from int to OdDb_SaveType, ahead of the version. It is otherwise
    /// handled as slot 52 is.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType) format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Returns the raw handle of the OdGiDrawable wrapper that drawable returns.
    /// </summary>
    private IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Passes the field name, marshaled from UTF-16, and the wrapped OdDbField. It returns the new
    /// id's handle, so, like id, it rethrows each exception after reporting it.
    /// </summary>
    private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      try {
        return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false))).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        // Rethrowing lets this non-void method compile without a return value on the catch paths.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Wraps the id with true as its second argument and returns the result enum as an int. Unlike
    /// the string overload below, it catches nothing.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      return (int) removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// String overload. The name arrives as UTF-16 through the MarshalAs attribute, the result is
    /// an id handle, and errors are reported and rethrown as in setField.
    /// </summary>
    private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      try {
        return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Wraps the class pointer as an OdRxClass and returns the handle of the OdRxClass the override
    /// chooses.
    /// </summary>
    private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// Passes the pointer to the override as a raw IntPtr without wrapping it. That is why
    /// swigMethodTypes59 lists nint, which C# treats as the same type as IntPtr.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
      return (int) subGetClassID(pClsid);
    }

    /// <summary>
    /// Director target for evaluateOverride. It takes no arguments and reports errors without
    /// rethrowing.
    /// </summary>
    private void SwigDirectorMethodevaluateOverride() {
      try {
        evaluateOverride();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Forwards the alsoEraseThem flag and returns the result enum as an int.
    /// </summary>
    private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
      return (int) removeAllDependenciesOverride(alsoEraseThem);
    }

    /// <summary>
    /// Wraps the dependency pointer as an OdDbAssocDependency, with both flags false, and returns
    /// the result enum as an int.
    /// </summary>
    private int SwigDirectorMethodisOwnedDependencyOverride(IntPtr pDependency, bool isOwnedDependency) {
      return (int) isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
    }

    /// <summary>
    /// Same dependency wrapping and enum-to-int return as isOwnedDependencyOverride.
    /// </summary>
    private int SwigDirectorMethodisExternalDependencyOverride(IntPtr pDependency, bool isExternalDependency) {
      return (int) isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
    }

    /// <summary>
    /// Same shape, calling hasDependencyCachedValueOverride.
    /// </summary>
    private int SwigDirectorMethodhasDependencyCachedValueOverride(IntPtr pDependency, bool hasDepCachedValue) {
      return (int) hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
    }

    /// <summary>
    /// Same shape, calling isRelevantDependencyChangeOverride.
    /// </summary>
    private int SwigDirectorMethodisRelevantDependencyChangeOverride(IntPtr pDependency, bool isRelevantDepChange) {
      return (int) isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
    }

    /// <summary>
    /// Wraps two dependency pointers, keeping their order, and returns the result enum as an int.
    /// </summary>
    private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(IntPtr pDependency1, IntPtr pDependency2, bool areDependentOnSameThing) {
      return (int) areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
    }

    /// <summary>
    /// Same two-dependency shape as areDependenciesOnTheSameThingOverride.
    /// </summary>
    private int SwigDirectorMethodareDependenciesEqualOverride(IntPtr pDependency1, IntPtr pDependency2, bool areEqual) {
      return (int) areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
    }

    /// <summary>
    /// Wraps one dependency and returns the enum result. It has no out parameter.
    /// </summary>
    private int SwigDirectorMethodevaluateDependencyOverride(IntPtr pDependency) {
      return (int) evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
    }

    /// <summary>
    /// Wraps the dependency plus the original and cloned objects, in that order.
    /// </summary>
    private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr pDependency, IntPtr pDbObj, IntPtr pNewObj) {
      return (int) dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
    }

    /// <summary>
    /// Uses the same idMap sequence as appendToOwner: unpack, pass by ref, update if replaced, then
    /// free. It has no catch clauses, so an exception from the override leaves this method right
    /// after the finally block runs. The extra-objects array is wrapped with false.
    /// </summary>
    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr idMap, IntPtr additionalObjectsToClone) {
      IntPtr idMapPtr; IntPtr idMapAllocatedMemory;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out idMapAllocatedMemory);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapSp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapPtr, false, true);
      try {
        // The returned status is cast to int inside try, so when finally runs, idMapSp holds
        // whatever mapping the override left behind.
        return (int) addMoreObjectsToDeepCloneOverride(ref idMapSp, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
      } finally {
        IntPtr idMapNewPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapSp).Handle;
        if (idMapPtr != idMapNewPtr)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapAllocatedMemory, idMapNewPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Uses the same idMap unpack, by-ref call, update and free sequence, with the mapping as the
    /// only argument.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(IntPtr idMap) {
      IntPtr idMapPtr; IntPtr idMapAllocatedMemory;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out idMapAllocatedMemory);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapSp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapPtr, false, true);
      try {
        return (int) postProcessAfterDeepCloneOverride(ref idMapSp);
      } finally {
        IntPtr idMapNewPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapSp).Handle;
        if (idMapPtr != idMapNewPtr)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapAllocatedMemory, idMapNewPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Same sequence as postProcessAfterDeepCloneOverride, calling the cancel variant.
    /// </summary>
    private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(IntPtr idMap) {
      IntPtr idMapPtr; IntPtr idMapAllocatedMemory;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out idMapAllocatedMemory);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapSp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapPtr, false, true);
      try {
        return (int) postProcessAfterDeepCloneCancelOverride(ref idMapSp);
      } finally {
        IntPtr idMapNewPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapSp).Handle;
        if (idMapPtr != idMapNewPtr)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapAllocatedMemory, idMapNewPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Native code passes the previous status as an int, which is cast to OdDbAssocStatus without a
    /// range check. The dependency is wrapped as usual.
    /// </summary>
    private int SwigDirectorMethodownedDependencyStatusChangedOverride(IntPtr pOwnedDependency, int previousStatus) {
      return (int) ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus) previousStatus);
    }

    /// <summary>
    /// Wraps the other action pointer as an OdDbAssocAction and returns the enum result as an int.
    /// </summary>
    private int SwigDirectorMethodisEqualToOverride(IntPtr pOtherAction, bool isEqual) {
      return (int) isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
    }

    /// <summary>
    /// The priority parameter is declared as OdDbAssocEvaluationPriority itself rather than as an
    /// int, matching delegate 75.
    /// </summary>
    private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
      return (int) evaluationPriorityOverride(out priority);
    }

    /// <summary>
    /// A null callback pointer becomes a null argument. Any other pointer is wrapped through the
    /// OdDbActionsToEvaluateCallback constructor with false.
    /// </summary>
    private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(IntPtr pActionsToEvaluateCallback) {
      return (int) getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
    }

    /// <summary>
    /// The matrix pointer is wrapped through the OdGeMatrix3d constructor with false rather than
    /// through GetRXObject, as the id, id-pair and array arguments elsewhere are.
    /// </summary>
    private int SwigDirectorMethodtransformActionByOverride(IntPtr arg0) {
      return (int) transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
    }

    /// <summary>
    /// Native code passes the drag status as an int, which is cast to OdDb_DragStat, and the result
    /// enum is cast back to int.
    /// </summary>
    private int SwigDirectorMethoddragStatusOverride(int status) {
      return (int) dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) status);
    }

    /// <summary>
    /// Wraps the id with true as its second argument, casts the filer version from int to
    /// DwgVersion, and returns the handle of the OdStringArray wrapper.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) filerVersion)).Handle;
    }

    /// <summary>
    /// Overload without the version argument, for slot 80, with the same id wrapping and array
    /// return.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
    }

    /// <summary>
    /// The status parameter arrives as the enum type itself, matching delegate 81. Errors follow
    /// the void pattern.
    /// </summary>
    private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
      try {
        auditAssociativeDataOverride(out parentActionHandling);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps both arrays with false. Their types come from TD_3DSolidHistory.
    /// </summary>
    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr stepIds, IntPtr persSubentIds) {
      try {
        collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A null cloner pointer becomes a null argument. Any other pointer is wrapped through the
    /// OdDbAssocPersSubentManagerCloner constructor with false.
    /// </summary>
    private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr apsmc) {
      try {
        clonePersSubentNamingDataOverride((apsmc == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// These are the parameter-type lists for the reflection test. Index N belongs to slot N in
    /// SwigDirectorConnect. Each list must name the override's parameters in declaration order, or
    /// GetMethod will not find a match.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches only parameterless overloads, here isA.
    /// </summary>
    private static Type[] swigMethodTypes1 = new Type[]{  };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[]{  };
    private static Type[] swigMethodTypes4 = new Type[]{  };
    private static Type[] swigMethodTypes5 = new Type[]{  };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[]{  };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[]{  };
    private static Type[] swigMethodTypes10 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    /// <summary>
    /// Lists the enum type OdDb_OpenMode itself, because reflection looks at the override's
    /// declared parameters, not at the int the native delegate carries.
    /// </summary>
    private static Type[] swigMethodTypes11 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
    private static Type[] swigMethodTypes12 = new Type[]{  };
    private static Type[] swigMethodTypes13 = new Type[]{ typeof(bool) };
    private static Type[] swigMethodTypes14 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    /// <summary>
    /// Slots 15 to 17 list three, two and one parameters for the three subSwapIdWith overloads.
    /// </summary>
    private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
    private static Type[] swigMethodTypes16 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
    private static Type[] swigMethodTypes17 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static Type[] swigMethodTypes18 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
    private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static Type[] swigMethodTypes20 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static Type[] swigMethodTypes21 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static Type[] swigMethodTypes22 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static Type[] swigMethodTypes24 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static Type[] swigMethodTypes27 = new Type[]{  };
    /// <summary>
    /// A plain string entry matches xData(string). The UTF-16 marshaling lives on the delegate and
    /// wrapper, not here.
    /// </summary>
    private static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes29 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
    private static Type[] swigMethodTypes30 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes31 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static Type[] swigMethodTypes32 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static Type[] swigMethodTypes33 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes34 = new Type[]{  };
    /// <summary>
    /// MakeByRefType marks the OdDbIdMapping parameter as ref or out, matching appendToOwner's ref
    /// parameter. A plain typeof entry would match only a by-value overload.
    /// </summary>
    private static Type[] swigMethodTypes35 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
    private static Type[] swigMethodTypes36 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes37 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
    private static Type[] swigMethodTypes38 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes39 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes40 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes41 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes42 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes43 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes44 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes45 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes46 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes47 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static Type[] swigMethodTypes48 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes49 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    /// <summary>
    /// The by-ref MaintReleaseVer entry separates this overload from slot 51, which lists only the
    /// filer.
    /// </summary>
    private static Type[] swigMethodTypes50 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static Type[] swigMethodTypes51 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
    /// <summary>
    /// Slots 52 and 53 end with a by-ref bool, so only overrides that declare that parameter as ref
    /// or out match.
    /// </summary>
    private static Type[] swigMethodTypes52 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes53 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes54 = new Type[]{  };
    private static Type[] swigMethodTypes55 = new Type[]{ typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
    private static Type[] swigMethodTypes56 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static Type[] swigMethodTypes57 = new Type[]{ typeof(string) };
    private static Type[] swigMethodTypes58 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// nint here is the same type as IntPtr, so this matches subGetClassID(IntPtr).
    /// </summary>
    private static Type[] swigMethodTypes59 = new Type[]{ typeof(nint) };
    private static Type[] swigMethodTypes60 = new Type[]{  };
    private static Type[] swigMethodTypes61 = new Type[]{ typeof(bool) };
    /// <summary>
    /// Slots 62 to 67 each end with a by-ref bool after one or two OdDbAssocDependency entries.
    /// </summary>
    private static Type[] swigMethodTypes62 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes63 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes64 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes65 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes66 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes67 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes68 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency) };
    private static Type[] swigMethodTypes69 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    /// <summary>
    /// Slots 70 to 72 list OdDbIdMapping by ref, matching the ref idMapSp arguments the deep-clone
    /// wrappers pass.
    /// </summary>
    private static Type[] swigMethodTypes70 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
    private static Type[] swigMethodTypes71 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
    private static Type[] swigMethodTypes72 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
    private static Type[] swigMethodTypes73 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus) };
    private static Type[] swigMethodTypes74 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocAction), typeof(bool).MakeByRefType() };
    /// <summary>
    /// The evaluation priority is listed by ref, so only an override declaring it as ref or out
    /// matches.
    /// </summary>
    private static Type[] swigMethodTypes75 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocEvaluationPriority).MakeByRefType() };
    private static Type[] swigMethodTypes76 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbActionsToEvaluateCallback) };
    private static Type[] swigMethodTypes77 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
    private static Type[] swigMethodTypes78 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
    private static Type[] swigMethodTypes79 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
    private static Type[] swigMethodTypes80 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    /// <summary>
    /// The status is listed by ref, so only an override declaring it as ref or out matches.
    /// </summary>
    private static Type[] swigMethodTypes81 = new Type[]{ typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus).MakeByRefType() };
    private static Type[] swigMethodTypes82 = new Type[]{ typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
    private static Type[] swigMethodTypes83 = new Type[]{ typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };

    /// <summary>
    /// These are the signatures of the native callback slots. Each parameter and return type must
    /// match what native code passes and expects back. They are declared in string order of the
    /// suffix, so _10 through _19 come between _1 and _2.
    /// </summary>
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_0(nint protocolClass);
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_1();
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_10(nint ownerId);
    /// <summary>
    /// The open mode crosses as a plain int. SwigDirectorMethodsubOpen casts it to and from
    /// OdDb_OpenMode.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_11(int mode);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_12();
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_13(bool erasing);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_14(nint pNewObject);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_15(nint otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_16(nint otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_17(nint otherId);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_18(nint pAuditInfo);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_19(nint pFiler);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_2(nint pSource);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_20(nint pFiler);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_21(nint pFiler);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_22(nint pFiler);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_23(nint pFiler);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_24(nint pFiler);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_25(nint pFiler);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_26(nint pFiler);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_27();
    /// <summary>
    /// The regapp name is marshaled as a null-terminated UTF-16 string. Slots 55 and 57 use the
    /// same attribute for field names.
    /// </summary>
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_29(nint pRb);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_3();
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_30(nint pUndoFiler, nint pClassObj);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_31(nint objId);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_32(nint objId);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_33(nint pSubObj);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_34();
    /// <summary>
    /// All three arguments are raw pointers. The third is packed data that the appendToOwner
    /// wrapper unpacks and later frees.
    /// </summary>
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_35(nint idPair, nint pOwnerObject, nint idMap);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_36(nint pObject, nint pNewObject);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_37(nint pObject, bool erasing);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_38(nint pObject);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_39(nint pObject);
    public delegate bool SwigDelegateOdDbAssocRevolvedSurfaceActionBody_4();
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_40(nint pObject);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_41(nint pObject);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_42(nint pObject, nint pSubObj);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_43(nint pObject);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_44(nint pObject);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_45(nint pObject);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_46(nint pObject);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_47(nint objectId);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_48(nint pObject);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_49(nint pSource);
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_5();
    /// <summary>
    /// Declares MaintReleaseVer directly rather than as an int, as slots 75 and 81 do for their own
    /// enum types.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_50(nint pFiler, global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_51(nint pFiler);
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_52(int ver, nint replaceId, bool exchangeXData);
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_53(int format, int ver, nint replaceId, bool exchangeXData);
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_54();
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, nint pField);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_56(nint fieldId);
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_58(nint pClass);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_59(nint pClsid);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_6(nint pNode);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_60();
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_61(bool alsoEraseThem);
    /// <summary>
    /// Slots 62 to 67 pass their trailing bool by value, after one or two dependency pointers.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_62(nint pDependency, bool isOwnedDependency);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_63(nint pDependency, bool isExternalDependency);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_64(nint pDependency, bool hasDepCachedValue);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_65(nint pDependency, bool isRelevantDepChange);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_66(nint pDependency1, nint pDependency2, bool areDependentOnSameThing);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_67(nint pDependency1, nint pDependency2, bool areEqual);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_68(nint pDependency);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_69(nint pDependency, nint pDbObj, nint pNewObj);
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_7();
    /// <summary>
    /// Slots 70 to 72 all take the packed idMap pointer that the deep-clone wrappers unpack.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_70(nint idMap, nint additionalObjectsToClone);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_71(nint idMap);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_72(nint idMap);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_73(nint pOwnedDependency, int previousStatus);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_74(nint pOtherAction, bool isEqual);
    /// <summary>
    /// The evaluation priority is declared as its enum type rather than as an int.
    /// </summary>
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_75(OdDbAssocEvaluationPriority priority);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_76(nint pActionsToEvaluateCallback);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_77(nint arg0);
    public delegate int SwigDelegateOdDbAssocRevolvedSurfaceActionBody_78(int status);
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_79(nint bodyIDToCompare, int filerVersion);
    /// <summary>
    /// Slots 8 and 9 return uint flag values, which the OdGiDrawable calls pass through unchanged.
    /// </summary>
    public delegate uint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_8(nint vd);
    public delegate nint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_80(nint bodyIDToCompare);
    /// <summary>
    /// The status is declared as OdDbAssocStatus directly and returns nothing.
    /// </summary>
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_81(OdDbAssocStatus parentActionHandling);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_82(nint stepIds, nint persSubentIds);
    public delegate void SwigDelegateOdDbAssocRevolvedSurfaceActionBody_83(nint apsmc);
    /// <summary>
    /// Slot 9 takes no arguments and returns the uint regen-support flags.
    /// </summary>
    public delegate uint SwigDelegateOdDbAssocRevolvedSurfaceActionBody_9();
  }
}
