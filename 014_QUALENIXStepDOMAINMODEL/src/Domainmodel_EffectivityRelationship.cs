/*
 * Wraps a native effectivity relationship object, held by pointer, so managed code can read and
 * set its identifier, description, classification set, relation type, and relating and related
 * object ids. It also exposes the base class's generic attribute access. Every call goes through
 * DOMAINMODEL_GlobalsPINVOKE, and each one is followed by a check that rethrows any exception the
 * native side left pending. When a managed subclass overrides one of the 29 virtual methods, the
 * parameterless constructor registers delegates so native code can call back into those overrides.
 * The overrides exposed here call a separate "explicit" native entry when a subclass has
 * overridden them. Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Managed proxy for one native instance, layered on Domainmodel_OdDOMAINMODELInstance, whose
  /// constructor receives the upcast pointer while this class keeps its own pointer in swigCPtr.
  /// </summary>
  public class Domainmodel_EffectivityRelationship : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Each delegate type has the raw signature of one native callback. Objects and strings cross
    /// as IntPtr or string, and enums cross as int or uint. Index N pairs with the field
    /// swigDelegateN, the array swigMethodTypesN and the Nth argument of director_connect, so all
    /// four must change together.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_EffectivityRelationship_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateDomainmodel_EffectivityRelationship_1();
    public delegate void SwigDelegateDomainmodel_EffectivityRelationship_2(IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_EffectivityRelationship_3();
    public delegate bool SwigDelegateDomainmodel_EffectivityRelationship_4();
    /// <summary>
    /// Both entity-name and entity-definition overloads of isInstanceOf and isKindOf get their own
    /// delegate type (12 to 15), since native code sees them as separate callbacks.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_EffectivityRelationship_5();
    public delegate void SwigDelegateDomainmodel_EffectivityRelationship_6(IntPtr pGsNode);
    public delegate IntPtr SwigDelegateDomainmodel_EffectivityRelationship_7();
    public delegate void SwigDelegateDomainmodel_EffectivityRelationship_8(IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_EffectivityRelationship_9(IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_EffectivityRelationship_10();
    public delegate IntPtr SwigDelegateDomainmodel_EffectivityRelationship_11();
    public delegate bool SwigDelegateDomainmodel_EffectivityRelationship_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_EffectivityRelationship_13(IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_EffectivityRelationship_14(string entityName);
    /// <summary>
    /// putAttr has one callback taking the attribute name (22) and one taking an explicit attribute
    /// object (23). Both receive the value as a raw pointer.
    /// </summary>
    public delegate bool SwigDelegateDomainmodel_EffectivityRelationship_15(IntPtr entityDef);
    public delegate IntPtr SwigDelegateDomainmodel_EffectivityRelationship_16();
    public delegate IntPtr SwigDelegateDomainmodel_EffectivityRelationship_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_EffectivityRelationship_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_EffectivityRelationship_19(IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_EffectivityRelationship_20();
    public delegate void SwigDelegateDomainmodel_EffectivityRelationship_21();
    public delegate bool SwigDelegateDomainmodel_EffectivityRelationship_22(string explicitAttrName, IntPtr val);
    public delegate bool SwigDelegateDomainmodel_EffectivityRelationship_23(IntPtr explicitAttr, IntPtr val);
    public delegate void SwigDelegateDomainmodel_EffectivityRelationship_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_EffectivityRelationship_25(IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_EffectivityRelationship_26(IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_EffectivityRelationship_27(IntPtr otherInstance);
    public delegate IntPtr SwigDelegateDomainmodel_EffectivityRelationship_28();
    
    /// <summary>
    /// Pointer to the native object as this exact type. The base class holds the upcast pointer.
    /// This field is zeroed on Dispose, and getCPtr hands it out.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Each delegate field stays null unless a subclass overrides the matching method. Keeping the
    /// delegates in fields keeps them reachable for as long as this object lives, which matters
    /// because native code holds function pointers to them.
    /// </summary>
    private SwigDelegateDomainmodel_EffectivityRelationship_0 swigDelegate0;
    private SwigDelegateDomainmodel_EffectivityRelationship_1 swigDelegate1;
    private SwigDelegateDomainmodel_EffectivityRelationship_2 swigDelegate2;
    private SwigDelegateDomainmodel_EffectivityRelationship_3 swigDelegate3;
    private SwigDelegateDomainmodel_EffectivityRelationship_4 swigDelegate4;
    private SwigDelegateDomainmodel_EffectivityRelationship_5 swigDelegate5;
    private SwigDelegateDomainmodel_EffectivityRelationship_6 swigDelegate6;
    private SwigDelegateDomainmodel_EffectivityRelationship_7 swigDelegate7;
    private SwigDelegateDomainmodel_EffectivityRelationship_8 swigDelegate8;
    private SwigDelegateDomainmodel_EffectivityRelationship_9 swigDelegate9;
    private SwigDelegateDomainmodel_EffectivityRelationship_10 swigDelegate10;
    private SwigDelegateDomainmodel_EffectivityRelationship_11 swigDelegate11;
    private SwigDelegateDomainmodel_EffectivityRelationship_12 swigDelegate12;
    private SwigDelegateDomainmodel_EffectivityRelationship_13 swigDelegate13;
    private SwigDelegateDomainmodel_EffectivityRelationship_14 swigDelegate14;
    private SwigDelegateDomainmodel_EffectivityRelationship_15 swigDelegate15;
    private SwigDelegateDomainmodel_EffectivityRelationship_16 swigDelegate16;
    private SwigDelegateDomainmodel_EffectivityRelationship_17 swigDelegate17;
    private SwigDelegateDomainmodel_EffectivityRelationship_18 swigDelegate18;
    private SwigDelegateDomainmodel_EffectivityRelationship_19 swigDelegate19;
    private SwigDelegateDomainmodel_EffectivityRelationship_20 swigDelegate20;
    private SwigDelegateDomainmodel_EffectivityRelationship_21 swigDelegate21;
    private SwigDelegateDomainmodel_EffectivityRelationship_22 swigDelegate22;
    private SwigDelegateDomainmodel_EffectivityRelationship_23 swigDelegate23;
    private SwigDelegateDomainmodel_EffectivityRelationship_24 swigDelegate24;
    private SwigDelegateDomainmodel_EffectivityRelationship_25 swigDelegate25;
    private SwigDelegateDomainmodel_EffectivityRelationship_26 swigDelegate26;
    private SwigDelegateDomainmodel_EffectivityRelationship_27 swigDelegate27;
    private SwigDelegateDomainmodel_EffectivityRelationship_28 swigDelegate28;
    
    private object locker = new object();
	

    /// <summary>
    /// Wraps an existing native pointer without creating anything. cMemoryOwn decides whether
    /// Dispose will delete the native object, and the pointer is upcast natively before the base
    /// constructor stores it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_EffectivityRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
      // Stored after the base constructor runs, so members that use swigCPtr are valid only once
      // this line has executed.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    /// managed call failing. Otherwise the stored handle is returned unchanged.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Domainmodel_EffectivityRelationship obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this object so two concurrent Dispose calls cannot both delete the
    /// native object. Example: the first call with ownership set deletes the object and zeroes
    /// swigCPtr. A second call finds the zero handle, skips the delete, and only reaches
    /// base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the native delete, so the delete happens at most once even
          // if base.Dispose or a later call re-enters.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EffectivityRelationship(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so getCPtr returns
          // a zero handle from here on.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Called on every Dispose, including repeats, so the base class releases its own state
        // too.
        base.Dispose(disposing);
      }
    }
 
    /// <summary>
    /// Static lookup of the native class descriptor for this type. It needs no instance and returns
    /// the descriptor wrapped as an OdRxClass.
    /// </summary>
    public static Kernel.TD_RootIntegrated.OdRxClass desc() {
      Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_desc(), false, true); ;
      // Native calls cannot throw across the boundary. They store a pending exception instead,
      // which this check raises in managed code right after the call.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, the explicit native entry is used, so a subclass calling
    /// base.isA() runs the native implementation instead of being dispatched back to its own
    /// override. Without a subclass override, the ordinary virtual entry is called.
    /// </summary>
    public override Kernel.TD_RootIntegrated.OdRxClass isA() {
      Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_isASwigExplicitDomainmodel_EffectivityRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_isA(swigCPtr), false, true); ;
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same choice between the explicit and virtual native entries as isA. The protocol class goes
    /// to native code as its pointer, which is zero when protocolClass is null.
    /// </summary>
    public override Kernel.TD_RootIntegrated.OdRxObject queryX(Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_queryXSwigExplicitDomainmodel_EffectivityRelationship(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_queryX(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); ;
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static setup that passes the given entity definition to native code. It uses no instance of
    /// this class.
    /// </summary>
    public static void initEntity(Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_initEntity(Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance inside the given model and wraps it. The second flag passed to
    /// GetRXObject here is true, while desc, isA and queryX pass false.
    /// </summary>
    public static Domainmodel_EffectivityRelationship createObject(Sdai.sdai.OdDAI_Model model) {
      Domainmodel_EffectivityRelationship ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EffectivityRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_createObject__SWIG_0(Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); ;
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native cast of an arbitrary object to this type, wrapped with the same flags as
    /// createObject.
    /// </summary>
    public static Domainmodel_EffectivityRelationship cast(Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_EffectivityRelationship ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EffectivityRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_cast(Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); ;
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a fresh select wrapper built with ownership set, so disposing that wrapper releases
    /// the native value it holds.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Built the same way as Id: a new owning select wrapper on each call.
    /// </summary>
    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills the caller-supplied id collection instead of returning one. Only the raw handle is
    /// passed, so the collection must stay alive until the call returns.
    /// </summary>
    public void getClassifiedAs(Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_getClassifiedAs(swigCPtr, Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the classification set wrapped without ownership, so disposing the result does not
    /// delete the native set.
    /// </summary>
    public Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
      Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the relation type in a new owning select wrapper, like Id and Description.
    /// </summary>
    public Domainmodel_ClassSelect RelationType() {
      Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_RelationType(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The relating object's id is wrapped without ownership, so disposing it leaves the native id
    /// alone.
    /// </summary>
    public Sdai.sdai.OdDAIObjectId getRelating() {
      Sdai.sdai.OdDAIObjectId ret = new Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_getRelating(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the given id as the relating object. A null argument reaches native code as a zero
    /// handle via getCPtr.
    /// </summary>
    public void setRelating(Sdai.sdai.OdDAIObjectId Relating) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_setRelating(swigCPtr, Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Mirror of getRelating for the related side, wrapped without ownership.
    /// </summary>
    public Sdai.sdai.OdDAIObjectId getRelated() {
      Sdai.sdai.OdDAIObjectId ret = new Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_getRelated(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Mirror of setRelating; a null argument also becomes a zero handle.
    /// </summary>
    public void setRelated(Sdai.sdai.OdDAIObjectId Related) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_setRelated(swigCPtr, Sdai.sdai.OdDAIObjectId.getCPtr(Related));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native object owned by this wrapper through the (IntPtr, bool) constructor.
    /// The pending-exception check comes before SwigDirectorConnect so a failed creation is
    /// reported before any callbacks are registered.
    /// </summary>
    public Domainmodel_EffectivityRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EffectivityRelationship(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Director setup happens only on this path, so objects wrapped from an existing pointer
      // never route native calls to managed overrides.
      SwigDirectorConnect();
      // Hands this object to DelegateHolder after its delegates are created.
      Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      Kernel.TD_RootIntegrated.MemoryManager mmgr = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      Kernel.TD_RootIntegrated.MemoryTransaction tr = mmgr.GetCurrentTransaction();
    }

    /// <summary>
    /// Uses the explicit native entry when a subclass overrides getAttr, otherwise the virtual one.
    /// The returned value wrapper is built without ownership.
    /// </summary>
    public override Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      Kernel.TD_RootIntegrated.OdRxValue ret = new Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_getAttrSwigExplicitDomainmodel_EffectivityRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same explicit-or-virtual choice. The entity definition comes back through GetRXObject with
    /// the same flags as isA.
    /// </summary>
    public override Sdai.sdai.OdDAI_Entity getInstanceType() {
      Sdai.sdai.OdDAI_Entity ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_getInstanceTypeSwigExplicitDomainmodel_EffectivityRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_getInstanceType(swigCPtr), false, true); ;
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes a value into the named explicit attribute, choosing the native entry like getAttr,
    /// and returns the native result unchanged.
    /// </summary>
    public override bool putAttr(string explicitAttrName,Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_putAttrSwigExplicitDomainmodel_EffectivityRelationship(swigCPtr, explicitAttrName, Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_putAttr(swigCPtr, explicitAttrName, Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native answer for whether the named explicit attribute is set. The native entry
    /// is chosen like the other overrides.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_testAttrSwigExplicitDomainmodel_EffectivityRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Has no result, so the choice of native entry is an if/else rather than a conditional
    /// expression.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_unsetAttrSwigExplicitDomainmodel_EffectivityRelationship(swigCPtr, explicitAttrName);
      else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and protected: it asks native code for the real class name behind a raw pointer that
    /// has not been wrapped.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload with no model argument, calling a separate native creation entry. It is wrapped
    /// with the same flags as the model overload.
    /// </summary>
    public static Domainmodel_EffectivityRelationship createObject() {
      Domainmodel_EffectivityRelationship ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EffectivityRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_createObject__SWIG_1(), true, true); ;
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a delegate for each of the 29 methods a subclass overrides, matching by name plus
    /// the parameter types in swigMethodTypesN. It then passes all 29 to native code in index
    /// order, with null for methods that are not overridden.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_EffectivityRelationship_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_EffectivityRelationship_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_EffectivityRelationship_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_EffectivityRelationship_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_EffectivityRelationship_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_EffectivityRelationship_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_EffectivityRelationship_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_EffectivityRelationship_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_EffectivityRelationship_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_EffectivityRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_EffectivityRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_EffectivityRelationship_11(SwigDirectorMethodowningModel);
      // Overloads share a name, so only the type array (12 versus 13) tells which isInstanceOf
      // overload is overridden. The same holds for isKindOf, testAttr and putAttr below.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_EffectivityRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_EffectivityRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_EffectivityRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_EffectivityRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_EffectivityRelationship_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_EffectivityRelationship_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_EffectivityRelationship_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_EffectivityRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_EffectivityRelationship_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_EffectivityRelationship_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_EffectivityRelationship_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_EffectivityRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_EffectivityRelationship_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_EffectivityRelationship_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_EffectivityRelationship_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_EffectivityRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_EffectivityRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // Argument order must follow delegate indices 0 to 28, because native code maps each
      // position to one virtual method.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Uses reflection to find the instance method, public or not, with exactly the given parameter
    /// types on the runtime type. It returns true only when that method is declared in a strict
    /// subclass. Example: on a plain instance, isA is declared by this class itself, and
    /// IsSubclassOf is false for the same type, so the result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EffectivityRelationship));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback for native queryX. It wraps the incoming class pointer, calls the managed override,
    /// and returns the raw pointer of the result, which is zero for null.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the raw pointer of the class descriptor from the managed isA override.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Exceptions must not leave a callback into native code. Each exception is handed to a native
    /// throw helper, and the call returns normally on the managed side.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The override returns an enum, which crosses to native code as its int value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Value-returning callback, wrapped in a Func so every path in the try either returns or
    /// throws. After handing the exception to the native helper, it is thrown again in managed
    /// code.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return (new Func<IntPtr>(() =>  {
      
      try{
      // A null id from the override gives a zero handle through getCPtr.
      HandleRef ret = Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return ret.Handle;
      }catch(Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }catch(Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }catch(Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      }))();
    }

    /// <summary>
    /// Wraps the native cache pointer and forwards it to setGsNode. Exceptions are handled as in
    /// SwigDirectorMethodcopyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        setGsNode(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw pointer of the managed gsNode result; null becomes zero.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Forwards a wrapped viewport draw object to the override, with the same exception handling as
    /// the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        subViewportDraw(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Forwards the wrapped viewport draw object and returns the override's flag value unchanged as
    /// uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the owning model as a raw pointer; null gives zero.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    /// <summary>
    /// Forwards the entity name string as is to the string overload of isInstanceOf.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return isInstanceOf(entityName);
    }

    /// <summary>
    /// Wraps the entity definition pointer before calling the entity overload, so overload choice
    /// follows the native callback used.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return isInstanceOf(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return isKindOf(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the entity definition from getInstanceType as a raw pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    /// <summary>
    /// Same Func pattern as SwigDirectorMethodid: native handling first, then rethrow.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return (new Func<IntPtr>(() =>  {
      
      try{
      HandleRef ret = Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
      return ret.Handle;
      }catch(Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }catch(Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }catch(Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      }))();
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return testAttr(explicitAttrName);
    }

    /// <summary>
    /// Wraps the attribute pointer with the first GetRXObject flag set to true, unlike most
    /// callbacks here, before calling the attribute overload of testAttr.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return testAttr(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Void callbacks for inverse counterparts take no arguments. Exceptions are handled as in
    /// SwigDirectorMethodcopyFrom.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The incoming value is wrapped with ownership off, so the managed wrapper does not delete a
    /// value that native code still holds.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName,IntPtr val) {
      return putAttr(explicitAttrName, new Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Uses the explicit attribute object and the value, with the attribute wrapped using the same
    /// true flag as testAttr__SWIG_1.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr,IntPtr val) {
      return putAttr(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The comparison result is an enum sent to native code as its int value.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Forwards the other instance, wrapped without the first flag, with the usual exception
    /// handling.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's bool result unchanged for native code.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the key collection pointer with the same catch-and-rethrow pattern as
    /// SwigDirectorMethodid.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return (new Func<IntPtr>(() =>  {
      
      try{
      HandleRef ret = Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
      }catch(Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }catch(Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }catch(Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }catch(Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      }))();
    }

    /// <summary>
    /// Parameter type lists used by SwigDerivedClassHasMethod. Entry N must match the managed
    /// signature of the method behind delegate N. Empty arrays select the parameterless overload.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
    /// <summary>
    /// Entries 12 and 13, and 14 and 15, differ only in parameter type (string versus
    /// OdDAI_Entity), which is what separates those overloads in the reflection lookup.
    /// </summary>
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(Sdai.sdai.OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(Sdai.sdai.OdDAI_Attribute) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    /// <summary>
    /// Entries 22 and 23 separate the putAttr taking a name from the one taking an explicit
    /// attribute object; both also take an OdRxValue.
    /// </summary>
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(Sdai.sdai.OdDAI_ExplicitAttribute), typeof(Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
    /// <summary>
    /// Parameterless signature for the dynamic attribute key lookup, the last of the 29 entries.
    /// </summary>
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  }
}
