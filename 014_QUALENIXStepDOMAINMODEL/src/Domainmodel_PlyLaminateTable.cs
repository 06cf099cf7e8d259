/*
 * Wraps a native ply laminate table object in a managed class that derives from
 * Domainmodel_LaminateTable, and routes every operation through DOMAINMODEL_GlobalsPINVOKE entry
 * points. After most native calls the wrapper checks SWIGPendingException and rethrows any error
 * that the native side recorded, so native failures surface as managed exceptions at the call
 * site. The public constructor creates an owned native object and then connects director
 * delegates, so native virtual calls reach any override a managed subclass supplies. The public
 * overrides use the same reflection test as that connection step, so an overriding subclass that
 * calls down to this class reaches the native implementation instead of looping back into itself.
 * Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Sdai.sdai;
  /// <summary>
  /// A managed subclass may override the virtual members listed in the swigMethodTypes arrays, and
  /// native code will then call those overrides through the delegates connected in the public
  /// constructor.
  /// </summary>
  public class Domainmodel_PlyLaminateTable : Domainmodel_LaminateTable {
    /// <summary>
    /// Handle to the native object as seen by this class, kept separate from the base class's own
    /// pointer. HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that
    /// receives it, and Dispose sets it to IntPtr.Zero once the object is released.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the pointer after it is converted by the upcast entry point, while
    /// this class stores the unconverted cPtr, so each level holds a pointer of its own native
    /// type. When cMemoryOwn is true, Dispose later deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_PlyLaminateTable(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives native calls a handle to pass. A null wrapper maps to a zero handle, so a null
    /// argument reaches native code as a null pointer and does not throw a NullReferenceException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PlyLaminateTable obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this instance, so two threads disposing at once cannot both delete the
    /// native object. swigCMemOwn is cleared before the delete, and the handle is then zeroed. A
    /// second call therefore finds a zero handle and skips the native part, although it still calls
    /// base.Dispose. A wrapper created with cMemoryOwn false only drops its handle and never
    /// deletes.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PlyLaminateTable(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the native class descriptor for this type. Because it is static, it needs no
    /// instance and can be called before any table exists.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject< OdRxClass >(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_desc(), false, true);
      // The native layer records an error instead of throwing across the boundary, and this check
      // turns the recorded error into a managed throw before the result is returned. The same
      // check follows most native calls in this class.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If the runtime type is a subclass that overrides isA, this calls the explicitly qualified
    /// native entry. A base call made from that override therefore runs the native implementation
    /// and does not return through the director to the same override, which would recurse without
    /// end. For a plain Domainmodel_PlyLaminateTable the ordinary virtual entry is used.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject< OdRxClass >(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_isASwigExplicitDomainmodel_PlyLaminateTable(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The same override test as isA chooses the explicit or the virtual native entry. A null
    /// protocolClass is passed as a zero pointer through OdRxClass.getCPtr.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject< OdRxObject >(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_queryXSwigExplicitDomainmodel_PlyLaminateTable(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, and acts only on the entity definition passed in, with no table instance involved.
    /// </summary>
    public static void initEntity(OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_initEntity(OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance associated with the given model and passes true where desc and
    /// isA pass false when wrapping the result. cast makes the same choice.
    /// </summary>
    public static Domainmodel_PlyLaminateTable createObject(OdDAI_Model model) {
      Domainmodel_PlyLaminateTable ret = Helpers.GetRXObject< Domainmodel_PlyLaminateTable >(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Converts a general OdRxObject to this type on the native side and wraps the pointer that
    /// comes back. A null pObj reaches native code as a zero pointer through getCPtr.
    /// </summary>
    public static Domainmodel_PlyLaminateTable cast(OdRxObject pObj) {
      Domainmodel_PlyLaminateTable ret = Helpers.GetRXObject< Domainmodel_PlyLaminateTable >(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes into the caller's OdDAIObjectIds collection instead of returning a new one, so the
    /// caller creates Sequence and keeps it. Only the raw Handle of that collection is passed.
    /// </summary>
    public void getSequence(OdDAIObjectIds Sequence) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_getSequence(swigCPtr, OdDAIObjectIds.getCPtr(Sequence).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The list wrapper is created with ownership false, so disposing it never frees the native
    /// list, and the list's storage stays with this table.
    /// </summary>
    public OdDAI_ListOfOdDAIObjectId sequence() {
      OdDAI_ListOfOdDAIObjectId ret = new OdDAI_ListOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_sequence(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// The reflection test for getAttr(string) uses swigMethodTypes17 to choose between the
    /// explicit and the virtual native entry, so an overriding subclass can call down without
    /// recursing.
    /// </summary>
    public override OdRxValue getAttr(string attrName) {
      // The value wraps native memory without owning it.
      OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_getAttrSwigExplicitDomainmodel_PlyLaminateTable(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition that describes this instance's type. A subclass override is
    /// detected with the empty swigMethodTypes16 array.
    /// </summary>
    public override OdDAI_Entity getInstanceType() {
      OdDAI_Entity ret = Helpers.GetRXObject< OdDAI_Entity >(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_getInstanceTypeSwigExplicitDomainmodel_PlyLaminateTable(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The value crosses as the native pointer of val, and a null val is passed as a zero pointer.
    /// The bool comes straight from the native entry that is chosen.
    /// </summary>
    public override bool putAttr(string explicitAttrName, OdRxValue val) {
      bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_putAttrSwigExplicitDomainmodel_PlyLaminateTable(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Looks up the attribute by name only. The overload that takes an OdDAI_Attribute is reached
    /// natively through delegate slot 19.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_testAttrSwigExplicitDomainmodel_PlyLaminateTable(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Has no result, so the override test selects which native entry to call in an if/else instead
    /// of a conditional expression.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_unsetAttrSwigExplicitDomainmodel_PlyLaminateTable(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw pointer instead of a wrapper, so the class name can be asked for before any
    /// managed object exists for that pointer.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the model-taking createObject except that no model is passed to native code.
    /// </summary>
    public static Domainmodel_PlyLaminateTable createObject() {
      Domainmodel_PlyLaminateTable ret = Helpers.GetRXObject< Domainmodel_PlyLaminateTable >(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private object locker = new object();

    /// <summary>
    /// The order of steps matters here. this(...) must run first so that swigCPtr holds the new
    /// native object. The pending exception check must follow before anything uses that pointer.
    /// SwigDirectorConnect then needs both the pointer and the runtime type to decide which
    /// overrides to register. The value returned by GetCurrentTransaction is discarded.
    /// </summary>
    public Domainmodel_PlyLaminateTable() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PlyLaminateTable(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PlyLaminateTable>(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

  /// <summary>
  /// Each delegate handed to native code must stay referenced from managed code, or the garbage
  /// collector may reclaim it while native code still holds its function pointer. Storing the
  /// delegates in fields ties their lifetime to this wrapper. A field stays null when its method is
  /// not overridden.
  /// </summary>
  private SwigDelegateDomainmodel_PlyLaminateTable_0 swigDelegate0;
  private SwigDelegateDomainmodel_PlyLaminateTable_1 swigDelegate1;
  private SwigDelegateDomainmodel_PlyLaminateTable_2 swigDelegate2;
  private SwigDelegateDomainmodel_PlyLaminateTable_3 swigDelegate3;
  private SwigDelegateDomainmodel_PlyLaminateTable_4 swigDelegate4;
  private SwigDelegateDomainmodel_PlyLaminateTable_5 swigDelegate5;
  private SwigDelegateDomainmodel_PlyLaminateTable_6 swigDelegate6;
  private SwigDelegateDomainmodel_PlyLaminateTable_7 swigDelegate7;
  private SwigDelegateDomainmodel_PlyLaminateTable_8 swigDelegate8;
  private SwigDelegateDomainmodel_PlyLaminateTable_9 swigDelegate9;
  private SwigDelegateDomainmodel_PlyLaminateTable_10 swigDelegate10;
  private SwigDelegateDomainmodel_PlyLaminateTable_11 swigDelegate11;
  private SwigDelegateDomainmodel_PlyLaminateTable_12 swigDelegate12;
  private SwigDelegateDomainmodel_PlyLaminateTable_13 swigDelegate13;
  private SwigDelegateDomainmodel_PlyLaminateTable_14 swigDelegate14;
  private SwigDelegateDomainmodel_PlyLaminateTable_15 swigDelegate15;
  private SwigDelegateDomainmodel_PlyLaminateTable_16 swigDelegate16;
  private SwigDelegateDomainmodel_PlyLaminateTable_17 swigDelegate17;
  private SwigDelegateDomainmodel_PlyLaminateTable_18 swigDelegate18;
  private SwigDelegateDomainmodel_PlyLaminateTable_19 swigDelegate19;
  private SwigDelegateDomainmodel_PlyLaminateTable_20 swigDelegate20;
  private SwigDelegateDomainmodel_PlyLaminateTable_21 swigDelegate21;
  private SwigDelegateDomainmodel_PlyLaminateTable_22 swigDelegate22;
  private SwigDelegateDomainmodel_PlyLaminateTable_23 swigDelegate23;
  private SwigDelegateDomainmodel_PlyLaminateTable_24 swigDelegate24;
  private SwigDelegateDomainmodel_PlyLaminateTable_25 swigDelegate25;
  private SwigDelegateDomainmodel_PlyLaminateTable_26 swigDelegate26;
  private SwigDelegateDomainmodel_PlyLaminateTable_27 swigDelegate27;
  private SwigDelegateDomainmodel_PlyLaminateTable_28 swigDelegate28;

    /// <summary>
    /// Builds one delegate for each method the runtime subclass overrides, checking every slot from
    /// 0 to 28, and then registers all 29 slots with the native object in a single call. For a
    /// plain Domainmodel_PlyLaminateTable every test is false, so all 29 slots are passed as null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_PlyLaminateTable_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_PlyLaminateTable_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_PlyLaminateTable_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_PlyLaminateTable_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_PlyLaminateTable_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_PlyLaminateTable_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_PlyLaminateTable_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_PlyLaminateTable_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_PlyLaminateTable_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_PlyLaminateTable_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_PlyLaminateTable_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_PlyLaminateTable_11(SwigDirectorMethodowningModel);
      // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. Each overload is tested
      // with its own parameter type array, so overriding only the string overload fills only the
      // first of the two slots.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_PlyLaminateTable_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_PlyLaminateTable_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_PlyLaminateTable_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_PlyLaminateTable_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_PlyLaminateTable_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_PlyLaminateTable_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_PlyLaminateTable_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_PlyLaminateTable_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_PlyLaminateTable_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_PlyLaminateTable_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_PlyLaminateTable_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_PlyLaminateTable_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_PlyLaminateTable_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_PlyLaminateTable_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_PlyLaminateTable_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_PlyLaminateTable_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_PlyLaminateTable_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      // The native side receives the delegates by position. The argument order must match slot
      // numbers 0 to 28, the same numbers used by the swigMethodTypes arrays and the SwigDelegate
      // types.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PlyLaminateTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Finds the method with exactly these parameter types on the runtime type, including
    /// non-public members, and reports whether its declaring type lies strictly below this class.
    /// For example, if MyTable derives from this class and overrides isA, DeclaringType is MyTable
    /// and the result is true. For this class itself, IsSubclassOf returns false because a type is
    /// not its own subclass.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PlyLaminateTable));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called by native code. The incoming pointer is wrapped without ownership and passed to the
    /// managed override. The returned object's handle goes back, and a null result becomes a zero
    /// pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject< OdRxClass >(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Native code receives the handle of whichever class descriptor the managed isA override
    /// returns.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Every exception is caught here, so none unwinds through the native caller's stack frames.
    /// The Od error types are handed to throw_native_OdError. Anything else is passed to
    /// throw_native_exception_string as its ToString text. Because the method returns void, control
    /// then simply returns to native code. setGsNode, subViewportDraw, setInverseCounterParts,
    /// resetInverseCounterParts, unsetAttr and copyFromLateImpl follow the same pattern.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject< OdRxObject >(pSource, false, false));
      }
      catch (OdEdEmptyInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdEdOtherInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdError __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (global::System.Exception __dotnetExc) {
        DOMAINMODEL_Globals.throw_native_exception_string(__dotnetExc.ToString());
      }
    }

    /// <summary>
    /// The managed result is converted to int, because the delegate crosses the boundary as a plain
    /// integer.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Because the callback must return a value, the body runs inside a Func lambda. C# requires
    /// every catch block in it to end with a return or a throw, so each catch first hands the error
    /// to the native helper and then rethrows. getAttr and getDynamicAttributesKeyData use the same
    /// structure.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      global::System.IntPtr __ret = new global::System.Func<global::System.IntPtr>(() => { 
      try {
        // A null result from id() becomes a zero handle through getCPtr.
        global::System.Runtime.InteropServices.HandleRef __result = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr((id()));
        return __result.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
        throw;
      }
      catch (global::System.Exception __dotnetExc) {
        DOMAINMODEL_Globals.throw_native_exception_string(__dotnetExc.ToString());
        throw;
      }
      }
      ).Invoke();
      return __ret;
    }

    /// <summary>
    /// Wraps the native cache pointer without ownership before calling the override, so the managed
    /// wrapper never deletes the cache.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
      try {
        this.setGsNode(Helpers.GetRXObject< OdGsCache >(pGsNode, false, false));
      }
      catch (OdEdEmptyInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdEdOtherInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdError __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (global::System.Exception __dotnetExc) {
        DOMAINMODEL_Globals.throw_native_exception_string(__dotnetExc.ToString());
      }
    }

    /// <summary>
    /// Returns the handle of the cache that the override reports, or zero for null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// The viewport draw object is wrapped without ownership for the duration of the callback.
    /// Exceptions are converted to native errors as in the copyFrom callback.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
      try {
        this.subViewportDraw(Helpers.GetRXObject< OdGiViewportDraw >(arg0, false, false));
      }
      catch (OdEdEmptyInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdEdOtherInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdError __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (global::System.Exception __dotnetExc) {
        DOMAINMODEL_Globals.throw_native_exception_string(__dotnetExc.ToString());
      }
    }

    /// <summary>
    /// Passes the override's flag value back unchanged as a uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(Helpers.GetRXObject< OdGiViewportDraw >(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// The owning model that the override reports goes to native code as a raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      return OdDAI_Model.getCPtr(owningModel()).Handle;
    }

    /// <summary>
    /// This callback and the next three serve the string and entity overloads of isInstanceOf and
    /// isKindOf, each through its own delegate slot, 12 to 15.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      return isInstanceOf(Helpers.GetRXObject< OdDAI_Entity >(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      return isKindOf(Helpers.GetRXObject< OdDAI_Entity >(entityDef, false, false));
    }

    /// <summary>
    /// Returns the handle of the entity definition that the managed getInstanceType override
    /// reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
    }

    /// <summary>
    /// Returns the native handle of the OdRxValue produced by the override. A null value becomes a
    /// zero pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      global::System.IntPtr __ret = new global::System.Func<global::System.IntPtr>(() => { 
      try {
        global::System.Runtime.InteropServices.HandleRef __result = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr((getAttr(attrName)));
        return __result.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
        throw;
      }
      catch (global::System.Exception __dotnetExc) {
        DOMAINMODEL_Globals.throw_native_exception_string(__dotnetExc.ToString());
        throw;
      }
      }
      ).Invoke();
      return __ret;
    }

    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike most other callbacks, this one passes true as the second argument when it wraps the
    /// attribute pointer.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      return testAttr(Helpers.GetRXObject< OdDAI_Attribute >(attribute, true, false));
    }

    /// <summary>
    /// No arguments or result cross the boundary, so the callback's only work is calling the
    /// override and converting any exception it throws.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        this.setInverseCounterParts();
      }
      catch (OdEdEmptyInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdEdOtherInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdError __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (global::System.Exception __dotnetExc) {
        DOMAINMODEL_Globals.throw_native_exception_string(__dotnetExc.ToString());
      }
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        this.resetInverseCounterParts();
      }
      catch (OdEdEmptyInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdEdOtherInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdError __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (global::System.Exception __dotnetExc) {
        DOMAINMODEL_Globals.throw_native_exception_string(__dotnetExc.ToString());
      }
    }

    /// <summary>
    /// The incoming value is wrapped with ownership false, so the managed OdRxValue never frees the
    /// native value that the caller still holds.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      return putAttr(explicitAttrName, new OdRxValue(val, false));
    }

    /// <summary>
    /// Serves the OdDAI_ExplicitAttribute overload through slot 23 and wraps the attribute with
    /// true as the second argument, as the attribute-taking testAttr callback does.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      return putAttr(Helpers.GetRXObject< OdDAI_ExplicitAttribute >(explicitAttr, true, false), new OdRxValue(val, false));
    }

    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        this.unsetAttr(explicitAttrName);
      }
      catch (OdEdEmptyInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdEdOtherInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdError __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (global::System.Exception __dotnetExc) {
        DOMAINMODEL_Globals.throw_native_exception_string(__dotnetExc.ToString());
      }
    }

    /// <summary>
    /// The managed comparison result is converted to int for the native side.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      return (int)comparedToLateImpl(Helpers.GetRXObject< OdDAI_ApplicationInstance >(otherInstance, false, false));
    }

    private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
      try {
        this.copyFromLateImpl(Helpers.GetRXObject< OdDAI_ApplicationInstance >(otherInstance, false, false));
      }
      catch (OdEdEmptyInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdEdOtherInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (OdError __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
      }
      catch (global::System.Exception __dotnetExc) {
        DOMAINMODEL_Globals.throw_native_exception_string(__dotnetExc.ToString());
      }
    }

    /// <summary>
    /// The bool result of the managed override is passed straight back to the native caller.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      return copyFromEarlyImpl(Helpers.GetRXObject< OdDAI_ApplicationInstance >(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the handle of the attribute key collection built by the override, or zero if it
    /// returns null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      global::System.IntPtr __ret = new global::System.Func<global::System.IntPtr>(() => { 
      try {
        global::System.Runtime.InteropServices.HandleRef __result = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr((getDynamicAttributesKeyData()));
        return __result.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
        throw;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __objError) {
        DOMAINMODEL_Globals.throw_native_OdError(__objError);
        throw;
      }
      catch (global::System.Exception __dotnetExc) {
        DOMAINMODEL_Globals.throw_native_exception_string(__dotnetExc.ToString());
        throw;
      }
      }
      ).Invoke();
      return __ret;
    }

    /// <summary>
    /// Each delegate signature matches one native callback. Object pointers cross as IntPtr and
    /// names cross as string. The number suffix is the slot position used in SwigDirectorConnect.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyLaminateTable_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyLaminateTable_1();
    public delegate void SwigDelegateDomainmodel_PlyLaminateTable_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateDomainmodel_PlyLaminateTable_3();
    public delegate bool SwigDelegateDomainmodel_PlyLaminateTable_4();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyLaminateTable_5();
    public delegate void SwigDelegateDomainmodel_PlyLaminateTable_6(global::System.IntPtr pGsNode);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyLaminateTable_7();
    public delegate void SwigDelegateDomainmodel_PlyLaminateTable_8(global::System.IntPtr arg0);
    public delegate uint SwigDelegateDomainmodel_PlyLaminateTable_9(global::System.IntPtr vd);
    public delegate uint SwigDelegateDomainmodel_PlyLaminateTable_10();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyLaminateTable_11();
    public delegate bool SwigDelegateDomainmodel_PlyLaminateTable_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_PlyLaminateTable_13(global::System.IntPtr entityDef);
    public delegate bool SwigDelegateDomainmodel_PlyLaminateTable_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_PlyLaminateTable_15(global::System.IntPtr entityDef);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyLaminateTable_16();
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyLaminateTable_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_PlyLaminateTable_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_PlyLaminateTable_19(global::System.IntPtr attribute);
    public delegate void SwigDelegateDomainmodel_PlyLaminateTable_20();
    public delegate void SwigDelegateDomainmodel_PlyLaminateTable_21();
    public delegate bool SwigDelegateDomainmodel_PlyLaminateTable_22(string explicitAttrName, global::System.IntPtr val);
    public delegate bool SwigDelegateDomainmodel_PlyLaminateTable_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
    public delegate void SwigDelegateDomainmodel_PlyLaminateTable_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_PlyLaminateTable_25(global::System.IntPtr otherInstance);
    public delegate void SwigDelegateDomainmodel_PlyLaminateTable_26(global::System.IntPtr otherInstance);
    public delegate bool SwigDelegateDomainmodel_PlyLaminateTable_27(global::System.IntPtr otherInstance);
    public delegate global::System.IntPtr SwigDelegateDomainmodel_PlyLaminateTable_28();
    /// <summary>
    /// Each array lists the parameter types of the method in the slot with the same number, and the
    /// reflection test uses it to pick the exact overload. Arrays 12 and 14 both hold string but
    /// are matched against different method names. If an overload's parameters change, its array
    /// must change with it, or GetMethod will look for a different signature.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDAI_Entity) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDAI_Attribute) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(OdRxValue) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  }
}
