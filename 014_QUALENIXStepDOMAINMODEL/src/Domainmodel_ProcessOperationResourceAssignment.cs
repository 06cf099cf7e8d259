/*
 * Wraps a native process-operation resource assignment object so managed code can use it. Each
 * wrapper holds a HandleRef to the native object, and every call goes through
 * DOMAINMODEL_GlobalsPINVOKE, then rethrows any error the native side left pending. Static
 * factories (desc, createObject, cast) and the attribute accessors return managed wrappers; the
 * ownership flag passed to each wrapper decides whether disposing it deletes native memory.
 * Overridable members such as isA, queryX and the attribute methods call an explicit native entry
 * point when a managed subclass overrides them. The parameterless constructor builds the native
 * object first and then connects director delegates, so native virtual calls can reach managed
 * overrides.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL
{

using static Helpers;
/// <summary>
/// The base class receives its own upcast pointer through the constructor, while this class keeps
/// the pointer for the derived native type in swigCPtr, so each level of the hierarchy releases
/// only its own handle.
/// </summary>
public class Domainmodel_ProcessOperationResourceAssignment  : Domainmodel_OdDOMAINMODELInstance { 

        /// <summary>
        /// Wraps an existing native pointer. The base gets the result of the upcast call, because
        /// the native base part may sit at a different address, while swigCPtr keeps the pointer
        /// exactly as passed in. When cMemoryOwn is true, Dispose deletes the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Domainmodel_ProcessOperationResourceAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
              // HandleRef ties the pointer to this wrapper, so the garbage collector cannot
              // collect the wrapper while a native call that uses the pointer is still running.
              swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper becomes a HandleRef with IntPtr.Zero, so callers can pass null straight
        /// into native calls without checking first.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_ProcessOperationResourceAssignment obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}
 /// <summary>
 /// Pointer to the native object as this derived type. Dispose sets it to IntPtr.Zero, and every
 /// forwarding method passes it unchanged to native code.
 /// </summary>
 private HandleRef swigCPtr;
 private object locker = new object();

        /// <summary>
        /// Deletes the native object only if the handle is still set and this wrapper owns it.
        /// Because swigCMemOwn is cleared before the delete and the handle is zeroed afterwards, a
        /// second Dispose skips this level's cleanup and only reaches the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                  if (swigCMemOwn) {
                    // Ownership is cleared before the native delete, so even if the delete throws,
                    // a later Dispose cannot try to delete the same object again.
                    swigCMemOwn = false;
                    DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProcessOperationResourceAssignment(swigCPtr);
                  }
                  // The handle is cleared even when the memory was not owned, so a non-owning
                  // wrapper also stops pointing at the native object.
                  swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base releases its own upcast handle only after this level has finished, and
                // still inside the same lock.
                base.Dispose(disposing);
            }
        }

	/// <summary>
	/// Returns the native runtime class descriptor for this type. It needs no instance, so it can
	/// be called before any object exists.
	/// </summary>
	public static OdRxClass desc()
	{
	    OdRxClass ret = GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_desc(), false, true);
	     // The native layer records an error as a pending exception instead of throwing it across
	     // the boundary. This check rethrows it in managed code before the result is used, and
	     // each forwarding method below repeats the same check.
	     if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  return ret;
}

	
	/// <summary>
	/// When a subclass overrides isA, the explicit native entry point is used. That runs the native
	/// implementation directly instead of dispatching through the director back into the managed
	/// override. Without an override, the normal virtual entry point is called.
	/// </summary>
	public override OdRxClass isA() {
	    OdRxClass ret = GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_isASwigExplicitDomainmodel_ProcessOperationResourceAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_isA(swigCPtr), false, true);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

/// <summary>
/// Uses the same override test as isA. A null protocolClass reaches native code as a zero pointer
/// through OdRxClass.getCPtr.
/// </summary>
public override OdRxObject queryX(OdRxClass protocolClass) {
	    OdRxObject ret = GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_queryXSwigExplicitDomainmodel_ProcessOperationResourceAssignment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	
	/// <summary>
	/// Passes an entity definition to the native initialiser for this type. It is static and takes
	/// no instance, so it works on the entity description rather than on an object.
	/// </summary>
	public static void initEntity(OdDAI_Entity entity)
	{
	    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_initEntity(OdDAI_Entity.getCPtr(entity));
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

	/// <summary>
	/// Creates a new instance inside the given model through the model-taking native factory (the
	/// __SWIG_0 entry point). The parameterless createObject further down uses __SWIG_1.
	/// </summary>
	public static Domainmodel_ProcessOperationResourceAssignment createObject(OdDAI_Model model)
	{
	    Domainmodel_ProcessOperationResourceAssignment ret = GetRXObject<Domainmodel_ProcessOperationResourceAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	/// <summary>
	/// Passes pObj's pointer to the native cast and wraps whatever pointer comes back as this type.
	/// Check the result before using it.
	/// </summary>
	public static Domainmodel_ProcessOperationResourceAssignment cast(OdRxObject pObj)
	{
	    Domainmodel_ProcessOperationResourceAssignment ret = GetRXObject<Domainmodel_ProcessOperationResourceAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_cast(OdRxObject.getCPtr(pObj)), true, true);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	
	/// <summary>
	/// The select value is wrapped with ownership true, so disposing the returned
	/// Domainmodel_IdentifierSelect deletes the native value it holds.
	/// </summary>
	public Domainmodel_IdentifierSelect Id()
	{
	    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_Id(swigCPtr), true);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	
	/// <summary>
	/// Same pattern as Id: the descriptor select is returned in a wrapper that owns its native
	/// value.
	/// </summary>
	public Domainmodel_DescriptorSelect Description()
	{
	    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_Description(swigCPtr), true);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
}

	
	/// <summary>
	/// Fills a collection supplied by the caller instead of returning one. It passes the raw Handle
	/// rather than the HandleRef, so the caller has to keep ClassifiedAs referenced until the call
	/// returns.
	/// </summary>
	public void getClassifiedAs(OdDAIObjectIds ClassifiedAs)
	{
	    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

	
	/// <summary>
	/// Returns the set itself instead of copying ids into a caller's collection as getClassifiedAs
	/// does.
	/// </summary>
	public OdDAI_SetOfOdDAIObjectId classifiedAs()
	{
	    // The returned set is wrapped without ownership and reflects the instance's own data.
	    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_classifiedAs(swigCPtr), false);
	  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
}

	
	/// <summary>
	/// Returns the select that holds the assigned resource, owned by the returned wrapper, as with
	/// Id and Description.
	/// </summary>
	public Domainmodel_ProcessOperationResourceAssignmentSelect AssignedResource()
	{
	    Domainmodel_ProcessOperationResourceAssignmentSelect ret = new Domainmodel_ProcessOperationResourceAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_AssignedResource(swigCPtr), true);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	
	/// <summary>
	/// The id is wrapped with ownership false, so disposing the returned OdDAIObjectId leaves the
	/// native id untouched.
	/// </summary>
	public OdDAIObjectId getAssignedTo()
	{
	    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_getAssignedTo(swigCPtr), false);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	/// <summary>
	/// Writes the id through its HandleRef. A null argument reaches native code as a zero pointer.
	/// </summary>
	public void setAssignedTo(OdDAIObjectId AssignedTo)
	{
	    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_setAssignedTo(swigCPtr, OdDAIObjectId.getCPtr(AssignedTo));
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

	
	/// <summary>
	/// Same pattern as getAssignedTo: a non-owning wrapper around the native placement id.
	/// </summary>
	public OdDAIObjectId getPlacement()
	{
	    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_getPlacement(swigCPtr), false);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	/// <summary>
	/// Writes the placement id. setAssignedTo passes its argument in the same way.
	/// </summary>
	public void setPlacement(OdDAIObjectId Placement)
	{
	    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_setPlacement(swigCPtr, OdDAIObjectId.getCPtr(Placement));
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

	
	/// <summary>
	/// The multilingual string select comes back in a wrapper with ownership true, so its Dispose
	/// deletes the native value.
	/// </summary>
	public Domainmodel_MultiLingualStringSelect Reason()
	{
	    Domainmodel_MultiLingualStringSelect ret = new Domainmodel_MultiLingualStringSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_Reason(swigCPtr), true);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	
	/// <summary>
	/// Unlike the id getters, the boolean is wrapped with ownership true, so the returned
	/// OdDAI_Boolean releases its native value when disposed.
	/// </summary>
	public OdDAI_Boolean getReferenceTool()
	{
	    OdDAI_Boolean ret = new OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_getReferenceTool(swigCPtr), true);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	/// <summary>
	/// Passes the boolean by HandleRef, which keeps ReferenceTool alive for the length of the
	/// native call.
	/// </summary>
	public void setReferenceTool(OdDAI_Boolean ReferenceTool)
	{
	    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_setReferenceTool(swigCPtr, OdDAI_Boolean.getCPtr(ReferenceTool));
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
}

	
  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending-exception check comes first,
  /// because SwigDirectorConnect needs a valid swigCPtr to register callbacks on.
  /// </summary>
  public Domainmodel_ProcessOperationResourceAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProcessOperationResourceAssignment(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Registers managed overrides with the new native object, so its virtual calls can reach
      // subclass code from then on. It runs after the this(...) call, which has already set
      // swigCPtr.
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager memMgr = MemoryManager.GetMemoryManager();
      memMgr.GetCurrentTransaction();
  }

	
	/// <summary>
	/// Reads an attribute by name. The OdRxValue is wrapped with ownership false, so disposing it
	/// does not delete the native value. When a subclass overrides getAttr, the explicit entry
	/// point is called.
	/// </summary>
	public override OdRxValue getAttr(string attrName)
	{
	    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_getAttrSwigExplicitDomainmodel_ProcessOperationResourceAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_getAttr(swigCPtr, attrName), false);
	  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	
	/// <summary>
	/// Returns the entity definition of this instance, using the same override test as isA.
	/// </summary>
	public override OdDAI_Entity getInstanceType()
	{
	    OdDAI_Entity ret = GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_getInstanceTypeSwigExplicitDomainmodel_ProcessOperationResourceAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_getInstanceType(swigCPtr), false, true);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	/// <summary>
	/// Returns the native success flag for writing the named attribute. The value is passed by
	/// HandleRef and is not copied on the managed side.
	/// </summary>
	public override bool putAttr(string explicitAttrName, OdRxValue val)
	{
	    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_putAttrSwigExplicitDomainmodel_ProcessOperationResourceAssignment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	
	/// <summary>
	/// Reports whether the named attribute is set, choosing between explicit and virtual entry
	/// points like the other overridable members.
	/// </summary>
	public override bool testAttr(string explicitAttrName)
	{
	    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_testAttrSwigExplicitDomainmodel_ProcessOperationResourceAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_testAttr(swigCPtr, explicitAttrName);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	
	/// <summary>
	/// Written as if/else instead of the ternary used elsewhere, because there is no result to
	/// assign. The override test still decides which native entry point runs.
	/// </summary>
	public override void unsetAttr(string explicitAttrName)
	{
	  if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
	    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_unsetAttrSwigExplicitDomainmodel_ProcessOperationResourceAssignment(swigCPtr, explicitAttrName);
	  else
	    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_unsetAttr(swigCPtr, explicitAttrName);
	  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Hides the base's static method of the same name with new. Static methods are not virtual, so
	/// callers must name this class to reach this version.
	/// </summary>
	protected new static string getRealClassName(IntPtr ptr) {
	    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_getRealClassName(ptr);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	/// <summary>
	/// Hides the base's parameterless createObject. A call through the base type runs the base
	/// version, not this one.
	/// </summary>
	public new static Domainmodel_ProcessOperationResourceAssignment createObject()
	{
	    Domainmodel_ProcessOperationResourceAssignment ret = GetRXObject<Domainmodel_ProcessOperationResourceAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_createObject__SWIG_1(), true, true);
	    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

  /// <summary>
  /// Each delegate mirrors one native virtual method: managed objects are lowered to IntPtr, and
  /// strings and primitive types pass as they are. The numeric suffix is the slot index, which
  /// lines up with swigMethodTypesN and with the argument position in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationResourceAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationResourceAssignment_1();
  public delegate void SwigDelegateDomainmodel_ProcessOperationResourceAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProcessOperationResourceAssignment_3();
  public delegate bool SwigDelegateDomainmodel_ProcessOperationResourceAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationResourceAssignment_5();
  public delegate void SwigDelegateDomainmodel_ProcessOperationResourceAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationResourceAssignment_7();
  public delegate void SwigDelegateDomainmodel_ProcessOperationResourceAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProcessOperationResourceAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProcessOperationResourceAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationResourceAssignment_11();
  public delegate bool SwigDelegateDomainmodel_ProcessOperationResourceAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationResourceAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationResourceAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationResourceAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationResourceAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationResourceAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationResourceAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationResourceAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProcessOperationResourceAssignment_20();
  public delegate void SwigDelegateDomainmodel_ProcessOperationResourceAssignment_21();
  public delegate bool SwigDelegateDomainmodel_ProcessOperationResourceAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationResourceAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProcessOperationResourceAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProcessOperationResourceAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProcessOperationResourceAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProcessOperationResourceAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ProcessOperationResourceAssignment_28();
  /// <summary>
  /// One field per slot. A field stays null when no subclass overrides the matching method. Holding
  /// the delegates in fields keeps them referenced for as long as this wrapper lives, while native
  /// code holds only function pointers to them.
  /// </summary>
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_0 swigDelegate0;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_1 swigDelegate1;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_2 swigDelegate2;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_3 swigDelegate3;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_4 swigDelegate4;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_5 swigDelegate5;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_6 swigDelegate6;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_7 swigDelegate7;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_8 swigDelegate8;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_9 swigDelegate9;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_10 swigDelegate10;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_11 swigDelegate11;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_12 swigDelegate12;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_13 swigDelegate13;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_14 swigDelegate14;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_15 swigDelegate15;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_16 swigDelegate16;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_17 swigDelegate17;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_18 swigDelegate18;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_19 swigDelegate19;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_20 swigDelegate20;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_21 swigDelegate21;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_22 swigDelegate22;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_23 swigDelegate23;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_24 swigDelegate24;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_25 swigDelegate25;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_26 swigDelegate26;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_27 swigDelegate27;
  SwigDelegateDomainmodel_ProcessOperationResourceAssignment_28 swigDelegate28;

  /// <summary>
  /// Creates a delegate only for methods a subclass actually overrides, then hands all 29 slots to
  /// native code in a single call. Because native code identifies each callback by its argument
  /// position, the order of the arguments in the final call must match the slot numbers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity), so each gets its own slot and delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way as isInstanceOf, into slots 14 and 15.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_18(SwigDirectorMethodtestAttr);
    // The second testAttr overload takes an OdDAI_Attribute. It has its own slot 19, separate from
    // the string overload in slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_22(SwigDirectorMethodputAttr);
    // The putAttr overload that takes an OdDAI_ExplicitAttribute gets slot 23; the string-named
    // overload is slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProcessOperationResourceAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Null delegates are passed as they are, so native code receives one entry per slot whether or
    // not it is overridden.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProcessOperationResourceAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Uses reflection on the runtime type to find the method with this exact name and parameter
  /// types, then reports whether it is declared in a proper subclass. Example: on a plain instance,
  /// isA is declared in this class, and IsSubclassOf of the same type is false, so the result is
  /// false. For a subclass that overrides isA, DeclaringType is that subclass and the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProcessOperationResourceAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer, runs the managed queryX (which may be
  /// an override), and returns the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor chosen by the managed isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Turns managed exceptions into native errors, so they reach the native caller instead of
  /// crossing the boundary as managed exceptions. The three OdError kinds go to
  /// throw_native_OdError, and any other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int so it matches the int return of the slot 3 delegate.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The cast to OdGiDrawable selects that type's isPersistent for the native caller.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return (bool)((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Wrapped in an immediately invoked Func so the try block can return a value, while each catch
  /// must still end in a throw to satisfy the compiler. The native error is raised first, and the
  /// managed rethrow happens only if control comes back.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
   return new System.Func<IntPtr>(() => {try {HandleRef result = OdDbStub.getCPtr(((OdGiDrawable)this).id()); return result.Handle; } 
   catch(OdEdEmptyInput err) {DOMAINMODEL_Globals.throw_native_OdError(err);throw err;} 
      catch(OdEdOtherInput err) {DOMAINMODEL_Globals.throw_native_OdError(err);throw err;} 
      catch(OdError err) {DOMAINMODEL_Globals.throw_native_OdError(err);throw err;} 
      catch(System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;} }).Invoke();
  }

  /// <summary>
  /// Uses the same catch sequence as the copyFrom callback, around the managed setGsNode call.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache object reported by the managed gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Gives the managed subViewportDraw a wrapper around the native viewport-draw pointer and
  /// converts any exception it throws into a native error.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags are cast to uint to match the unsigned return of the slot 9 delegate.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)((OdGiDrawable)this).subViewportDrawLogicalFlags(GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the managed regen support flags as uint for the slot 10 callback.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI selects that type's owningModel. The model's raw pointer is
  /// returned.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Entity name overload of isInstanceOf. The string arrives already marshaled by the delegate.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return (bool)((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: the native pointer is wrapped before the managed isInstanceOf is
  /// called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return (bool)((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name overload of isKindOf, handled like the isInstanceOf name overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return (bool)((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, matching slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return (bool)((OdDAI_OdDAIObjectSDAI)this).isKindOf(GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition from the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same invoked-Func pattern as the id callback, so getAttr can return a pointer while
  /// every catch still rethrows after raising the native error.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
   return new System.Func<IntPtr>(() => {try {HandleRef result = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return result.Handle; } 
   catch(OdEdEmptyInput err) {DOMAINMODEL_Globals.throw_native_OdError(err);throw err;} 
      catch(OdEdOtherInput err) {DOMAINMODEL_Globals.throw_native_OdError(err);throw err;} 
      catch(OdError err) {DOMAINMODEL_Globals.throw_native_OdError(err);throw err;} 
      catch(System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;} }).Invoke();
  }

  /// <summary>
  /// String overload of testAttr, returned directly to the native caller.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return (bool)((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this wraps the attribute pointer with true as the second
  /// GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return (bool)((OdDAI_OdDAIObjectSDAI)this).testAttr(GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts and converts any exception into a native error with
  /// the usual catch sequence.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the setInverseCounterParts callback, with the same exception conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value is wrapped with ownership false, so disposing it inside an override does not delete
  /// the caller's native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return (bool)putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload: the attribute pointer is wrapped with true as the second
  /// argument, and the value is non-owning as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return (bool)putAttr(GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Exceptions from the managed unsetAttr are converted in the same way as in the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed comparison result as an int to the native caller.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and runs the managed copyFromLateImpl, converting any exception into
  /// a native error.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed copyFromEarlyImpl result as the native boolean.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return (bool)copyFromEarlyImpl(GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same invoked-Func pattern as the id and getAttr callbacks, returning the raw pointer of the
  /// key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
   return new System.Func<IntPtr>(() => {try {HandleRef result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return result.Handle; } 
   catch(OdEdEmptyInput err) {DOMAINMODEL_Globals.throw_native_OdError(err);throw err;} 
      catch(OdEdOtherInput err) {DOMAINMODEL_Globals.throw_native_OdError(err);throw err;} 
      catch(OdError err) {DOMAINMODEL_Globals.throw_native_OdError(err);throw err;} 
      catch(System.Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;} }).Invoke();
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookup, indexed like the delegate slots. An empty
  /// array selects the parameterless overload. They are static, so all instances share them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// string here versus OdDAI_Entity in the next list is what separates the two isInstanceOf
  /// overloads during the reflection lookup.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// The first parameter type is the only difference between this list and the next, and it tells
  /// the two putAttr overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  /// <summary>
  /// The last slot, 28, is the parameterless getDynamicAttributesKeyData lookup.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };

}
}
