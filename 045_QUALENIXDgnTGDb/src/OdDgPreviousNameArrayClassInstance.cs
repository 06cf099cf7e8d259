/*
 * Wraps a native previous-name array object in a managed class, so callers can count, read,
 * replace, add and delete previous-name items and read or set a saved flag through calls into
 * TG_Db_GlobalsPINVOKE. Most public methods make one native call on the stored handle and then
 * rethrow any error the native side left pending. Instances come from the constructor, from cast
 * or from createObject, and Dispose deletes the native object only when this wrapper owns it. For
 * subclassing, SwigDirectorConnect uses reflection to find the virtual methods a derived class
 * overrides and hands the native side one delegate per override. The private SwigDirectorMethod
 * bridges turn native pointers back into wrappers, call the override, and pass results or errors
 * back.
 */
namespace QUALENIX.Dgn.TG_Db {
  using global::System;
  using global::System.Runtime.InteropServices;
  
  /// <summary>
  /// Derives from OdDgECClassInstance, so members such as getName, getLocalIndex and the
  /// property-instance methods come from the base chain; the director bridges below route native
  /// calls to those members too. The base keeps its own handle to the upcast pointer, and this
  /// class keeps the pointer exactly as passed.
  /// </summary>
  public class OdDgPreviousNameArrayClassInstance : OdDgECClassInstance {
    /// <summary>
    /// Native pointer for this type, wrapped with this object as its owner. A HandleRef keeps the
    /// wrapper from being collected until a native call that takes it returns. Dispose sets it to
    /// IntPtr.Zero.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// Hidden from editor completion; it wraps a pointer the native layer hands back. With
    /// cMemoryOwn true, this wrapper deletes the native object on Dispose. With false, deletion is
    /// left elsewhere, as when the director bridges wrap pointers they only receive for one call.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDgPreviousNameArrayClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
      // The base gets the pointer after OdDgPreviousNameArrayClassInstance_SWIGUpcast converts it
      // to the base type, while this field keeps the unconverted address. Calls specific to this
      // class therefore use the pointer they expect.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// A null object maps to a handle of IntPtr.Zero, so native calls get a null pointer and the
    /// managed side does not throw. Any other object yields its stored handle, which is already
    /// zero once that object has been disposed.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgPreviousNameArrayClassInstance obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The lock makes concurrent Dispose calls run one after another. swigCMemOwn is cleared before
    /// the delete and the handle is zeroed afterwards, so a second call skips both steps and the
    /// native object is deleted at most once. A wrapper that never owned the object only drops its
    /// handle. base.Dispose runs whether or not a delete happened, so the base can drop its handle
    /// to the upcast pointer.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgPreviousNameArrayClassInstance(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to convert pObj to this type; a null pObj is passed as a zero handle.
    /// Helpers.GetRXObject receives true as its second argument, as in createObject and
    /// getPreviousNamesItem, whereas desc, isA and queryX pass false.
    /// </summary>
    public static OdDgPreviousNameArrayClassInstance cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDgPreviousNameArrayClassInstance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPreviousNameArrayClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // The native side records an error instead of letting it cross the call boundary, and this
      // check rethrows it once the call returns. The same check follows the native call in each
      // public method except the constructor. Without it, a failed call would return as if it had
      // succeeded.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Static, so it returns the runtime class descriptor for this type without needing an
    /// instance; isA gives the descriptor for a particular object.
    /// </summary>
    public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_desc(), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// If the runtime type overrides the parameterless isA (swigMethodTypes1 is empty), the
    /// explicit native entry runs the native implementation itself. That way a derived override
    /// calling base.isA is not routed back through the director into the override again, which
    /// would recurse. Without an override, the ordinary virtual entry is used.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1))
    ? TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_isASwigExplicitOdDgPreviousNameArrayClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_isA(swigCPtr)), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Chooses between the two native entries the same way isA does, keyed on a queryX overload
    /// that takes one OdRxClass, as listed in swigMethodTypes0. A null protocolClass reaches native
    /// code as a zero handle.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
    ? TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_queryXSwigExplicitOdDgPreviousNameArrayClassInstance(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Factory for a brand-new native instance; the result is wrapped through Helpers.GetRXObject
    /// rather than built with the public constructor.
    /// </summary>
    public static OdDgPreviousNameArrayClassInstance createObject() {
      OdDgPreviousNameArrayClassInstance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPreviousNameArrayClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_createObject(), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Read from the native array on each call; nothing is cached on the managed side, so the value
    /// reflects add and delete calls made just before.
    /// </summary>
    public virtual uint getPreviousNamesItemCount() {
      uint ret = TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_getPreviousNamesItemCount(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// uIndex is passed to native code unchanged. Any error the native side records for it comes
    /// back through the pending-exception check that follows.
    /// </summary>
    public virtual OdDgPreviousNameClassInstance getPreviousNamesItem(uint uIndex) {
      OdDgPreviousNameClassInstance ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPreviousNameClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_getPreviousNamesItem(swigCPtr, uIndex), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Only the native handle of value crosses over, so the native array sees the object behind the
    /// wrapper, not the wrapper itself. A null value is sent as a zero pointer by getCPtr.
    /// </summary>
    public virtual void setPreviousNamesItem(uint uIndex, OdDgPreviousNameClassInstance value) {
      TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_setPreviousNamesItem(swigCPtr, uIndex, OdDgPreviousNameClassInstance.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Like setPreviousNamesItem, this passes only the native handle of value, with null going
    /// through as a zero pointer.
    /// </summary>
    public virtual void addPreviousNamesItem(OdDgPreviousNameClassInstance value) {
      TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_addPreviousNamesItem(swigCPtr, OdDgPreviousNameClassInstance.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// uIndex is passed through unchanged; how the native array treats it decides which item goes.
    /// </summary>
    public virtual void deletePreviousNamesItem(uint uIndex) {
      TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_deletePreviousNamesItem(swigCPtr, uIndex);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Reads the flag from the native object on each call; setPreviousNameAlreadySavedFlag below
    /// writes the same flag.
    /// </summary>
    public virtual bool getPreviousNameAlreadySavedFlag() {
      bool ret = TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_getPreviousNameAlreadySavedFlag(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public virtual void setPreviousNameAlreadySavedFlag(bool bValue) {
      TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_setPreviousNameAlreadySavedFlag(swigCPtr, bValue);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// Builds the result with the OdDgECClassReference constructor directly instead of
    /// Helpers.GetRXObject. It passes true, the value this class's own constructor reads as memory
    /// ownership.
    /// </summary>
    public static OdDgECClassReference getDefaultClassReference() {
       OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_getDefaultClassReference(), true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Static and taking a raw pointer, so it can report the native class name of an object before
    /// any wrapper exists for it.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret =  TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_getRealClassName(ptr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// For each of the 28 virtual methods listed, a delegate to the matching bridge is created only
    /// if the runtime type overrides that method with the exact parameter types in the paired
    /// swigMethodTypes array; the rest stay null. All 28 fields are then passed in index order to
    /// director_connect, so position N there must stay paired with swigMethodTypesN and delegate
    /// type _N. For a plain instance of this class nothing is overridden, so every argument is
    /// null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgPreviousNameArrayClassInstance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgPreviousNameArrayClassInstance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgPreviousNameArrayClassInstance_2(SwigDirectorMethodclone);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgPreviousNameArrayClassInstance_3(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgPreviousNameArrayClassInstance_4(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgPreviousNameArrayClassInstance_5(SwigDirectorMethodgetClassName);
      if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgPreviousNameArrayClassInstance_6(SwigDirectorMethodgetSchemaName);
      if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgPreviousNameArrayClassInstance_7(SwigDirectorMethodgetLocalIndex);
      if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgPreviousNameArrayClassInstance_8(SwigDirectorMethodsetLocalIndex);
      if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgPreviousNameArrayClassInstance_9(SwigDirectorMethodisDefault);
      if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgPreviousNameArrayClassInstance_10(SwigDirectorMethodgetECClassReference);
      if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgPreviousNameArrayClassInstance_11(SwigDirectorMethodgetECSchemaId);
      if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgPreviousNameArrayClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
      if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgPreviousNameArrayClassInstance_13(SwigDirectorMethodaddPropertyInstance);
      // The two getPropertyInstance checks differ only in parameter types, uint in
      // swigMethodTypes14 and string in swigMethodTypes15, so each overload is detected and
      // bridged separately. setPropertyInstance and deletePropertyInstance below are paired the
      // same way.
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgPreviousNameArrayClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgPreviousNameArrayClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgPreviousNameArrayClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgPreviousNameArrayClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgPreviousNameArrayClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgPreviousNameArrayClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgPreviousNameArrayClassInstance_20(SwigDirectorMethodisEqualTo);
      if (SwigDerivedClassHasMethod("getPreviousNamesItemCount", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDgPreviousNameArrayClassInstance_21(SwigDirectorMethodgetPreviousNamesItemCount);
      if (SwigDerivedClassHasMethod("getPreviousNamesItem", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDgPreviousNameArrayClassInstance_22(SwigDirectorMethodgetPreviousNamesItem);
      if (SwigDerivedClassHasMethod("setPreviousNamesItem", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDgPreviousNameArrayClassInstance_23(SwigDirectorMethodsetPreviousNamesItem);
      if (SwigDerivedClassHasMethod("addPreviousNamesItem", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDgPreviousNameArrayClassInstance_24(SwigDirectorMethodaddPreviousNamesItem);
      if (SwigDerivedClassHasMethod("deletePreviousNamesItem", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDgPreviousNameArrayClassInstance_25(SwigDirectorMethoddeletePreviousNamesItem);
      if (SwigDerivedClassHasMethod("getPreviousNameAlreadySavedFlag", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDgPreviousNameArrayClassInstance_26(SwigDirectorMethodgetPreviousNameAlreadySavedFlag);
      if (SwigDerivedClassHasMethod("setPreviousNameAlreadySavedFlag", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDgPreviousNameArrayClassInstance_27(SwigDirectorMethodsetPreviousNameAlreadySavedFlag);
      // The delegate fields are passed rather than locals, so each delegate stays referenced by
      // this object for as long as it lives. The native side holds only function pointers, and
      // those do not keep a delegate from being collected.
      TG_Db_GlobalsPINVOKE.OdDgPreviousNameArrayClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27);
    }

    /// <summary>
    /// Looks up an instance method, public or not, with exactly the given parameter types on the
    /// runtime type, then tests whether the class declaring it lies below this class. Example: for
    /// a subclass Foo overriding getPreviousNamesItem(uint), the method found is declared by Foo, a
    /// subclass, so the result is true. Without the override the method is declared here or higher,
    /// and IsSubclassOf returns false for a class compared with itself or an ancestor, so the
    /// result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgPreviousNameArrayClassInstance));
      return hasDerivedMethod;
    }


    /// <summary>
    /// Wraps the incoming native pointer with both GetRXObject flags false and calls the virtual
    /// queryX. It returns the raw handle of the result, and a null result comes back as IntPtr.Zero
    /// through getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }


    /// <summary>
    /// Calls the virtual isA and returns its raw pointer; a null descriptor comes back as
    /// IntPtr.Zero.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }


    /// <summary>
    /// Returns the raw pointer of whatever the virtual clone produces, or IntPtr.Zero for null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodclone() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
    }


    /// <summary>
    /// Exceptions from the override are caught here and reported to native code. OdEdEmptyInput,
    /// OdEdOtherInput and OdError go through throw_native_OdError with the exception object.
    /// Anything else goes through throw_native_exception_string with its ToString text, so its
    /// type, message and stack trace reach the native side as one string.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }


    /// <summary>
    /// The return attribute marshals the managed string to native code as a wide-character LPWStr
    /// pointer; the getClassName and getSchemaName bridges below do the same.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetName() {
      return getName();
    }


    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetClassName() {
      return getClassName();
    }


    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetSchemaName() {
      return getSchemaName();
    }


    /// <summary>
    /// Passes the override's int straight back; value types need no wrapping.
    /// </summary>
    private int SwigDirectorMethodgetLocalIndex() {
      return getLocalIndex();
    }


    /// <summary>
    /// Forwards exceptions to native code the same way the copyFrom bridge does, since a void
    /// method has no result to carry an error.
    /// </summary>
    private void SwigDirectorMethodsetLocalIndex(int iIndex) {
      try {
        setLocalIndex(iIndex);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }


    /// <summary>
    /// Returns the override's bool unchanged.
    /// </summary>
    private bool SwigDirectorMethodisDefault() {
      return isDefault();
    }


    /// <summary>
    /// The body is an immediately invoked Func, so a try/catch can wrap an expression that returns
    /// a value. Each catch reports the error to native code and then throws again, which also gives
    /// every path out of the lambda a return or a throw, as a value-returning lambda needs. A null
    /// reference comes back as IntPtr.Zero.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
	  return new System.Func< global::System.IntPtr >(() => { try { return QUALENIX.Dgn.TG_Db.OdDgECClassReference.getCPtr(getECClassReference()).Handle;  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(global::System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } } )();
    }


    /// <summary>
    /// The schema id is a ulong and crosses over unchanged.
    /// </summary>
    private ulong SwigDirectorMethodgetECSchemaId() {
      return getECSchemaId();
    }


    /// <summary>
    /// Returns the override's count unchanged.
    /// </summary>
    private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
    }


    /// <summary>
    /// Wraps pAttribute with cMemoryOwn false, the flag this class's own constructor uses to decide
    /// on deletion, before handing it to the override.
    /// </summary>
    private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
      return addPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pAttribute, false));
    }


    /// <summary>
    /// Index overload, matched by swigMethodTypes14. Its error handling has the same shape as the
    /// getECClassReference bridge, and a null instance comes back as IntPtr.Zero.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
	  return new System.Func< global::System.IntPtr >(() => { try { return QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(global::System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } } )();
    }


    /// <summary>
    /// Name overload, matched by swigMethodTypes15. The name arrives from native code as a
    /// wide-character string and is passed to getPropertyInstance(string).
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
	  return new System.Func< global::System.IntPtr >(() => { try { return QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;  } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch( global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch(global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch(global::System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } } )();
    }


    /// <summary>
    /// Single-argument overload; the incoming pointer is wrapped with cMemoryOwn false, just as in
    /// the addPropertyInstance bridge.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
      return setPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
    }


    /// <summary>
    /// Index-plus-instance overload, matched by swigMethodTypes17; the index is passed through
    /// unchanged.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
      return setPropertyInstance(uIndex, new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
    }


    /// <summary>
    /// Name overload of deletePropertyInstance, with the name marshalled in as LPWStr.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
      return deletePropertyInstance(strPropertyName);
    }


    /// <summary>
    /// Index overload of deletePropertyInstance, matched by swigMethodTypes19.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
    }


    /// <summary>
    /// Wraps pObj as OdDgECCustomClassInstance with the first GetRXObject flag true, unlike the
    /// copyFrom and queryX bridges, which pass false.
    /// </summary>
    private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
      return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
    }


    /// <summary>
    /// Returns the override's item count unchanged.
    /// </summary>
    private uint SwigDirectorMethodgetPreviousNamesItemCount() {
      return getPreviousNamesItemCount();
    }


    /// <summary>
    /// Returns the raw pointer of the item the override gives back; a null item becomes
    /// IntPtr.Zero.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetPreviousNamesItem(uint uIndex) {
      return OdDgPreviousNameClassInstance.getCPtr(getPreviousNamesItem(uIndex)).Handle;
    }


    /// <summary>
    /// Wraps value with the first GetRXObject flag true before calling the override. Exceptions are
    /// forwarded as in the copyFrom bridge.
    /// </summary>
    private void SwigDirectorMethodsetPreviousNamesItem(uint uIndex, global::System.IntPtr value) {
      try {
        setPreviousNamesItem(uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPreviousNameClassInstance>(value, true, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }


    /// <summary>
    /// Same wrapping and exception forwarding as the setPreviousNamesItem bridge, without an index.
    /// </summary>
    private void SwigDirectorMethodaddPreviousNamesItem(global::System.IntPtr value) {
      try {
        addPreviousNamesItem(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPreviousNameClassInstance>(value, true, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }


    /// <summary>
    /// Passes the index through and forwards any exception from the override to native code.
    /// </summary>
    private void SwigDirectorMethoddeletePreviousNamesItem(uint uIndex) {
      try {
        deletePreviousNamesItem(uIndex);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }


    /// <summary>
    /// Returns the override's flag unchanged.
    /// </summary>
    private bool SwigDirectorMethodgetPreviousNameAlreadySavedFlag() {
      return getPreviousNameAlreadySavedFlag();
    }


    /// <summary>
    /// Void setter, so errors from the override can only reach native code through the catch
    /// blocks.
    /// </summary>
    private void SwigDirectorMethodsetPreviousNameAlreadySavedFlag(bool bValue) {
      try {
        setPreviousNameAlreadySavedFlag(bValue);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Static parameter-type lists shared by all instances and read by SwigDerivedClassHasMethod.
    /// Array N pairs with the method checked for delegate N, and the exact types tell overloads
    /// apart, so if a method's parameters change, its array must change with them or overrides stop
    /// being detected.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(uint) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(uint), typeof(OdDgPreviousNameClassInstance) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(OdDgPreviousNameClassInstance) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(uint) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(bool) };
    /// <summary>
    /// Native-facing signatures of the bridges. Object arguments and results are raw IntPtr values
    /// and strings travel as LPWStr, so all wrapper conversion happens inside the bridge methods
    /// rather than in the marshaller.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDgPreviousNameArrayClassInstance_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDgPreviousNameArrayClassInstance_1();
    public delegate global::System.IntPtr SwigDelegateOdDgPreviousNameArrayClassInstance_2();
    public delegate void SwigDelegateOdDgPreviousNameArrayClassInstance_3(global::System.IntPtr pSource);
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgPreviousNameArrayClassInstance_4();
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgPreviousNameArrayClassInstance_5();
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgPreviousNameArrayClassInstance_6();
    public delegate int SwigDelegateOdDgPreviousNameArrayClassInstance_7();
    public delegate void SwigDelegateOdDgPreviousNameArrayClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgPreviousNameArrayClassInstance_9();
    public delegate global::System.IntPtr SwigDelegateOdDgPreviousNameArrayClassInstance_10();
    public delegate ulong SwigDelegateOdDgPreviousNameArrayClassInstance_11();
    public delegate uint SwigDelegateOdDgPreviousNameArrayClassInstance_12();
    public delegate bool SwigDelegateOdDgPreviousNameArrayClassInstance_13(global::System.IntPtr pAttribute);
    public delegate global::System.IntPtr SwigDelegateOdDgPreviousNameArrayClassInstance_14(uint uIndex);
    public delegate global::System.IntPtr SwigDelegateOdDgPreviousNameArrayClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgPreviousNameArrayClassInstance_16(global::System.IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgPreviousNameArrayClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgPreviousNameArrayClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgPreviousNameArrayClassInstance_19(uint uIndex);
    public delegate bool SwigDelegateOdDgPreviousNameArrayClassInstance_20(global::System.IntPtr pObj);
    public delegate uint SwigDelegateOdDgPreviousNameArrayClassInstance_21();
    public delegate global::System.IntPtr SwigDelegateOdDgPreviousNameArrayClassInstance_22(uint uIndex);
    public delegate void SwigDelegateOdDgPreviousNameArrayClassInstance_23(uint uIndex, global::System.IntPtr value);
    public delegate void SwigDelegateOdDgPreviousNameArrayClassInstance_24(global::System.IntPtr value);
    public delegate void SwigDelegateOdDgPreviousNameArrayClassInstance_25(uint uIndex);
    public delegate bool SwigDelegateOdDgPreviousNameArrayClassInstance_26();
    public delegate void SwigDelegateOdDgPreviousNameArrayClassInstance_27(bool bValue);

    /// <summary>
    /// Each field stays null unless SwigDirectorConnect assigns it. Keeping the delegates here ties
    /// their lifetime to this object while native code holds their function pointers.
    /// </summary>
    private SwigDelegateOdDgPreviousNameArrayClassInstance_0 swigDelegate0;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_1 swigDelegate1;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_2 swigDelegate2;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_3 swigDelegate3;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_4 swigDelegate4;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_5 swigDelegate5;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_6 swigDelegate6;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_7 swigDelegate7;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_8 swigDelegate8;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_9 swigDelegate9;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_10 swigDelegate10;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_11 swigDelegate11;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_12 swigDelegate12;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_13 swigDelegate13;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_14 swigDelegate14;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_15 swigDelegate15;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_16 swigDelegate16;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_17 swigDelegate17;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_18 swigDelegate18;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_19 swigDelegate19;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_20 swigDelegate20;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_21 swigDelegate21;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_22 swigDelegate22;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_23 swigDelegate23;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_24 swigDelegate24;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_25 swigDelegate25;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_26 swigDelegate26;
    private SwigDelegateOdDgPreviousNameArrayClassInstance_27 swigDelegate27;

    private object locker = new object();
  }
}
