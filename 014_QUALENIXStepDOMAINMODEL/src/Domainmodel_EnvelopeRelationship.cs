/*
 * Wraps a native relationship entity object so managed code can use it, and lets native code call
 * back into managed subclasses. Calls into native code go through DOMAINMODEL_GlobalsPINVOKE, and
 * after each one the code checks SWIGPendingException and rethrows any error the native side
 * recorded. Only the parameterless constructor wires up callbacks: SwigDirectorConnect uses
 * SwigDerivedClassHasMethod and the swigMethodTypes arrays to find which virtual methods a
 * subclass overrides, and registers a delegate for each one. The overridable wrappers run the same
 * reflection check to choose between two native entry points. Dispose frees the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  /// <summary>
  /// The nested delegate types give the managed signature of each native callback slot. Slot N
  /// pairs with swigDelegateN, swigMethodTypesN and one SwigDirectorMethod handler. Native pointers
  /// cross the boundary as nint, and each handler turns them back into wrappers.
  /// </summary>
  public class Domainmodel_EnvelopeRelationship : Domainmodel_OdDOMAINMODELInstance {
    public delegate nint SwigDelegateDomainmodel_EnvelopeRelationship_0(nint protocolClass);
    public delegate nint SwigDelegateDomainmodel_EnvelopeRelationship_1();
    public delegate void SwigDelegateDomainmodel_EnvelopeRelationship_2(nint pSource);
    public delegate int SwigDelegateDomainmodel_EnvelopeRelationship_3();
    public delegate bool SwigDelegateDomainmodel_EnvelopeRelationship_4();
    public delegate nint SwigDelegateDomainmodel_EnvelopeRelationship_5();
    public delegate void SwigDelegateDomainmodel_EnvelopeRelationship_6(nint pGsNode);
    public delegate nint SwigDelegateDomainmodel_EnvelopeRelationship_7();
    /// <summary>
    /// Slots 12 and 13, 14 and 15, 18 and 19, and 22 and 23 are overload pairs of one method name.
    /// One takes a name string and the other takes a native definition pointer, and they are told
    /// apart only by their parameter types in the matching swigMethodTypes arrays.
    /// </summary>
    public delegate void SwigDelegateDomainmodel_EnvelopeRelationship_8(nint arg0);
    public delegate uint SwigDelegateDomainmodel_EnvelopeRelationship_9(nint vd);
    public delegate uint SwigDelegateDomainmodel_EnvelopeRelationship_10();
    public delegate nint SwigDelegateDomainmodel_EnvelopeRelationship_11();
    public delegate bool SwigDelegateDomainmodel_EnvelopeRelationship_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_EnvelopeRelationship_13(nint entityDef);
    public delegate bool SwigDelegateDomainmodel_EnvelopeRelationship_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_EnvelopeRelationship_15(nint entityDef);
    public delegate nint SwigDelegateDomainmodel_EnvelopeRelationship_16();
    public delegate nint SwigDelegateDomainmodel_EnvelopeRelationship_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_EnvelopeRelationship_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_EnvelopeRelationship_19(nint attribute);
    public delegate void SwigDelegateDomainmodel_EnvelopeRelationship_20();
    public delegate void SwigDelegateDomainmodel_EnvelopeRelationship_21();
    public delegate bool SwigDelegateDomainmodel_EnvelopeRelationship_22(string explicitAttrName, nint val);
    public delegate bool SwigDelegateDomainmodel_EnvelopeRelationship_23(nint explicitAttr, nint val);
    public delegate void SwigDelegateDomainmodel_EnvelopeRelationship_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_EnvelopeRelationship_25(nint otherInstance);
    public delegate void SwigDelegateDomainmodel_EnvelopeRelationship_26(nint otherInstance);
    public delegate bool SwigDelegateDomainmodel_EnvelopeRelationship_27(nint otherInstance);
    public delegate nint SwigDelegateDomainmodel_EnvelopeRelationship_28();

    /// <summary>
    /// This handle points at this class's view of the native object. The base class is given the
    /// upcast pointer instead. Because HandleRef ties the pointer to this wrapper, the wrapper
    /// stays reachable while a native call that uses it is running. Dispose sets it to a zero
    /// handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// This constructor wraps an existing native pointer. It does not call SwigDirectorConnect, so
    /// native virtual calls on such a wrapper never reach managed overrides. cMemoryOwn decides
    /// whether Dispose deletes the native object. The base class gets the pointer converted by the
    /// SWIGUpcast call, and this class keeps the pointer it was given.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_EnvelopeRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// getCPtr returns the handle to pass to native calls. A null argument gives a handle with
    /// IntPtr.Zero rather than throwing, so static callers can pass null through without a check.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_EnvelopeRelationship obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Dispose locks the instance so that two threads cannot both delete the native object.
    /// swigCMemOwn is cleared before the delete call, and the handle is then set to zero, so a
    /// second Dispose skips both steps. A non-owning wrapper only clears its handle. base.Dispose
    /// runs on every call, even when the handle was already zero.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(this.swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EnvelopeRelationship(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// desc is a static lookup of the native class descriptor. It hides the base version with new
    /// rather than overriding it. It passes false as the second GetRXObject argument, just as isA
    /// and queryX do.
    /// </summary>
    public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_desc(), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// isA chooses its native entry point with SwigDerivedClassHasMethod. When a subclass overrides
    /// isA, it calls the explicit entry point. Otherwise the ordinary virtual call would come back
    /// through the isA director delegate into that override. The same choice appears in queryX,
    /// getAttr, getInstanceType, putAttr, testAttr and unsetAttr.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_isASwigExplicitDomainmodel_EnvelopeRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// queryX converts protocolClass to a handle with getCPtr, so a null argument reaches native
    /// code as a zero pointer. The returned object is wrapped with false in the second GetRXObject
    /// argument, just like isA's result.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_queryXSwigExplicitDomainmodel_EnvelopeRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// initEntity is static and acts on the entity definition passed in, not on any instance. It
    /// hides the base class version with new, so which version runs depends on the static type used
    /// at the call site.
    /// </summary>
    public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This createObject builds a new native instance inside the given model. Its result is wrapped
    /// with true as the second GetRXObject argument, unlike desc, isA and queryX, which pass false
    /// in that position.
    /// </summary>
    public new static Domainmodel_EnvelopeRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_EnvelopeRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EnvelopeRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// cast asks native code to convert pObj to this type and wraps the result. It passes true in
    /// the same GetRXObject position as createObject. Whether a failed conversion gives null or
    /// throws depends on the native side and on GetRXObject.
    /// </summary>
    public new static Domainmodel_EnvelopeRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_EnvelopeRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EnvelopeRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Id returns a new wrapper built with cMemoryOwn set to true. The caller gets a separate
    /// select object whose native memory belongs to that wrapper and is released when the wrapper
    /// is disposed.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Description wraps its native result the same way as Id. The returned select object owns its
    /// own native memory and does not depend on this instance staying alive.
    /// </summary>
    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// getClassifiedAs does not return anything. It fills the collection the caller passes in, and
    /// that collection reaches native code as a raw Handle rather than a HandleRef. The caller must
    /// therefore keep ClassifiedAs alive until this call returns.
    /// </summary>
    public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned set does not own its native memory, so it must not be used after this
    /// instance's native object is deleted.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// RelationType, like Id and Description, returns a select wrapper that owns its native memory.
    /// Disposing the result does not affect this instance.
    /// </summary>
    public Domainmodel_ClassSelect RelationType() {
      Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_RelationType(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// getRelating wraps the native object id with cMemoryOwn set to false, the same way
    /// classifiedAs does. The returned id does not own its native memory, so it should not be kept
    /// beyond this instance's native object.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_getRelating(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// setRelating passes the id by handle. Native code reads it during the call, and the managed
    /// Relating object stays owned by the caller afterwards.
    /// </summary>
    public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// getRelated is the counterpart of getRelating for the other end of the relationship. The
    /// returned id likewise does not own its native memory and must not be used after this
    /// instance's native object is deleted.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_getRelated(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// setRelated mirrors setRelating. A null Related reaches native code as a zero pointer,
    /// because OdDAIObjectId.getCPtr is used to convert it.
    /// </summary>
    public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The parameterless constructor first creates an owned native object through the pointer
    /// constructor. Only then does it connect callbacks, because SwigDirectorConnect needs swigCPtr
    /// to be set. The pending-exception check runs before connecting, so a failed native creation
    /// throws before any delegate is registered. The value returned by GetCurrentTransaction is
    /// thrown away.
    /// </summary>
    public Domainmodel_EnvelopeRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EnvelopeRelationship(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// getAttr wraps the native value with cMemoryOwn set to false. The returned OdRxValue does not
    /// own the memory it points to.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_getAttrSwigExplicitDomainmodel_EnvelopeRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// getInstanceType returns the entity definition through GetRXObject with false in the second
    /// position. It uses the same override check as isA, so a subclass override does not recurse
    /// into itself through the native call.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_getInstanceTypeSwigExplicitDomainmodel_EnvelopeRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// putAttr converts the value with getCPtr, so native code reads val during the call and the
    /// caller keeps it afterwards. The bool result comes straight from whichever of the two native
    /// entry points was chosen.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_putAttrSwigExplicitDomainmodel_EnvelopeRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// testAttr selects its entry point with swigMethodTypes18, the string overload. An override of
    /// the OdDAI_Attribute overload in slot 19 therefore does not change which entry point this
    /// wrapper uses.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_testAttrSwigExplicitDomainmodel_EnvelopeRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// unsetAttr uses an if/else instead of a conditional expression because it returns nothing.
    /// Otherwise it makes the same choice between the explicit and the plain native entry point as
    /// the other overridable wrappers.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_unsetAttrSwigExplicitDomainmodel_EnvelopeRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// getRealClassName is a static helper that takes a raw pointer rather than an instance, so it
    /// can be called before any wrapper exists for that pointer.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This overload of createObject takes no model. It uses a separate native entry point and
    /// wraps the result the same way as the model overload.
    /// </summary>
    public new static Domainmodel_EnvelopeRelationship createObject() {
      Domainmodel_EnvelopeRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EnvelopeRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

        private object locker = new object();
        #region Director delegates
    /// <summary>
    /// The delegates are kept in instance fields because native code keeps function pointers to
    /// them. If these were locals, the garbage collector could free a delegate while native code
    /// still holds its pointer. A field stays null when its slot was not overridden.
    /// </summary>
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_0 swigDelegate0;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_1 swigDelegate1;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_2 swigDelegate2;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_3 swigDelegate3;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_4 swigDelegate4;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_5 swigDelegate5;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_6 swigDelegate6;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_7 swigDelegate7;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_8 swigDelegate8;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_9 swigDelegate9;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_10 swigDelegate10;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_11 swigDelegate11;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_12 swigDelegate12;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_13 swigDelegate13;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_14 swigDelegate14;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_15 swigDelegate15;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_16 swigDelegate16;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_17 swigDelegate17;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_18 swigDelegate18;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_19 swigDelegate19;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_20 swigDelegate20;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_21 swigDelegate21;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_22 swigDelegate22;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_23 swigDelegate23;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_24 swigDelegate24;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_25 swigDelegate25;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_26 swigDelegate26;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_27 swigDelegate27;
    private Domainmodel_EnvelopeRelationship.SwigDelegateDomainmodel_EnvelopeRelationship_28 swigDelegate28;
    
    /// <summary>
    /// For each of the 29 slots, SwigDirectorConnect creates a delegate only if a subclass
    /// overrides that method with exactly the parameter types in swigMethodTypesN. It then passes
    /// all the slots to native code in one call, with null for every slot that was not overridden.
    /// Both isInstanceOf checks use the same name and differ only in their type arrays, for example
    /// {string} in slot 12 and {OdDAI_Entity} in slot 13.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_EnvelopeRelationship_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_EnvelopeRelationship_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_EnvelopeRelationship_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_EnvelopeRelationship_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_EnvelopeRelationship_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_EnvelopeRelationship_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_EnvelopeRelationship_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_EnvelopeRelationship_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_EnvelopeRelationship_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_EnvelopeRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_EnvelopeRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_EnvelopeRelationship_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_EnvelopeRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_EnvelopeRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_EnvelopeRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_EnvelopeRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_EnvelopeRelationship_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_EnvelopeRelationship_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_EnvelopeRelationship_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_EnvelopeRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_EnvelopeRelationship_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_EnvelopeRelationship_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_EnvelopeRelationship_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_EnvelopeRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_EnvelopeRelationship_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_EnvelopeRelationship_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_EnvelopeRelationship_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_EnvelopeRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_EnvelopeRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EnvelopeRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }
    
    /// <summary>
    /// GetMethod searches public and non-public instance methods by exact parameter types. If the
    /// method returned is declared in this class or one of its bases, the result is false. It is
    /// true only when a subclass declares the method. For example, a subclass that overrides isA()
    /// gets a MethodInfo whose DeclaringType is that subclass, so the check on swigMethodTypes1 (no
    /// parameters) returns true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EnvelopeRelationship));
      return hasDerivedMethod;
    }
    
    /// <summary>
    /// Native code calls this handler for queryX. It wraps the incoming pointer without ownership,
    /// calls the virtual queryX so that the subclass override runs, and returns the handle of the
    /// result. A null result becomes a zero pointer through getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Exceptions must not unwind into the native caller, so this handler catches them and passes
    /// them on. Each Od error type goes to throw_native_OdError. Any other exception goes to
    /// throw_native_exception_string as its ToString text. Every void handler below uses the same
    /// pattern.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// drawableType, isPersistent, gsNode and the other drawable handlers cast this to OdGiDrawable
    /// before making the call. Casting does not stop virtual dispatch, so a subclass override still
    /// runs. The cast only decides which declaration is named. The result is cast to int to cross
    /// back into native code.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// A value-returning handler cannot simply fall out of a catch block. So this one wraps the
    /// call in a Func, passes the error to native code the same way the void handlers do, and then
    /// rethrows with throw e. The same pattern is used in getAttr and getDynamicAttributesKeyData.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      global::System.Func<global::System.IntPtr> res = delegate
      {
        try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}};return res();
    }

    /// <summary>
    /// setGsNode wraps the native cache pointer without ownership before calling the drawable's
    /// setGsNode. Errors are passed to native code with the same catch chain as copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// subViewportDraw calls this.subViewportDraw directly, not through the OdGiDrawable cast. The
    /// viewport-draw wrapper it passes in does not own the native object.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// subViewportDrawLogicalFlags and subRegenSupportFlags return their uint flags unchanged.
    /// Neither handler has a catch block.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// owningModel and the entity and attribute handlers that follow cast this to
    /// OdDAI_OdDAIObjectSDAI. The call still dispatches to any subclass override.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// The entity-definition overloads of isInstanceOf and isKindOf wrap entityDef without
    /// ownership. The string overloads pass entityName straight through.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// getAttr returns the handle of the OdRxValue that the override produced. After a caught
    /// error, this handler passes the error to native code and then rethrows it, the same way the
    /// id handler does.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      global::System.Func<global::System.IntPtr> res = delegate
      {
        try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}};return res();
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike the other handlers, this one passes true as the second GetRXObject argument when it
    /// wraps the attribute pointer. putAttr__SWIG_1 does the same for the explicit attribute.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// setInverseCounterParts and resetInverseCounterParts take no arguments. They call the managed
    /// method and pass any exception to native code.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// putAttr wraps val with cMemoryOwn set to false, so disposing that temporary OdRxValue does
    /// not free the value that native code passed in.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// This handler serves the putAttr overload that takes an OdDAI_ExplicitAttribute, slot 23. The
    /// name-based overload is handled by the slot 22 handler above.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// comparedToLateImpl casts the result of the managed comparison to int so it can be returned
    /// across the callback boundary. This handler has no exception forwarding.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// copyFromLateImpl wraps otherInstance without ownership before calling the override. Errors
    /// reach native code the same way as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// copyFromEarlyImpl returns the override's bool directly and has no catch block, unlike
    /// copyFromLateImpl.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// getDynamicAttributesKeyData returns the native handle of the key collection that the
    /// override built. Its getCPtr turns a null collection into a zero pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      global::System.Func<global::System.IntPtr> res = delegate
      {
        try { return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e;} catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;}};return res();
    }

    // Method signatures generated by SWIG
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { }; 
    /// <summary>
    /// Each swigMethodTypesN lists the exact parameter types that SwigDerivedClassHasMethod matches
    /// for slot N. The arrays may appear in any order, because each one is looked up only by its
    /// index. Changing an overridable method's signature requires updating its array, or overrides
    /// of that method will no longer be detected.
    /// </summary>
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) }; 
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) }; 
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) }; 
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) }; 
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) }; 
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) }; 
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) }; 
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { }; 
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) }; 
    /// <summary>
    /// Slot 23 uses {OdDAI_ExplicitAttribute, OdRxValue} and slot 22 uses {string, OdRxValue}.
    /// These two arrays keep the two putAttr overloads apart, so each one registers its own
    /// delegate.
    /// </summary>
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) }; 
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { }; 
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) }; 
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { }; 
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) }; 
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { }; 
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { }; 
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { }; 
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) }; 
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { }; 
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) }; 
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { }; 
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) }; 
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { }; 
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { }; 
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) }; 
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) }; 
    #endregion
  }
}
