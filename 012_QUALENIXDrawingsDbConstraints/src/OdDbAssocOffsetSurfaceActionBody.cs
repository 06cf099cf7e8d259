/*
 * Wraps a native OdDbAssocOffsetSurfaceActionBody object so managed code can create, cast, query
 * and dispose it, and lets a managed subclass override its virtual methods so that native code
 * calls back into those overrides. The public constructors create the native object, then
 * SwigDirectorConnect uses reflection to find which virtual methods the runtime subclass
 * overrides, builds a delegate for each one and passes all 84 delegate slots to the native side,
 * with null in the slots that are not overridden. When native code invokes an overridden slot, the
 * matching private SwigDirectorMethod turns raw pointers and integers into managed wrappers and
 * enums, calls the virtual method, and converts the result back to a pointer or integer. Calls
 * going the other way (cast, desc, isA, queryX, createObject, getRealClassName) forward to
 * DbConstraints_GlobalsPINVOKE and then rethrow any exception the native side left pending.
 * Dispose frees the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>   An od database association offset surface action body.  </summary>
    
    public class OdDbAssocOffsetSurfaceActionBody : OdDbAssocSurfaceActionBody {
      /// <summary>
      /// Pointer to the native object as this class sees it, before any upcast. It is kept in a
      /// HandleRef so the wrapper stays reachable while a P/Invoke call that receives it is still
      /// running. Dispose resets it to IntPtr.Zero, and that zero value is what makes a second
      /// Dispose skip the native delete.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// One field per callback slot, indexed 0 to 83 to match the swigMethodTypes arrays, the
      /// delegate types and the argument order of director_connect. A delegate handed to native
      /// code must stay referenced from managed code, or the garbage collector may collect it while
      /// native code still holds the function pointer; these fields keep each delegate alive as
      /// long as this wrapper. A field stays null when the runtime type does not override the
      /// matching method.
      /// </summary>
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_0 swigDelegate0;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_1 swigDelegate1;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_2 swigDelegate2;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_3 swigDelegate3;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_4 swigDelegate4;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_5 swigDelegate5;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_6 swigDelegate6;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_7 swigDelegate7;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_8 swigDelegate8;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_9 swigDelegate9;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_10 swigDelegate10;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_11 swigDelegate11;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_12 swigDelegate12;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_13 swigDelegate13;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_14 swigDelegate14;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_15 swigDelegate15;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_16 swigDelegate16;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_17 swigDelegate17;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_18 swigDelegate18;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_19 swigDelegate19;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_20 swigDelegate20;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_21 swigDelegate21;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_22 swigDelegate22;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_23 swigDelegate23;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_24 swigDelegate24;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_25 swigDelegate25;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_26 swigDelegate26;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_27 swigDelegate27;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_28 swigDelegate28;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_29 swigDelegate29;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_30 swigDelegate30;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_31 swigDelegate31;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_32 swigDelegate32;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_33 swigDelegate33;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_34 swigDelegate34;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_35 swigDelegate35;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_36 swigDelegate36;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_37 swigDelegate37;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_38 swigDelegate38;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_39 swigDelegate39;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_40 swigDelegate40;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_41 swigDelegate41;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_42 swigDelegate42;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_43 swigDelegate43;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_44 swigDelegate44;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_45 swigDelegate45;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_46 swigDelegate46;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_47 swigDelegate47;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_48 swigDelegate48;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_49 swigDelegate49;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_50 swigDelegate50;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_51 swigDelegate51;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_52 swigDelegate52;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_53 swigDelegate53;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_54 swigDelegate54;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_55 swigDelegate55;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_56 swigDelegate56;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_57 swigDelegate57;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_58 swigDelegate58;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_59 swigDelegate59;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_60 swigDelegate60;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_61 swigDelegate61;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_62 swigDelegate62;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_63 swigDelegate63;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_64 swigDelegate64;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_65 swigDelegate65;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_66 swigDelegate66;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_67 swigDelegate67;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_68 swigDelegate68;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_69 swigDelegate69;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_70 swigDelegate70;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_71 swigDelegate71;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_72 swigDelegate72;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_73 swigDelegate73;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_74 swigDelegate74;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_75 swigDelegate75;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_76 swigDelegate76;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_77 swigDelegate77;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_78 swigDelegate78;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_79 swigDelegate79;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_80 swigDelegate80;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_81 swigDelegate81;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_82 swigDelegate82;
      private SwigDelegateOdDbAssocOffsetSurfaceActionBody_83 swigDelegate83;
      private object locker = new object();

      /// <summary>
      /// Wraps an existing native pointer. The base class receives the pointer converted by
      /// OdDbAssocOffsetSurfaceActionBody_SWIGUpcast, while this class stores the original one, so
      /// each level of the hierarchy talks to native code with the pointer type it expects.
      /// cMemoryOwn says whether this wrapper is responsible for deleting the native object in
      /// Dispose. The EditorBrowsable attribute hides the constructor from code completion, but it
      /// stays public.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public OdDbAssocOffsetSurfaceActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocOffsetSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
        // Stores the pointer unconverted. If this stored the upcast pointer instead, every native
        // call made by this class would receive a base-class pointer.
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// Gives native calls the raw handle of a wrapper. A null wrapper becomes a HandleRef around
      /// IntPtr.Zero, so passing null from managed code arrives on the native side as a null
      /// pointer rather than throwing here.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(OdDbAssocOffsetSurfaceActionBody obj) {
        return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Releases the native object at most once. Trace: a wrapper made with cMemoryOwn true is
      /// disposed; the handle is non-zero and ownership is set, so ownership is cleared,
      /// delete_OdDbAssocOffsetSurfaceActionBody runs and the handle is zeroed. A second Dispose
      /// finds a zero handle and goes straight to base.Dispose. A wrapper made with cMemoryOwn
      /// false only zeroes its handle, and the native object is left alone.
      /// </summary>
      protected override void Dispose(bool disposing) {
        // The lock on this instance keeps two threads that dispose the same wrapper at once from
        // both seeing a non-zero handle and deleting the native object twice.
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            // swigCMemOwn belongs to the base class. It is cleared before the delete call, so even
            // if that call fails, later Dispose calls will not try to delete the same native
            // object again.
            if (swigCMemOwn) {
              swigCMemOwn = false;
              DbConstraints_GlobalsPINVOKE.delete_OdDbAssocOffsetSurfaceActionBody(swigCPtr);
            }
            // Zeroing the handle marks this level as released. getCPtr then returns a zero handle,
            // so native calls made after Dispose receive a null pointer and not one that has
            // already been freed.
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
          }
          // Runs whether or not this level freed anything, so the base classes can clear their own
          // upcast handle. The call stays inside the lock, so the whole chain is released as one
          // step.
          base.Dispose(disposing);
        }
      }

      /// <summary>   Casts the given object to an od database association offset surface action body.   </summary>
      /// <param name="pObj"> The object.   </param>

      public static OdDbAssocOffsetSurfaceActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
        // Asks the native side to cast pObj to this type and wraps the pointer it returns. A null
        // pObj is sent as a zero handle through OdRxObject.getCPtr. The result is whatever the
        // native cast and Helpers.GetRXObject produce for that input.
        OdDbAssocOffsetSurfaceActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocOffsetSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocOffsetSurfaceActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
        // Native errors raised during the call are recorded in SWIGPendingException and not thrown
        // across the native boundary. This check rethrows them as a managed exception, so a failed
        // cast is reported here and not later, when the caller uses the result.
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>   See OdRxObject::desc().   </summary>

      public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
        // Returns the native class descriptor for this type. It is static and needs no instance,
        // so it works on a plain type that no object has been created for.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocOffsetSurfaceActionBody_desc(), false, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>   isA override.   </summary>

      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
        // SwigDerivedClassHasMethod picks the native entry point. If the runtime subclass
        // overrides isA and its override calls base.isA(), this code runs; the explicit entry
        // calls the native implementation directly. The plain virtual entry would go through the
        // director back into the managed override, which would call base.isA() again without end.
        // With no override, the ordinary virtual native call is safe and is used.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocOffsetSurfaceActionBody_isASwigExplicitOdDbAssocOffsetSurfaceActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocOffsetSurfaceActionBody_isA(swigCPtr), false, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>   queryX override.   </summary>

      public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
        // Same choice as isA, keyed on swigMethodTypes0. Trace: native code calls queryX, delegate
        // slot 0 routes to SwigDirectorMethodqueryX, the subclass override runs and calls
        // base.queryX, and this method then takes the explicit entry, which ends the chain in
        // native code. protocolClass may be null and is then sent as a zero handle.
        QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocOffsetSurfaceActionBody_queryXSwigExplicitOdDbAssocOffsetSurfaceActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocOffsetSurfaceActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      
      /// <summary>   Creates the object (i.e. the constructor).   </summary>

      public static OdDbAssocOffsetSurfaceActionBody createObject() {
        // Static factory that asks the native side to create an instance and wraps the returned
        // pointer. Unlike the public constructors, it does not call SwigDirectorConnect, so the
        // object it returns has no managed overrides connected.
        OdDbAssocOffsetSurfaceActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocOffsetSurfaceActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocOffsetSurfaceActionBody_createObject(), true, true);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    
      /// <summary>   Constructor.   </summary>
      /// <param name="createImpObj"> Creation flag passed to the native constructor.  </param>

      public OdDbAssocOffsetSurfaceActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocOffsetSurfaceActionBody__SWIG_0(createImpObj), true) {
        // The native constructor has already run through the chained this(...) call. Its pending
        // exception is checked first, so the director is never connected to an object whose
        // construction failed.
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        // Must run after the base constructors have set up the handle, because director_connect
        // passes swigCPtr. From this point native virtual calls can reach overrides on the runtime
        // subclass.
        SwigDirectorConnect();
        // Receives this instance after the delegate fields have been filled by
        // SwigDirectorConnect, so it comes after that call.
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        // Its return value is not kept; only the call itself is made at the end of construction.
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      }

      /// <summary>   Default constructor.   </summary>

      public OdDbAssocOffsetSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocOffsetSurfaceActionBody__SWIG_1(), true) {
        // Same sequence as the bool constructor: create the native object, check for a pending
        // error, connect the director callbacks, then run the two helper calls. The native object
        // is created by the overload that takes no arguments.
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      }

      /// <summary>   See OdRxObject::getRealClassName().   </summary>
      /// <param name="ptr">  The pointer to the object's body.   </param>

      new protected static string getRealClassName(System.IntPtr ptr) {
        // Asks the native side for the class name of the object behind a raw pointer. Being static
        // and taking an IntPtr, it works before any wrapper exists. The new modifier hides the
        // base-class method of the same name, so the version that runs depends on the type used at
        // the call site.
        string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocOffsetSurfaceActionBody_getRealClassName(ptr);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>   Swig director connector.
      /// Registers the methods that a derived class overrides as callbacks of the native object.   </summary>

      private void SwigDirectorConnect() {
        // Each pair of lines checks one virtual method by name and parameter types and, only if
        // the runtime subclass declares an override, creates the delegate for that slot. For a
        // plain OdDbAssocOffsetSurfaceActionBody every check is false and all 84 slots go to
        // native code as null. For a subclass that overrides only evaluateOverride, slot 60 alone
        // is set.
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_10(SwigDirectorMethodsetOwnerId);
        if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_11(SwigDirectorMethodsubOpen);
        if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_12(SwigDirectorMethodsubClose);
        if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_13(SwigDirectorMethodsubErase);
        if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_14(SwigDirectorMethodsubHandOverTo);
        // subSwapIdWith has three overloads, so three slots (15, 16 and 17) use the same name with
        // different parameter arrays. Reflection matches the exact parameter list, so overriding
        // only the one-argument form sets slot 17 and leaves 15 and 16 null.
        if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
        if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
          swigDelegate16 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
        if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
          swigDelegate17 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
        if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
          swigDelegate18 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_18(SwigDirectorMethodaudit);
        if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
          swigDelegate19 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_19(SwigDirectorMethoddxfIn);
        if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
          swigDelegate20 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_20(SwigDirectorMethoddxfOut);
        if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
          swigDelegate21 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_21(SwigDirectorMethoddwgInFields);
        if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
          swigDelegate22 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_22(SwigDirectorMethoddwgOutFields);
        if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
          swigDelegate23 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_23(SwigDirectorMethoddxfInFields);
        if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
          swigDelegate24 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_24(SwigDirectorMethoddxfOutFields);
        if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
          swigDelegate25 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_25(SwigDirectorMethoddxfInFields_R12);
        if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
          swigDelegate26 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_26(SwigDirectorMethoddxfOutFields_R12);
        if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
          swigDelegate27 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_27(SwigDirectorMethodmergeStyle);
        if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
          swigDelegate28 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_28(SwigDirectorMethodxData);
        if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
          swigDelegate29 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_29(SwigDirectorMethodsetXData);
        if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
          swigDelegate30 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_30(SwigDirectorMethodapplyPartialUndo);
        if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
          swigDelegate31 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_31(SwigDirectorMethodaddPersistentReactor);
        if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
          swigDelegate32 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_32(SwigDirectorMethodremovePersistentReactor);
        if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
          swigDelegate33 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_33(SwigDirectorMethodrecvPropagateModify);
        if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
          swigDelegate34 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_34(SwigDirectorMethodxmitPropagateModify);
        if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
          swigDelegate35 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_35(SwigDirectorMethodappendToOwner);
        if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
          swigDelegate36 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_36(SwigDirectorMethodcopied);
        // erased is overloaded with and without the bool, giving slots 37 and 38. Each overload is
        // detected and connected on its own.
        if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
          swigDelegate37 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_37(SwigDirectorMethoderased__SWIG_0);
        if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
          swigDelegate38 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_38(SwigDirectorMethoderased__SWIG_1);
        if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
          swigDelegate39 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_39(SwigDirectorMethodgoodbye);
        if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
          swigDelegate40 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_40(SwigDirectorMethodopenedForModify);
        if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
          swigDelegate41 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_41(SwigDirectorMethodmodified);
        if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
          swigDelegate42 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_42(SwigDirectorMethodsubObjModified);
        if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
          swigDelegate43 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_43(SwigDirectorMethodmodifyUndone);
        if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
          swigDelegate44 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_44(SwigDirectorMethodmodifiedXData);
        if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
          swigDelegate45 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_45(SwigDirectorMethodunappended);
        if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
          swigDelegate46 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_46(SwigDirectorMethodreappended);
        if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
          swigDelegate47 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_47(SwigDirectorMethodobjectClosed);
        if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
          swigDelegate48 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_48(SwigDirectorMethodmodifiedGraphics);
        if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
          swigDelegate49 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_49(SwigDirectorMethodcopyMeFrom);
        // getObjectSaveVersion and decomposeForSave each have two overloads. The by-ref entries in
        // swigMethodTypes50, 52 and 53 are needed for reflection to match their out parameters.
        if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
          swigDelegate50 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
        if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
          swigDelegate51 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
        if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
          swigDelegate52 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
        if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
          swigDelegate53 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
        if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
          swigDelegate54 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_54(SwigDirectorMethoddrawable);
        if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
          swigDelegate55 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_55(SwigDirectorMethodsetField);
        if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
          swigDelegate56 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
        if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
          swigDelegate57 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
        if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
          swigDelegate58 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_58(SwigDirectorMethodsaveAsClass);
        if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
          swigDelegate59 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_59(SwigDirectorMethodsubGetClassID);
        // From slot 60 on, the slots cover the methods ending in Override plus compareWith. A
        // subclass that supplies its own action behaviour overrides these, and only the ones it
        // declares get delegates.
        if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
          swigDelegate60 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_60(SwigDirectorMethodevaluateOverride);
        if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
          swigDelegate61 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
        if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
          swigDelegate62 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
        if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
          swigDelegate63 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
        if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
          swigDelegate64 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
        if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
          swigDelegate65 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
        if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
          swigDelegate66 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
        if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
          swigDelegate67 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
        if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
          swigDelegate68 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
        if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
          swigDelegate69 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
        if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
          swigDelegate70 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
        if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
          swigDelegate71 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
        if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
          swigDelegate72 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
        if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
          swigDelegate73 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
        if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
          swigDelegate74 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_74(SwigDirectorMethodisEqualToOverride);
        if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
          swigDelegate75 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
        if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
          swigDelegate76 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
        if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
          swigDelegate77 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_77(SwigDirectorMethodtransformActionByOverride);
        if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
          swigDelegate78 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_78(SwigDirectorMethoddragStatusOverride);
        if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
          swigDelegate79 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
        if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
          swigDelegate80 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
        if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
          swigDelegate81 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
        if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
          swigDelegate82 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
        if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
          swigDelegate83 = new SwigDelegateOdDbAssocOffsetSurfaceActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
        // Hands all 84 delegates to the native object at once. The argument position is the slot
        // index, so adding or reordering a slot means changing the field, the swigMethodTypes
        // array, the delegate type, the check above and this argument list together.
        DbConstraints_GlobalsPINVOKE.OdDbAssocOffsetSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83);
      }

      /// <summary>
      /// Decides whether the runtime type, not this class, declares a given method. GetMethod
      /// searches public and non-public instance methods of GetType() with the exact parameter
      /// types; IsSubclassOf is false for the type itself. So the result is true only when the
      /// declaring type derives from OdDbAssocOffsetSurfaceActionBody. Trace: for class Foo derived
      /// from this one that overrides isA, GetMethod returns Foo.isA, its DeclaringType is Foo, and
      /// the result is true.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
        return GetType().GetMethod(methodName, (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance), null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbAssocOffsetSurfaceActionBody));
      }
      /// <summary>
      /// Parameter-type lists used to pick exact overloads by reflection, indexed by slot. An empty
      /// array matches the method that takes no parameters. The element types must agree with the
      /// managed signatures of the overridable methods, or GetMethod will not find the intended
      /// overload.
      /// </summary>
      static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
      static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{};
      static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
      static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{};
      static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{};
      static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{};
      static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
      static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{};
      static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
      static global::System.Type[] swigMethodTypes9 = new global::System.Type[]{};
      static global::System.Type[] swigMethodTypes10 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
      static global::System.Type[] swigMethodTypes11 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)};
      static global::System.Type[] swigMethodTypes12 = new global::System.Type[]{};
      /// <summary>
      /// subErase takes a single bool, so its slot is matched by that one parameter type.
      /// </summary>
      static global::System.Type[] swigMethodTypes13 = new global::System.Type[]{typeof(bool)};
      static global::System.Type[] swigMethodTypes14 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      /// <summary>
      /// The three subSwapIdWith lists differ only in how many trailing bool parameters they have,
      /// which is all that separates those overloads.
      /// </summary>
      static global::System.Type[] swigMethodTypes15 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool)};
      static global::System.Type[] swigMethodTypes16 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool)};
      static global::System.Type[] swigMethodTypes17 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
      static global::System.Type[] swigMethodTypes18 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo)};
      static global::System.Type[] swigMethodTypes19 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
      static global::System.Type[] swigMethodTypes20 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
      static global::System.Type[] swigMethodTypes21 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
      static global::System.Type[] swigMethodTypes22 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler)};
      static global::System.Type[] swigMethodTypes23 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
      static global::System.Type[] swigMethodTypes24 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
      static global::System.Type[] swigMethodTypes25 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
      static global::System.Type[] swigMethodTypes26 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler)};
      static global::System.Type[] swigMethodTypes27 = new global::System.Type[]{};
      static global::System.Type[] swigMethodTypes28 = new global::System.Type[]{typeof(string)};
      static global::System.Type[] swigMethodTypes29 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf)};
      static global::System.Type[] swigMethodTypes30 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
      static global::System.Type[] swigMethodTypes31 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
      static global::System.Type[] swigMethodTypes32 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
      static global::System.Type[] swigMethodTypes33 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes34 = new global::System.Type[]{};
      /// <summary>
      /// MakeByRefType gives the type of a ref or out parameter. appendToOwner takes its
      /// OdDbIdMapping by reference, and without this the lookup would miss it.
      /// </summary>
      static global::System.Type[] swigMethodTypes35 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
      static global::System.Type[] swigMethodTypes36 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes37 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool)};
      static global::System.Type[] swigMethodTypes38 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes39 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes40 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes41 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes42 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes43 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes44 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes45 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes46 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes47 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
      static global::System.Type[] swigMethodTypes48 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes49 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
      /// <summary>
      /// The by-ref MaintReleaseVer marks the two-parameter getObjectSaveVersion overload;
      /// swigMethodTypes51 matches the one-parameter form.
      /// </summary>
      static global::System.Type[] swigMethodTypes50 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType()};
      static global::System.Type[] swigMethodTypes51 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler)};
      static global::System.Type[] swigMethodTypes52 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
      static global::System.Type[] swigMethodTypes53 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType()};
      static global::System.Type[] swigMethodTypes54 = new global::System.Type[]{};
      static global::System.Type[] swigMethodTypes55 = new global::System.Type[]{typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField)};
      static global::System.Type[] swigMethodTypes56 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
      static global::System.Type[] swigMethodTypes57 = new global::System.Type[]{typeof(string)};
      static global::System.Type[] swigMethodTypes58 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
      /// <summary>
      /// subGetClassID takes a raw IntPtr in its managed signature, so its lookup uses
      /// typeof(System.IntPtr).
      /// </summary>
      static global::System.Type[] swigMethodTypes59 = new global::System.Type[]{typeof(System.IntPtr)};
      static global::System.Type[] swigMethodTypes60 = new global::System.Type[]{};
      static global::System.Type[] swigMethodTypes61 = new global::System.Type[]{typeof(bool)};
      /// <summary>
      /// The dependency-query methods report their answer through a by-ref bool, which is why each
      /// of these lists ends with typeof(bool).MakeByRefType().
      /// </summary>
      static global::System.Type[] swigMethodTypes62 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
      static global::System.Type[] swigMethodTypes63 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
      static global::System.Type[] swigMethodTypes64 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
      static global::System.Type[] swigMethodTypes65 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
      static global::System.Type[] swigMethodTypes66 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
      static global::System.Type[] swigMethodTypes67 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType()};
      static global::System.Type[] swigMethodTypes68 = new global::System.Type[]{typeof(OdDbAssocDependency)};
      static global::System.Type[] swigMethodTypes69 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject)};
      static global::System.Type[] swigMethodTypes70 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray)};
      static global::System.Type[] swigMethodTypes71 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
      static global::System.Type[] swigMethodTypes72 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType()};
      static global::System.Type[] swigMethodTypes73 = new global::System.Type[]{typeof(OdDbAssocDependency), typeof(OdDbAssocStatus)};
      static global::System.Type[] swigMethodTypes74 = new global::System.Type[]{typeof(OdDbAssocAction), typeof(bool).MakeByRefType()};
      /// <summary>
      /// evaluationPriorityOverride has a single by-ref OdDbAssocEvaluationPriority parameter, so
      /// only the overload with that exact shape matches.
      /// </summary>
      static global::System.Type[] swigMethodTypes75 = new global::System.Type[]{typeof(OdDbAssocEvaluationPriority).MakeByRefType()};
      static global::System.Type[] swigMethodTypes76 = new global::System.Type[]{typeof(OdDbActionsToEvaluateCallback)};
      static global::System.Type[] swigMethodTypes77 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d)};
      static global::System.Type[] swigMethodTypes78 = new global::System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)};
      static global::System.Type[] swigMethodTypes79 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)};
      static global::System.Type[] swigMethodTypes80 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
      static global::System.Type[] swigMethodTypes81 = new global::System.Type[]{typeof(OdDbAssocStatus).MakeByRefType()};
      static global::System.Type[] swigMethodTypes82 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray)};
      static global::System.Type[] swigMethodTypes83 = new global::System.Type[]{typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner)};

      /// <summary>
      /// Delegate signatures as seen by native code. Objects travel as IntPtr, enums and status
      /// results as int, so each director method converts in both directions. Delegate N is the
      /// type of swigDelegateN.
      /// </summary>
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_0(System.IntPtr protocolClass);
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_1();
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_2(System.IntPtr pSource);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_3();
      public delegate bool SwigDelegateOdDbAssocOffsetSurfaceActionBody_4();
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_5();
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_6(System.IntPtr pNode);
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_7();
      public delegate uint SwigDelegateOdDbAssocOffsetSurfaceActionBody_8(System.IntPtr vd);
      public delegate uint SwigDelegateOdDbAssocOffsetSurfaceActionBody_9();
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_10(System.IntPtr ownerId);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_11(int mode);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_12();
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_13(bool erasing);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_14(System.IntPtr pNewObject);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_15(System.IntPtr otherId, bool swapXdata, bool swapExtDict);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_16(System.IntPtr otherId, bool swapXdata);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_17(System.IntPtr otherId);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_18(System.IntPtr pAuditInfo);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_19(System.IntPtr pFiler);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_20(System.IntPtr pFiler);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_21(System.IntPtr pFiler);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_22(System.IntPtr pFiler);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_23(System.IntPtr pFiler);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_24(System.IntPtr pFiler);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_25(System.IntPtr pFiler);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_26(System.IntPtr pFiler);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_27();
      /// <summary>
      /// LPWStr marshals the string as a null-terminated UTF-16 wide string, which is what the
      /// native side passes for the registered-application name.
      /// </summary>
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_29(System.IntPtr pRb);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_30(System.IntPtr pUndoFiler, System.IntPtr pClassObj);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_31(System.IntPtr objId);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_32(System.IntPtr objId);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_33(System.IntPtr pSubObj);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_34();
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_35(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_36(System.IntPtr pObject, System.IntPtr pNewObject);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_37(System.IntPtr pObject, bool erasing);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_38(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_39(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_40(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_41(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_42(System.IntPtr pObject, System.IntPtr pSubObj);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_43(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_44(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_45(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_46(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_47(System.IntPtr objectId);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_48(System.IntPtr pObject);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_49(System.IntPtr pSource);
      /// <summary>
      /// This signature takes MaintReleaseVer by value, unlike the by-ref form in
      /// swigMethodTypes50.
      /// </summary>
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_50(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_51(System.IntPtr pFiler);
      /// <summary>
      /// DwgVersion arrives as an int and the replacement id as a raw pointer. The director method
      /// converts both before calling decomposeForSave.
      /// </summary>
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_52(int ver, System.IntPtr replaceId, bool exchangeXData);
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_53(int format, int ver, System.IntPtr replaceId, bool exchangeXData);
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_54();
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_55([MarshalAs(UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_56(System.IntPtr fieldId);
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_57([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_58(System.IntPtr pClass);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_59(System.IntPtr pClsid);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_60();
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_61(bool alsoEraseThem);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_62(System.IntPtr pDependency, bool isOwnedDependency);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_63(System.IntPtr pDependency, bool isExternalDependency);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_64(System.IntPtr pDependency, bool hasDepCachedValue);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_65(System.IntPtr pDependency, bool isRelevantDepChange);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_66(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areDependentOnSameThing);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_67(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areEqual);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_68(System.IntPtr pDependency);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_69(System.IntPtr pDependency, System.IntPtr pDbObj, System.IntPtr pNewObj);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_70(System.IntPtr idMap, System.IntPtr additionalObjectsToClone);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_71(System.IntPtr idMap);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_72(System.IntPtr idMap);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_73(System.IntPtr pOwnedDependency, int previousStatus);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_74(System.IntPtr pOtherAction, bool isEqual);
      /// <summary>
      /// The priority is passed as an OdDbAssocEvaluationPriority value and not as an int.
      /// </summary>
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_75(OdDbAssocEvaluationPriority priority);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_76(System.IntPtr pActionsToEvaluateCallback);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_77(System.IntPtr arg0);
      public delegate int SwigDelegateOdDbAssocOffsetSurfaceActionBody_78(int status);
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_79(System.IntPtr bodyIDToCompare, int filerVersion);
      public delegate System.IntPtr SwigDelegateOdDbAssocOffsetSurfaceActionBody_80(System.IntPtr bodyIDToCompare);
      /// <summary>
      /// The status is passed as an OdDbAssocStatus value and the delegate returns nothing.
      /// </summary>
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_81(OdDbAssocStatus parentActionHandling);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_82(System.IntPtr stepIds, System.IntPtr persSubentIds);
      public delegate void SwigDelegateOdDbAssocOffsetSurfaceActionBody_83(System.IntPtr apsmc);
      
      /// <summary>
      /// Called by native code when the subclass overrides queryX. The raw class pointer is
      /// wrapped, queryX dispatches to the override, and the returned object's handle goes back. If
      /// the override returns null, getCPtr gives IntPtr.Zero.
      /// </summary>
      private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }

      /// <summary>
      /// Returns the handle of the class descriptor produced by the override of isA. No try block
      /// wraps this call, so an exception from the override is not turned into a native error here.
      /// </summary>
      private System.IntPtr SwigDirectorMethodisA() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      }

      /// <summary>
      /// Wraps the source pointer and calls copyFrom. The catch clauses that follow forward managed
      /// exceptions to native code: the OdEdEmptyInput, OdEdOtherInput and OdError cases are tested
      /// first and passed as they are, and anything else becomes its ToString() text.
      /// </summary>
      private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
        try {
          copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          // Last resort: any exception not caught above reaches native code only as the text from
          // e.ToString(), so its type is not preserved.
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        }
      }

      /// <summary>
      /// Calls drawableType through the OdGiDrawable type and returns the enum result as an int for
      /// native code.
      /// </summary>
      private int SwigDirectorMethoddrawableType() {
        return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
      }

      /// <summary>
      /// Calls isPersistent through the OdGiDrawable type; the bool returns unchanged.
      /// </summary>
      private bool SwigDirectorMethodisPersistent() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
      }

      /// <summary>
      /// Returns the handle of the id stub from the override. After each error is forwarded, the
      /// catch clause throws again, because a method that returns a value needs every path to
      /// either return or throw.
      /// </summary>
      private System.IntPtr SwigDirectorMethodid() {
        try {
          HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
          return cPtr.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          // After the native error has been raised, the same exception is thrown again in managed
          // code; throw e resets its stack trace to this line.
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
      /// Wraps the graphics-cache pointer and calls setGsNode through the OdGiDrawable type. Errors
      /// are forwarded like the other void callbacks.
      /// </summary>
      private void SwigDirectorMethodsetGsNode(System.IntPtr pNode) {
        try {
          ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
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
      /// Returns the handle of the current graphics node; a null result becomes IntPtr.Zero through
      /// getCPtr.
      /// </summary>
      private System.IntPtr SwigDirectorMethodgsNode() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
      }

      /// <summary>
      /// Wraps the viewport-draw pointer and returns the uint flags from the override unchanged.
      /// </summary>
      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      }

      /// <summary>
      /// Returns the uint regeneration flags from the override as they are.
      /// </summary>
      private uint SwigDirectorMethodsubRegenSupportFlags() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
      }

      /// <summary>
      /// Builds an OdDbObjectId from the raw pointer, passing true as its second argument (most id
      /// wrappers in this class pass false), and calls setOwnerId.
      /// </summary>
      private void SwigDirectorMethodsetOwnerId(System.IntPtr ownerId) {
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
      /// The int mode is cast to OdDb_OpenMode and the result back to int. C# enum casts do not
      /// check the range, so an unknown value passes through both ways unchanged.
      /// </summary>
      private int SwigDirectorMethodsubOpen(int mode) {
        return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
      }

      /// <summary>
      /// Calls subClose with no arguments and forwards any exception as a native error.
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
      /// Passes the erasing flag to subErase and returns its status as an int. There are no catch
      /// clauses here.
      /// </summary>
      private int SwigDirectorMethodsubErase(bool erasing) {
        return (int)subErase(erasing);
      }

      /// <summary>
      /// Wraps the pointer to the object taking over and calls subHandOverTo.
      /// </summary>
      private void SwigDirectorMethodsubHandOverTo(System.IntPtr pNewObject) {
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
      /// Three-argument subSwapIdWith: the id pointer is wrapped and both flags are passed as
      /// given.
      /// </summary>
      private void SwigDirectorMethodsubSwapIdWith__SWIG_0(System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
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
      /// Two-argument subSwapIdWith, so the overload without the extension-dictionary flag runs.
      /// </summary>
      private void SwigDirectorMethodsubSwapIdWith__SWIG_1(System.IntPtr otherId, bool swapXdata) {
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
      /// One-argument subSwapIdWith.
      /// </summary>
      private void SwigDirectorMethodsubSwapIdWith__SWIG_2(System.IntPtr otherId) {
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
      /// A zero audit pointer is passed as null and not wrapped, so the override must handle a null
      /// OdDbAuditInfo.
      /// </summary>
      private void SwigDirectorMethodaudit(System.IntPtr pAuditInfo) {
        try {
          audit((pAuditInfo == System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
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
      /// Wraps the DXF filer and returns the read result as an int; no catch clauses.
      /// </summary>
      private int SwigDirectorMethoddxfIn(System.IntPtr pFiler) {
        return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      }

      /// <summary>
      /// Wraps the DXF filer for writing and forwards errors as native errors.
      /// </summary>
      private void SwigDirectorMethoddxfOut(System.IntPtr pFiler) {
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
      /// Reads DWG fields through the wrapped filer and returns the result as an int.
      /// </summary>
      private int SwigDirectorMethoddwgInFields(System.IntPtr pFiler) {
        return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
      }

      /// <summary>
      /// Writes DWG fields through the wrapped filer; errors are forwarded to native code.
      /// </summary>
      private void SwigDirectorMethoddwgOutFields(System.IntPtr pFiler) {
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
      /// Reads DXF fields and returns the result as an int.
      /// </summary>
      private int SwigDirectorMethoddxfInFields(System.IntPtr pFiler) {
        return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      }

      /// <summary>
      /// Writes DXF fields through the wrapped filer.
      /// </summary>
      private void SwigDirectorMethoddxfOutFields(System.IntPtr pFiler) {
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
      /// R12 variant of the DXF field read, same conversion as dxfInFields.
      /// </summary>
      private int SwigDirectorMethoddxfInFields_R12(System.IntPtr pFiler) {
        return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
      }

      /// <summary>
      /// R12 variant of the DXF field write, same error forwarding as dxfOutFields.
      /// </summary>
      private void SwigDirectorMethoddxfOutFields_R12(System.IntPtr pFiler) {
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
      /// Returns the mergeStyle enum as an int.
      /// </summary>
      private int SwigDirectorMethodmergeStyle() {
        return (int)mergeStyle();
      }

      /// <summary>
      /// The application name arrives already marshalled as a wide string. The returned OdResBuf
      /// handle is IntPtr.Zero if the override returns null.
      /// </summary>
      private System.IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
        return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
      }

      /// <summary>
      /// Wraps the result-buffer pointer and calls setXData.
      /// </summary>
      private void SwigDirectorMethodsetXData(System.IntPtr pRb) {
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
      /// Wraps both the undo filer and the class descriptor before calling applyPartialUndo.
      /// </summary>
      private void SwigDirectorMethodapplyPartialUndo(System.IntPtr pUndoFiler, System.IntPtr pClassObj) {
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
      /// Wraps the reactor id pointer and calls addPersistentReactor.
      /// </summary>
      private void SwigDirectorMethodaddPersistentReactor(System.IntPtr objId) {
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
      /// Same conversion as addPersistentReactor, calling removePersistentReactor.
      /// </summary>
      private void SwigDirectorMethodremovePersistentReactor(System.IntPtr objId) {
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
      /// Wraps the sub-object pointer and calls recvPropagateModify.
      /// </summary>
      private void SwigDirectorMethodrecvPropagateModify(System.IntPtr pSubObj) {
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
      /// Calls xmitPropagateModify, which takes no arguments; errors are forwarded.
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
      /// Native code sends the id mapping packed with an update function. The override receives the
      /// mapping by ref and may replace it; finally then reports any new handle to native code and
      /// frees the packed data, even when the override throws.
      /// </summary>
      private void SwigDirectorMethodappendToOwner(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap) {
        System.IntPtr idMap_nativeHandle;
        IntPtr idMap_updateFunctorPtr;
        // Splits the packed argument into the native mapping handle and a pointer to the function
        // that tells native code about a replacement mapping.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_nativeHandle, out idMap_updateFunctorPtr);
        // Wraps the unpacked handle so the override gets a managed OdDbIdMapping it can use or
        // reassign.
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_toFill = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_nativeHandle, false, true);
        try {
          // The id pair is wrapped, the owner pointer is converted, and the mapping goes by ref so
          // a reassignment is visible in finally.
          appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMap_toFill);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
        } finally {
          {
            // Reads the handle of whatever mapping the variable holds now. Trace: if the override
            // leaves idMap_toFill alone the handles match and no update is made; if it assigns
            // another mapping the handles differ and the update function receives the new one.
            IntPtr idMap_newNativeHandle = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_toFill).Handle;
            // The update function is called only when the mapping changed, so an untouched mapping
            // costs no extra native call.
            if (idMap_nativeHandle != idMap_newNativeHandle)
              QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_updateFunctorPtr, idMap_newNativeHandle);
          }
          // Frees the packed argument from director_UnpackData last, after its update-function
          // pointer has been used.
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
        }
      }

      /// <summary>
      /// Wraps the original and the new object and calls copied.
      /// </summary>
      private void SwigDirectorMethodcopied(System.IntPtr pObject, System.IntPtr pNewObject) {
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
      /// Two-argument erased: the object pointer is wrapped and the erasing flag passed through.
      /// </summary>
      private void SwigDirectorMethoderased__SWIG_0(System.IntPtr pObject, bool erasing) {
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
      /// One-argument erased overload.
      /// </summary>
      private void SwigDirectorMethoderased__SWIG_1(System.IntPtr pObject) {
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
      /// Wraps the object pointer and calls goodbye.
      /// </summary>
      private void SwigDirectorMethodgoodbye(System.IntPtr pObject) {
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
      /// Wraps the object pointer and calls openedForModify.
      /// </summary>
      private void SwigDirectorMethodopenedForModify(System.IntPtr pObject) {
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
      /// Wraps the object pointer and calls modified.
      /// </summary>
      private void SwigDirectorMethodmodified(System.IntPtr pObject) {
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
      /// Wraps both the object and the sub-object pointer for subObjModified.
      /// </summary>
      private void SwigDirectorMethodsubObjModified(System.IntPtr pObject, System.IntPtr pSubObj) {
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
      /// Wraps the object pointer and calls modifyUndone.
      /// </summary>
      private void SwigDirectorMethodmodifyUndone(System.IntPtr pObject) {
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
      /// Wraps the object pointer and calls modifiedXData.
      /// </summary>
      private void SwigDirectorMethodmodifiedXData(System.IntPtr pObject) {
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
      /// Wraps the object pointer and calls unappended.
      /// </summary>
      private void SwigDirectorMethodunappended(System.IntPtr pObject) {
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
      /// Wraps the object pointer and calls reappended.
      /// </summary>
      private void SwigDirectorMethodreappended(System.IntPtr pObject) {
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
      /// The closed object arrives as an id pointer, wrapped as OdDbObjectId with false as its
      /// second argument.
      /// </summary>
      private void SwigDirectorMethodobjectClosed(System.IntPtr objectId) {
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
      /// Wraps the object pointer and calls modifiedGraphics.
      /// </summary>
      private void SwigDirectorMethodmodifiedGraphics(System.IntPtr pObject) {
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
      /// Wraps the source as an OdRxObject and calls copyMeFrom.
      /// </summary>
      private void SwigDirectorMethodcopyMeFrom(System.IntPtr pSource) {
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
      /// Wraps the filer and passes the MaintReleaseVer parameter as the out argument; the version
      /// enum returns as an int.
      /// </summary>
      private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
        return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
      }

      /// <summary>
      /// One-argument getObjectSaveVersion; the filer is wrapped and the version returned as an
      /// int.
      /// </summary>
      private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(System.IntPtr pFiler) {
        return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
      }

      /// <summary>
      /// Casts the int version to DwgVersion, wraps the replacement id and returns the handle of
      /// the object from decomposeForSave, or IntPtr.Zero if it is null.
      /// </summary>
      private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, System.IntPtr replaceId, bool exchangeXData) {
        return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
      }

      /// <summary>
      /// Same as the other overload but also casts the int format to OdDb_SaveType before the
      /// version.
      /// </summary>
      private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, System.IntPtr replaceId, bool exchangeXData) {
        return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
      }

      /// <summary>
      /// Returns the handle of the drawable from the override; a null drawable becomes IntPtr.Zero.
      /// </summary>
      private System.IntPtr SwigDirectorMethoddrawable() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
      }

      /// <summary>
      /// Wraps the field pointer, calls setField with the marshalled name and returns the handle of
      /// the resulting id.
      /// </summary>
      private System.IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField) {
        try {
          HandleRef cPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
          return cPtr.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          // Throwing again after the native error keeps every path of this value-returning method
          // ending in return or throw.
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
      /// The field id is wrapped with true as its second argument, and the status returns as an
      /// int; no catch clauses.
      /// </summary>
      private int SwigDirectorMethodremoveField__SWIG_0(System.IntPtr fieldId) {
        return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
      }

      /// <summary>
      /// Removes a field by name and returns the handle of the id from the override. Errors are
      /// forwarded and then thrown again, as in setField.
      /// </summary>
      private System.IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
        try {
          HandleRef cPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
          return cPtr.Handle;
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
      /// Wraps the class descriptor and returns the handle of the class the override chooses to
      /// save as.
      /// </summary>
      private System.IntPtr SwigDirectorMethodsaveAsClass(System.IntPtr pClass) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
      }

      /// <summary>
      /// Passes the raw class-id pointer on unchanged and returns the status as an int.
      /// </summary>
      private int SwigDirectorMethodsubGetClassID(System.IntPtr pClsid) {
        return (int)subGetClassID(pClsid);
      }

      /// <summary>
      /// Calls evaluateOverride; errors are forwarded as native errors.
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
      /// Passes the flag through and returns the status as an int.
      /// </summary>
      private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
        return (int)removeAllDependenciesOverride(alsoEraseThem);
      }

      /// <summary>
      /// Wraps the dependency pointer and passes the bool parameter as the out argument of
      /// isOwnedDependencyOverride; the status returns as an int.
      /// </summary>
      private int SwigDirectorMethodisOwnedDependencyOverride(System.IntPtr pDependency, bool isOwnedDependency) {
        return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
      }

      /// <summary>
      /// Same shape as the owned-dependency query, for isExternalDependencyOverride.
      /// </summary>
      private int SwigDirectorMethodisExternalDependencyOverride(System.IntPtr pDependency, bool isExternalDependency) {
        return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
      }

      /// <summary>
      /// Same shape, for hasDependencyCachedValueOverride.
      /// </summary>
      private int SwigDirectorMethodhasDependencyCachedValueOverride(System.IntPtr pDependency, bool hasDepCachedValue) {
        return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
      }

      /// <summary>
      /// Same shape, for isRelevantDependencyChangeOverride.
      /// </summary>
      private int SwigDirectorMethodisRelevantDependencyChangeOverride(System.IntPtr pDependency, bool isRelevantDepChange) {
        return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
      }

      /// <summary>
      /// Wraps both dependency pointers and passes the bool as the out argument.
      /// </summary>
      private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areDependentOnSameThing) {
        return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
      }

      /// <summary>
      /// Wraps both dependency pointers for the equality query and passes the bool as the out
      /// argument.
      /// </summary>
      private int SwigDirectorMethodareDependenciesEqualOverride(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areEqual) {
        return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
      }

      /// <summary>
      /// Wraps the dependency pointer and returns the evaluation status as an int.
      /// </summary>
      private int SwigDirectorMethodevaluateDependencyOverride(System.IntPtr pDependency) {
        return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
      }

      /// <summary>
      /// Wraps the dependency together with the original and the cloned object, and returns the
      /// status as an int.
      /// </summary>
      private int SwigDirectorMethoddependentObjectClonedOverride(System.IntPtr pDependency, System.IntPtr pDbObj, System.IntPtr pNewObj) {
        return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
      }

      /// <summary>
      /// Uses the same packed-mapping steps as appendToOwner, but with only try and finally: an
      /// exception is not converted here, yet finally still reports a replaced mapping and frees
      /// the packed data.
      /// </summary>
      private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(System.IntPtr idMap, System.IntPtr additionalObjectsToClone) {
        System.IntPtr idMap_nativeHandle;
        IntPtr idMap_updateFunctorPtr;
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_nativeHandle, out idMap_updateFunctorPtr);
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_toFill = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_nativeHandle, false, true);
        try {
          // The extra-objects array is wrapped around the native array, so the override works on
          // the native array directly.
          return (int)addMoreObjectsToDeepCloneOverride(ref idMap_toFill, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
        } finally {
          {
            // A replaced mapping is detected by comparing handles, exactly as in appendToOwner.
            IntPtr idMap_newNativeHandle = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_toFill).Handle;
            if (idMap_nativeHandle != idMap_newNativeHandle)
              QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_updateFunctorPtr, idMap_newNativeHandle);
          }
          // Frees the packed argument on every exit path, including the return inside try.
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
        }
      }

      /// <summary>
      /// Packed-mapping handling as in addMoreObjectsToDeepCloneOverride, for the step after deep
      /// cloning.
      /// </summary>
      private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(System.IntPtr idMap) {
        System.IntPtr idMap_nativeHandle;
        IntPtr idMap_updateFunctorPtr;
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_nativeHandle, out idMap_updateFunctorPtr);
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_toFill = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_nativeHandle, false, true);
        try {
          return (int)postProcessAfterDeepCloneOverride(ref idMap_toFill);
        } finally {
          {
            IntPtr idMap_newNativeHandle = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_toFill).Handle;
            if (idMap_nativeHandle != idMap_newNativeHandle)
              QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_updateFunctorPtr, idMap_newNativeHandle);
          }
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
        }
      }

      /// <summary>
      /// Same packed-mapping handling, for the cancelled deep-clone case.
      /// </summary>
      private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(System.IntPtr idMap) {
        System.IntPtr idMap_nativeHandle;
        IntPtr idMap_updateFunctorPtr;
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_nativeHandle, out idMap_updateFunctorPtr);
        QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_toFill = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_nativeHandle, false, true);
        try {
          return (int)postProcessAfterDeepCloneCancelOverride(ref idMap_toFill);
        } finally {
          {
            IntPtr idMap_newNativeHandle = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_toFill).Handle;
            if (idMap_nativeHandle != idMap_newNativeHandle)
              QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_updateFunctorPtr, idMap_newNativeHandle);
          }
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
        }
      }

      /// <summary>
      /// Wraps the dependency and casts the int previous status to OdDbAssocStatus before the call;
      /// the result returns as an int.
      /// </summary>
      private int SwigDirectorMethodownedDependencyStatusChangedOverride(System.IntPtr pOwnedDependency, int previousStatus) {
        return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
      }

      /// <summary>
      /// Wraps the other action and passes the bool as the out argument of isEqualToOverride.
      /// </summary>
      private int SwigDirectorMethodisEqualToOverride(System.IntPtr pOtherAction, bool isEqual) {
        return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
      }

      /// <summary>
      /// Passes the priority parameter as the out argument and returns the status as an int.
      /// </summary>
      private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
        return (int)evaluationPriorityOverride(out priority);
      }

      /// <summary>
      /// A zero callback pointer becomes null; otherwise it is wrapped as
      /// OdDbActionsToEvaluateCallback.
      /// </summary>
      private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(System.IntPtr pActionsToEvaluateCallback) {
        return (int)getDependentActionsToEvaluateOverride((pActionsToEvaluateCallback == System.IntPtr.Zero) ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
      }

      /// <summary>
      /// Wraps the matrix pointer as OdGeMatrix3d and returns the status as an int.
      /// </summary>
      private int SwigDirectorMethodtransformActionByOverride(System.IntPtr arg0) {
        return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
      }

      /// <summary>
      /// Casts the int drag status to OdDb_DragStat and the result back to int.
      /// </summary>
      private int SwigDirectorMethoddragStatusOverride(int status) {
        return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
      }

      /// <summary>
      /// Wraps the id with true as its second argument, casts the int version to DwgVersion, and
      /// returns the handle of the OdStringArray result.
      /// </summary>
      private System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(System.IntPtr bodyIDToCompare, int filerVersion) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
      }

      /// <summary>
      /// Overload without the version; the id is wrapped the same way and the array handle
      /// returned.
      /// </summary>
      private System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(System.IntPtr bodyIDToCompare) {
        return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
      }

      /// <summary>
      /// Passes the status parameter as the out argument of auditAssociativeDataOverride and
      /// forwards errors.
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
      /// Wraps both native arrays and calls collectPersSubentNamingDataOverride.
      /// </summary>
      private void SwigDirectorMethodcollectPersSubentNamingDataOverride(System.IntPtr stepIds, System.IntPtr persSubentIds) {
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
      /// A zero cloner pointer is passed as null; any other value is wrapped as
      /// OdDbAssocPersSubentManagerCloner.
      /// </summary>
      private void SwigDirectorMethodclonePersSubentNamingDataOverride(System.IntPtr apsmc) {
        try {
          clonePersSubentNamingDataOverride((apsmc == System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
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
    }
}
