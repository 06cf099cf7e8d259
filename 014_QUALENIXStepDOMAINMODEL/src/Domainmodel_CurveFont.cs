/*
 * Wraps a native curve-font instance in a managed class that C# code can use directly and can also
 * subclass. Outgoing calls go through DOMAINMODEL_GlobalsPINVOKE using the handle in swigCPtr.
 * After each native call, an exception the native side has recorded is rethrown as a managed one.
 * When a C# subclass overrides virtual members, the default constructor gives the native object
 * one delegate per overridden member, and native code calling those members comes back into
 * managed code through the private SwigDirectorMethod adapters. The overridable wrappers use the
 * same reflection test to choose between two native entry points, and Dispose deletes the native
 * object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// The ownership flag swigCMemOwn and the rest of the Dispose chain come from
    /// Domainmodel_OdDOMAINMODELInstance. This class adds only its own pointer view and its own
    /// native calls.
    /// </summary>
    public class Domainmodel_CurveFont : Domainmodel_OdDOMAINMODELInstance {
        /// <summary>
        /// Holds this class's own pointer to the native object, used as the first argument of every
        /// native call made here. HandleRef keeps this wrapper reachable until the P/Invoke call
        /// returns. The handle becomes zero after Dispose.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base class receives the pointer converted by Domainmodel_CurveFont_SWIGUpcast, while
        /// this level keeps the unconverted cPtr. Each level therefore passes its own pointer view
        /// to its own native functions. cMemoryOwn goes to the base and decides whether Dispose
        /// deletes the native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Domainmodel_CurveFont(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_SWIGUpcast(cPtr), cMemoryOwn) {
          swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass an instance to native code. A null argument becomes a zero
        /// handle, so native code receives a null pointer instead of a NullReferenceException being
        /// raised. A disposed instance also yields zero because Dispose resets swigCPtr.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Domainmodel_CurveFont obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Safe to call more than once. The first call that finds a non-zero handle does the
        /// cleanup for this level, and later calls skip straight to the base.
        /// </summary>
        protected override void Dispose(bool disposing) {
          // Locking on the instance keeps two threads from both seeing a non-zero handle and
          // deleting the same native object twice.
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              // A wrapper that does not own the native object, such as one built with cMemoryOwn
              // false, only forgets the pointer and never deletes it.
              if (swigCMemOwn) {
                // The flag is cleared before the delete call so that, if anything re-enters
                // Dispose during deletion, it cannot reach the delete a second time.
                swigCMemOwn = false;
                DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CurveFont(swigCPtr);
              }
              // Reset whether or not the object was owned, so that getCPtr and later Dispose calls
              // see the wrapper as empty.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // Runs for every call, including repeated ones, so the base class can release its own
            // pointer view under the same lock.
            base.Dispose(disposing);
          }
        }

  /// <summary>
  /// Static and needs no instance. It returns the native class descriptor for this type, and `new`
  /// hides the base class's static of the same name.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_desc(), false, true); ;
    // The native side cannot throw across the P/Invoke boundary, so it records a pending exception
    // instead. Every native call in this class is followed by this check, which turns that record
    // into a managed throw before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a C# subclass overrides isA (swigMethodTypes1), the explicit entry point is called. A
  /// `base.isA()` call from that override then reaches this class's native implementation instead
  /// of going back out through the delegate registered for isA. A plain instance uses the ordinary
  /// native call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_isASwigExplicitDomainmodel_CurveFont(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_isA(swigCPtr), false, true); ;
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same two-way choice as isA, keyed on swigMethodTypes0. protocolClass is passed as
  /// its native pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_queryXSwigExplicitDomainmodel_CurveFont(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); ;
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call that receives the entity definition's pointer. No wrapper instance is
  /// involved.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model and wraps the returned pointer. Unlike desc
  /// and isA, it passes true as the second argument to GetRXObject.
  /// </summary>
  public new static Domainmodel_CurveFont createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_CurveFont ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CurveFont>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); ;
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns for pObj. It uses the same GetRXObject
  /// arguments as createObject.
  /// </summary>
  public new static Domainmodel_CurveFont cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_CurveFont ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CurveFont>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); ;
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new Domainmodel_DescriptorSelect wrapper from the native result on every call, so two
  /// calls return two distinct managed objects.
  /// </summary>
  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_Name(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns (true). This is the constructor through
  /// which C# subclasses can override behaviour seen from native code.
  /// </summary>
  public Domainmodel_CurveFont() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CurveFont(), true) {
    // Checked before connecting, so a failed native construction throws here and no delegates are
    // registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after this(...) has set swigCPtr, because it passes that handle to native code
    // together with the delegates.
    SwigDirectorConnect();

    // Called only after SwigDirectorConnect has filled the delegate fields, so the delegates exist
    // when this instance is handed over. The next statement's result is discarded; only the effect
    // of the call is kept.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    { var _ = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction(); };
  }

  /// <summary>
  /// Overridable getter keyed on swigMethodTypes17. The returned native value is wrapped in a new
  /// OdRxValue with false as the second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue( SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_getAttrSwigExplicitDomainmodel_CurveFont(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_getAttr(swigCPtr, attrName), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable, keyed on swigMethodTypes16. It returns the entity definition wrapper obtained
  /// from the native pointer.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_getInstanceTypeSwigExplicitDomainmodel_CurveFont(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_getInstanceType(swigCPtr), false, true); ;
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable string-named setter keyed on swigMethodTypes22. The bool comes straight from the
  /// native call. The overload taking an explicit attribute object is not wrapped here and is
  /// reached only through delegate 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_putAttrSwigExplicitDomainmodel_CurveFont(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable, keyed on swigMethodTypes18. It asks the native side by attribute name and returns
  /// its bool unchanged.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_testAttrSwigExplicitDomainmodel_CurveFont(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_testAttr(swigCPtr, explicitAttrName); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable, keyed on swigMethodTypes24. It has no result, so only the pending-exception check
  /// follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_unsetAttrSwigExplicitDomainmodel_CurveFont(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static; it takes any raw pointer rather than an instance, and returns the name string reported
  /// by the native side.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_getRealClassName(ptr); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that creates the native object without a model argument. It is
  /// otherwise handled like the model overload.
  /// </summary>
  public new static Domainmodel_CurveFont createObject() {
    Domainmodel_CurveFont ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CurveFont>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_createObject__SWIG_1(), true, true); ;
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per native virtual slot, numbered like the swigMethodTypes arrays and the delegate
  /// types. A field is set only for members a subclass overrides. Keeping the delegates in fields
  /// keeps them reachable by the garbage collector while native code holds function pointers to
  /// them.
  /// </summary>
  private SwigDelegateDomainmodel_CurveFont_0 swigDelegate0;
  private SwigDelegateDomainmodel_CurveFont_1 swigDelegate1;
  private SwigDelegateDomainmodel_CurveFont_2 swigDelegate2;
  private SwigDelegateDomainmodel_CurveFont_3 swigDelegate3;
  private SwigDelegateDomainmodel_CurveFont_4 swigDelegate4;
  private SwigDelegateDomainmodel_CurveFont_5 swigDelegate5;
  private SwigDelegateDomainmodel_CurveFont_6 swigDelegate6;
  private SwigDelegateDomainmodel_CurveFont_7 swigDelegate7;
  private SwigDelegateDomainmodel_CurveFont_8 swigDelegate8;
  private SwigDelegateDomainmodel_CurveFont_9 swigDelegate9;
  private SwigDelegateDomainmodel_CurveFont_10 swigDelegate10;
  private SwigDelegateDomainmodel_CurveFont_11 swigDelegate11;
  private SwigDelegateDomainmodel_CurveFont_12 swigDelegate12;
  private SwigDelegateDomainmodel_CurveFont_13 swigDelegate13;
  private SwigDelegateDomainmodel_CurveFont_14 swigDelegate14;
  private SwigDelegateDomainmodel_CurveFont_15 swigDelegate15;
  private SwigDelegateDomainmodel_CurveFont_16 swigDelegate16;
  private SwigDelegateDomainmodel_CurveFont_17 swigDelegate17;
  private SwigDelegateDomainmodel_CurveFont_18 swigDelegate18;
  private SwigDelegateDomainmodel_CurveFont_19 swigDelegate19;
  private SwigDelegateDomainmodel_CurveFont_20 swigDelegate20;
  private SwigDelegateDomainmodel_CurveFont_21 swigDelegate21;
  private SwigDelegateDomainmodel_CurveFont_22 swigDelegate22;
  private SwigDelegateDomainmodel_CurveFont_23 swigDelegate23;
  private SwigDelegateDomainmodel_CurveFont_24 swigDelegate24;
  private SwigDelegateDomainmodel_CurveFont_25 swigDelegate25;
  private SwigDelegateDomainmodel_CurveFont_26 swigDelegate26;
  private SwigDelegateDomainmodel_CurveFont_27 swigDelegate27;
  private SwigDelegateDomainmodel_CurveFont_28 swigDelegate28;

  /// <summary>
  /// Builds delegates only for members overridden below Domainmodel_CurveFont. Each check uses the
  /// method name plus the matching swigMethodTypes array, so overloads sharing a name are told
  /// apart by their parameter types.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CurveFont_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CurveFont_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CurveFont_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CurveFont_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CurveFont_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CurveFont_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CurveFont_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CurveFont_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CurveFont_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CurveFont_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CurveFont_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CurveFont_11(SwigDirectorMethodowningModel);
    // Entries 12 and 13 are the two isInstanceOf overloads, taking a string name and an
    // OdDAI_Entity. A subclass may override one, both or neither, and each gets its own delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CurveFont_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CurveFont_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way into entries 14 (string) and 15 (OdDAI_Entity).
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CurveFont_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CurveFont_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CurveFont_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CurveFont_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CurveFont_18(SwigDirectorMethodtestAttr);
    // testAttr has two slots. Slot 18 takes a name string; slot 19 takes an OdDAI_Attribute, which
    // its adapter rebuilds from the native pointer.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CurveFont_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CurveFont_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CurveFont_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CurveFont_22(SwigDirectorMethodputAttr);
    // Slot 23 is the putAttr overload taking an OdDAI_ExplicitAttribute, as opposed to slot 22's
    // name string.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CurveFont_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CurveFont_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CurveFont_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CurveFont_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CurveFont_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CurveFont_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates are passed together in slot order. A slot left null tells the native object
    // to keep using its own implementation for that member.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CurveFont_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the most-derived declaration of the method is in a subclass of
  /// Domainmodel_CurveFont. For a plain instance, isA resolves to the override declared here; its
  /// DeclaringType is Domainmodel_CurveFont, and IsSubclassOf of the same type is false. For a
  /// subclass that overrides isA, the DeclaringType is that subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included so that overrides of protected members are also found. Lookup is by
    // exact parameter types, which separates the overloads.
    var methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Members not overridden here, such as copyFrom, resolve to a base class's declaration and
    // give false unless a subclass overrides them.
    var hasMethodInfo = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CurveFont));
    return hasMethodInfo;
  }

  private object locker = new Object();

  /// <summary>
  /// Signatures of the native callbacks. Objects cross as IntPtr and names as string; the adapters
  /// below rebuild wrappers from the pointers. Numbering matches swigDelegate0 to swigDelegate28.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_CurveFont_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_CurveFont_1();
  public delegate void SwigDelegateDomainmodel_CurveFont_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_CurveFont_3();
  public delegate bool SwigDelegateDomainmodel_CurveFont_4();
  public delegate IntPtr SwigDelegateDomainmodel_CurveFont_5();
  public delegate void SwigDelegateDomainmodel_CurveFont_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_CurveFont_7();
  public delegate void SwigDelegateDomainmodel_CurveFont_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CurveFont_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_CurveFont_10();
  public delegate IntPtr SwigDelegateDomainmodel_CurveFont_11();
  public delegate bool SwigDelegateDomainmodel_CurveFont_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CurveFont_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CurveFont_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CurveFont_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_CurveFont_16();
  public delegate IntPtr SwigDelegateDomainmodel_CurveFont_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CurveFont_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CurveFont_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_CurveFont_20();
  public delegate void SwigDelegateDomainmodel_CurveFont_21();
  public delegate bool SwigDelegateDomainmodel_CurveFont_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CurveFont_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_CurveFont_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CurveFont_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CurveFont_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CurveFont_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_CurveFont_28();

  /// <summary>
  /// Parameter-type lists for the reflection lookup, indexed like the delegates. An empty array
  /// selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Rebuilds the OdRxClass argument from the native pointer, calls the virtual queryX, and returns
  /// the raw handle of its result for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor produced by the managed isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback. Any exception is caught and passed to the native side through the
  /// DOMAINMODEL_Globals helpers, so it never propagates out of managed code into native frames.
  /// The specific OdEd kinds are caught before OdError and before the catch-all.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // An exception outside the Od family reaches native code only as its ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// The managed drawableType result is converted to int for the native signature of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Returning a value means every path of the Func&lt;IntPtr&gt; lambda must either return or
  /// throw. The handle is returned on success.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret = new Func< IntPtr > ( () => {
      try {
        var result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return result.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // Rethrown after the native error has been recorded, because the catch block must still
        // end the lambda, which has no value to return here.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
    return ret;
  }

  /// <summary>
  /// Same catch-and-forward handling as copyFrom. The OdGsCache argument is rebuilt from pGsNode
  /// before setGsNode is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// Returns the raw handle of whatever gsNode yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the native viewport-draw pointer as an OdGiViewportDraw wrapper. Exceptions are
  /// handled as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// Returns the flags value unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Hands the owning model's raw handle back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf; the name is passed through as is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The OdDAI_Entity overload; the entity wrapper is rebuilt from the native pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the native handle of the entity definition reported by getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same return-or-throw lambda as the id adapter. The OdRxValue from getAttr goes back to native
  /// code as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret = new Func< IntPtr > ( () => {
      try {
        var result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return result.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
    return ret;
  }

  /// <summary>
  /// The name-based testAttr slot (18); the bool is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most adapters here, it passes true as the second GetRXObject argument when rebuilding
  /// the attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Neither inverse-counterpart callback takes arguments. Both use the catch-and-forward pattern.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue with false before calling the string-named
  /// putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Rebuilds the explicit attribute with true as the second GetRXObject argument, then calls the
  /// putAttr overload that takes an OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr( QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for unsetAttr with the same exception forwarding as the others.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// The comparison result is cast to int to match delegate 25's return type.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void callback; otherInstance is rebuilt as an OdDAI_ApplicationInstance before the managed
  /// copy is called.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } }

  /// <summary>
  /// Returns copyFromEarlyImpl's bool directly, with no exception forwarding.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same return-or-throw lambda pattern. The key collection's raw handle goes back to the native
  /// caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret = new Func< IntPtr > ( () => {
      try {
        var result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return result.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
    return ret;
  }

}
}
