/*
 * Wraps a native diameter-size object of the domain model so that C# code can create it, cast to
 * it, read and set its geometry type, and work with its attributes through the native entry points
 * in DOMAINMODEL_GlobalsPINVOKE. Calls go in two directions. Public methods hand the wrapped
 * pointer to a native function and rethrow any exception the native side left pending. When a C#
 * subclass overrides a virtual method, the constructor registers a delegate for it, so native code
 * calls back into C# through the private SwigDirectorMethod helpers. Those helpers turn C#
 * exceptions back into native errors. One reflection check, SwigDerivedClassHasMethod, drives both
 * directions, so each direction agrees on which methods are overridden.
 */
namespace QUALENIX.Step.DOMAINMODEL {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Derives from Domainmodel_DimensionalSize. The base receives an upcast pointer, while this
    /// class keeps its own pointer typed for the Domainmodel_DiameterSize entry points.
    /// </summary>
    public class Domainmodel_DiameterSize : QUALENIX.Step.DOMAINMODEL.Domainmodel_DimensionalSize {
    /// <summary>
    /// Raw native pointer for this wrapper. Every instance entry point in this class receives it.
    /// Dispose sets it to IntPtr.Zero once the wrapper is released, and a second Dispose checks for
    /// that value and does nothing.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Callback signatures handed to native code, one per overridable virtual method. Native
    /// objects cross as IntPtr and are wrapped again on the C# side. Strings stay strings. Booleans
    /// are returned as bool after a byte round-trip in the helpers.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DiameterSize_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DiameterSize_1();
    public delegate void SwigDelegateDomainmodel_DiameterSize_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_DiameterSize_3();
    public delegate bool SwigDelegateDomainmodel_DiameterSize_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DiameterSize_5();
    public delegate void SwigDelegateDomainmodel_DiameterSize_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DiameterSize_7();
    public delegate void SwigDelegateDomainmodel_DiameterSize_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_DiameterSize_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_DiameterSize_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DiameterSize_11();
    public delegate bool SwigDelegateDomainmodel_DiameterSize_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_DiameterSize_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_DiameterSize_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_DiameterSize_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DiameterSize_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DiameterSize_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_DiameterSize_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_DiameterSize_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_DiameterSize_20();
    public delegate void SwigDelegateDomainmodel_DiameterSize_21();
    public delegate bool SwigDelegateDomainmodel_DiameterSize_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_DiameterSize_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_DiameterSize_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_DiameterSize_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_DiameterSize_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_DiameterSize_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_DiameterSize_28();
    /// <summary>
    /// One field per callback signature, with the same index. A field stays null unless the runtime
    /// type overrides the matching method. Holding the delegates here keeps them reachable for as
    /// long as this wrapper is, because native code only holds the function pointers made from
    /// them.
    /// </summary>
    private SwigDelegateDomainmodel_DiameterSize_0 swigDelegate0;
    private SwigDelegateDomainmodel_DiameterSize_1 swigDelegate1;
    private SwigDelegateDomainmodel_DiameterSize_2 swigDelegate2;
    private SwigDelegateDomainmodel_DiameterSize_3 swigDelegate3;
    private SwigDelegateDomainmodel_DiameterSize_4 swigDelegate4;
    private SwigDelegateDomainmodel_DiameterSize_5 swigDelegate5;
    private SwigDelegateDomainmodel_DiameterSize_6 swigDelegate6;
    private SwigDelegateDomainmodel_DiameterSize_7 swigDelegate7;
    private SwigDelegateDomainmodel_DiameterSize_8 swigDelegate8;
    private SwigDelegateDomainmodel_DiameterSize_9 swigDelegate9;
    private SwigDelegateDomainmodel_DiameterSize_10 swigDelegate10;
    private SwigDelegateDomainmodel_DiameterSize_11 swigDelegate11;
    private SwigDelegateDomainmodel_DiameterSize_12 swigDelegate12;
    private SwigDelegateDomainmodel_DiameterSize_13 swigDelegate13;
    private SwigDelegateDomainmodel_DiameterSize_14 swigDelegate14;
    private SwigDelegateDomainmodel_DiameterSize_15 swigDelegate15;
    private SwigDelegateDomainmodel_DiameterSize_16 swigDelegate16;
    private SwigDelegateDomainmodel_DiameterSize_17 swigDelegate17;
    private SwigDelegateDomainmodel_DiameterSize_18 swigDelegate18;
    private SwigDelegateDomainmodel_DiameterSize_19 swigDelegate19;
    private SwigDelegateDomainmodel_DiameterSize_20 swigDelegate20;
    private SwigDelegateDomainmodel_DiameterSize_21 swigDelegate21;
    private SwigDelegateDomainmodel_DiameterSize_22 swigDelegate22;
    private SwigDelegateDomainmodel_DiameterSize_23 swigDelegate23;
    private SwigDelegateDomainmodel_DiameterSize_24 swigDelegate24;
    private SwigDelegateDomainmodel_DiameterSize_25 swigDelegate25;
    private SwigDelegateDomainmodel_DiameterSize_26 swigDelegate26;
    private SwigDelegateDomainmodel_DiameterSize_27 swigDelegate27;
    private SwigDelegateDomainmodel_DiameterSize_28 swigDelegate28;

    /// <summary>
    /// Parameter type lists for the reflection lookup. Index N belongs to callback N and to its
    /// SwigDirectorMethod helper. Overloads share a name and differ only by these lists: 12 and 13
    /// both name isInstanceOf, one with string and one with OdDAI_Entity. Changing a list changes
    /// which overload the override check inspects.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
    private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
    private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  private object locker = new object();



    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
    /// object. The base gets the pointer after the native upcast, and swigCPtr keeps the original,
    /// so each level calls its own entry points with the right pointer.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Domainmodel_DiameterSize(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives native calls the pointer of a wrapper. A null wrapper becomes a HandleRef to
    /// IntPtr.Zero, so passing null to any method that takes a Domainmodel_DiameterSize sends a
    /// null pointer instead of throwing here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_DiameterSize obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the instance, so two threads disposing the same wrapper cannot both
    /// reach the delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Ownership is cleared before the native delete, so even if the delete throws, no later
          // call can try to delete the same object again.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DiameterSize(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the memory. A borrowed wrapper
          // therefore also stops pointing at the native object.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base is always disposed, including when the handle was already zero, so the base can
        // release its own upcast pointer.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static descriptor of the native class, fetched with no instance needed. It is wrapped with
    /// the same second argument, false, that isA and queryX use. createObject and cast pass true in
    /// that position.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_desc(), false, true);
      // Native code cannot throw across the boundary, so it records a pending exception. Checking
      // right after each call turns that record into a C# exception before the result is used.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses between two native entries. When a subclass overrides isA, a plain virtual native
    /// call would be routed back to that override through the registered callback. The explicit
    /// entry is used in that case, so a subclass calling base.isA() reaches the native
    /// implementation and not itself again.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_isASwigExplicitDomainmodel_DiameterSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Follows the same two-way choice as isA, using the OdRxClass parameter list. A null
    /// protocolClass is passed on as a zero pointer through OdRxClass.getCPtr.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_queryXSwigExplicitDomainmodel_DiameterSize(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static native setup for an entity definition. No wrapper instance is involved. Only the
    /// entity pointer is passed, so a null entity reaches native code as a zero pointer.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native object inside the given model and wraps it with true as the second
    /// argument, the same value cast uses. The overload without parameters calls a separate native
    /// entry.
    /// </summary>
    public static Domainmodel_DiameterSize createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_DiameterSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DiameterSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native cast of any OdRxObject to this type, wrapped through the same helper as createObject.
    /// A null pObj goes to native code as a zero pointer.
    /// </summary>
    public static Domainmodel_DiameterSize cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_DiameterSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DiameterSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native side returns a plain int, and C# casts it to the enum without checking it. An int
    /// with no matching member still comes back as an enum value, and no exception is raised here.
    /// </summary>
    public Domainmodel_DiameterTypeEnum getGeometryType() {
      int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_getGeometryType(swigCPtr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (Domainmodel_DiameterTypeEnum)ret;
    }

    /// <summary>
    /// Sends the enum as its underlying int. Any range check happens only on the native side, and a
    /// rejected value only shows up through the pending exception check.
    /// </summary>
    public void setGeometryType(Domainmodel_DiameterTypeEnum GeometryType) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_setGeometryType(swigCPtr, (int)GeometryType);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new native object owned by this wrapper, then checks for a native failure before
    /// wiring callbacks. If creation failed, no callbacks are registered. Callbacks are connected
    /// before the delegates are handed to DelegateHolder, so the held fields are already filled.
    /// The final line asks the memory manager for its current transaction.
    /// </summary>
    public Domainmodel_DiameterSize() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DiameterSize(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // The result is wrapped without ownership (false), and as in the other overrides a pending
      // native exception is rethrown after the native call.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_getAttrSwigExplicitDomainmodel_DiameterSize(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same choice as isA, using the empty parameter list in swigMethodTypes16. Only a
    /// parameterless getInstanceType override switches to the explicit native entry.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_getInstanceTypeSwigExplicitDomainmodel_DiameterSize(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Checks overrides against swigMethodTypes22, the (string, OdRxValue) parameter list. An
    /// override of only the OdDAI_ExplicitAttribute overload does not switch this call to the
    /// explicit entry. The value goes across as its own native pointer.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_putAttrSwigExplicitDomainmodel_DiameterSize(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the string overload list, swigMethodTypes18. An override taking OdDAI_Attribute is
    /// checked separately, against list 19, when callbacks are connected.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_testAttrSwigExplicitDomainmodel_DiameterSize(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Has no return value, so the pending exception check is the only way a native failure to
    /// unset the attribute reaches the caller.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) 
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_unsetAttrSwigExplicitDomainmodel_DiameterSize(swigCPtr, explicitAttrName); 
      else 
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks native code for the class name of any native pointer. It is static and takes a raw
    /// IntPtr, so it can run before a wrapper of the right type exists.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without a model. It uses a different native entry from createObject(model) and
    /// wraps the result in the same way.
    /// </summary>
    public static Domainmodel_DiameterSize createObject() {
      Domainmodel_DiameterSize ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DiameterSize>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Registers callbacks only for methods the runtime type overrides. For an object of exactly this
  /// class every check is false, all 29 delegates stay null, and native code keeps its own
  /// implementations.
  /// </summary>
  private void SwigDirectorConnect() {

    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DiameterSize_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DiameterSize_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DiameterSize_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DiameterSize_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DiameterSize_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DiameterSize_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DiameterSize_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DiameterSize_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DiameterSize_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DiameterSize_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DiameterSize_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DiameterSize_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr are each checked twice, once per overload.
    // Overriding one overload registers only that overload's callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DiameterSize_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DiameterSize_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DiameterSize_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DiameterSize_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DiameterSize_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DiameterSize_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DiameterSize_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DiameterSize_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DiameterSize_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DiameterSize_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DiameterSize_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DiameterSize_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DiameterSize_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DiameterSize_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DiameterSize_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DiameterSize_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DiameterSize_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Passes all 29 slots in index order, including the null ones. The order must match the
    // callback indices, because native code matches them by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DiameterSize_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with the exact parameter types, whether public or not.
  /// It reports true only when the declaring type is a strict subclass. A method declared in this
  /// class itself fails IsSubclassOf, so for a plain Domainmodel_DiameterSize the answer is false.
  /// For a subclass that overrides isA, the declaring type is that subclass, so the answer is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DiameterSize));
  }

  /// <summary>
  /// Called from native code. It wraps the incoming class pointer, makes the virtual queryX call,
  /// which lands in the override, and returns the raw pointer of the result. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxClass that the override reports. It has no exception
  /// translation, unlike the void callbacks.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not unwind through native frames, so each one is handed to native code instead
  /// of propagating. The more specific OdError types come first because a catch clause matches the
  /// first compatible type. Any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casting this to OdGiDrawable does not change virtual dispatch, so the call still reaches the
  /// subclass override. The result is converted to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
    return ret;
  }

  /// <summary>
  /// Boolean results travel as a byte of 1 or 0 and are turned back into bool by comparing against
  /// zero. The same pattern appears in every bool callback below.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    byte ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent() ? (byte)1 : (byte)0;
    return ret != 0;
  }

  /// <summary>
  /// The try block sits inside an immediately invoked Func, so a value can be returned from it.
  /// After the error is reported to native code, the exception is thrown again, so every path of
  /// the lambda ends in a return or a throw.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func<global::System.IntPtr>(() => {
      try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } ).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to the setGsNode override. Failures are
  /// reported to native code the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever cache the gsNode override returns. A null result becomes
  /// IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw context with false as the second argument and passes it to the
  /// subViewportDraw override. Exceptions are translated like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the flags computed by the override unchanged. The viewport argument is wrapped the
  /// same way as in the subViewportDraw callback.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
    return ret;
  }

  /// <summary>
  /// Returns the override's flag value as an unsigned int, with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Returns the pointer of the model that the override reports. A null model becomes IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload, matched to callback slot 12. The entity name is passed through as a string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    byte ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName) ? (byte)1 : (byte)0;
    return ret != 0;
  }

  /// <summary>
  /// Entity-definition overload, matched to slot 13. The native pointer is wrapped as OdDAI_Entity
  /// before the override is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    byte ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false)) ? (byte)1 : (byte)0;
    return ret != 0;
  }

  /// <summary>
  /// String overload of isKindOf, matched to slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    byte ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName) ? (byte)1 : (byte)0;
    return ret != 0;
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, matched to slot 15, using the same wrapping as
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    byte ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false)) ? (byte)1 : (byte)0;
    return ret != 0;
  }

  /// <summary>
  /// Calls the getInstanceType override through the cast and returns the entity handle. IntPtr.Zero
  /// comes back if that override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func wrapper as the id callback, because a value must be returned from inside
  /// the try. The OdRxValue produced by the override is passed back as its raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<global::System.IntPtr>(() => {
      try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } ).Invoke();
  }

  /// <summary>
  /// String overload, matched to slot 18, the same list the public testAttr uses to decide on the
  /// explicit entry.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    byte ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName) ? (byte)1 : (byte)0;
    return ret != 0;
  }

  /// <summary>
  /// Attribute overload, matched to slot 19. Unlike most callbacks, it wraps the incoming pointer
  /// with true as the second argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    byte ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true)) ? (byte)1 : (byte)0;
    return ret != 0;
  }

  /// <summary>
  /// Has no arguments and no result. Its only job beyond the call is to report any C# failure to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same exception translation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in an OdRxValue with false as the second argument, then calls
  /// the putAttr override. That override's own putAttr call picks the explicit native entry.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    byte ret = this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)) ? (byte)1 : (byte)0;
    return ret != 0;
  }

  /// <summary>
  /// Attribute overload, matched to slot 23. The attribute pointer is wrapped with true, while the
  /// value is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    byte ret = this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)) ? (byte)1 : (byte)0;
    return ret != 0;
  }

  /// <summary>
  /// Forwards to the unsetAttr override. The public unsetAttr in this class chooses the explicit
  /// native entry, because the override check succeeds for this list.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's comparison result converted to int. No exception translation is done
  /// here.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    int ret = (int)(this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false)));
    return ret;
  }

  /// <summary>
  /// Wraps the other instance and calls the copyFromLateImpl override, reporting any failure to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns whether the copyFromEarlyImpl override reported success, using the byte round-trip for
  /// the bool.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    byte ret = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false)) ? (byte)1 : (byte)0;
    return ret != 0;
  }

  /// <summary>
  /// Uses the same Func wrapper as the id and getAttr callbacks. It returns the handle of the key
  /// collection from the override, or IntPtr.Zero when the override returns null.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<global::System.IntPtr>(() => {
      try {
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } ).Invoke();
  }

  }

}
