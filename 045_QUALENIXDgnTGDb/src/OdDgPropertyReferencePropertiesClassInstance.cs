/*
 * Wraps a native object that keeps an indexed list of strings, the "properties that reference a
 * property item", behind a managed class, and lets managed subclasses override its virtual methods
 * so that native code calls back into them. Each call into TG_Db_GlobalsPINVOKE, other than the
 * native delete in Dispose and the director connect call, is followed by a check of
 * SWIGPendingException, which throws whatever error the native side recorded. SwigDirectorConnect
 * uses reflection to find which of 26 virtual methods the runtime type overrides, wraps each
 * matching SwigDirectorMethod* in a delegate, and hands the whole set to native code. The
 * SwigDirectorMethod* members turn native pointers into managed wrappers, call the virtual method,
 * and turn its result or exception back into native form.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDgECClassInstance. The base receives the pointer produced by the upcast entry,
/// while this class keeps the pointer exactly as it was passed in.
/// </summary>
public class OdDgPropertyReferencePropertiesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this object as passed to the constructor. Dispose resets it to IntPtr.Zero,
  /// and every instance forwarding method below passes it unchanged to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one for each overridable virtual method, numbered to match swigMethodTypes
  /// and the argument order of the native connect call. Each stays null unless the runtime type
  /// overrides that method. Holding them in fields keeps them reachable, so the garbage collector
  /// cannot reclaim a delegate while native code still holds its function pointer.
  /// </summary>
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgPropertyReferencePropertiesClassInstance_25 swigDelegate25;

  private object locker = new object();

  /// <summary>
  /// Hidden from editor completion lists. The base constructor gets the result of the
  /// ..._SWIGUpcast entry, and swigCPtr stores the original cPtr, so the two layers can hold
  /// different pointer values for the same object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgPropertyReferencePropertiesClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgPropertyReferencePropertiesClassInstance obj) {
    // A null wrapper becomes a HandleRef holding IntPtr.Zero, so callers can pass a missing object
    // straight to native code without checking for null first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks the instance, so two threads disposing at once cannot both reach the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The delete only runs when this wrapper owns the native memory. A wrapper created with
        // cMemoryOwn false only drops its handle.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call. If the delete throws, a later Dispose
          // will not try to delete a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgPropertyReferencePropertiesClassInstance(swigCPtr);
        }
        // With the handle zeroed, a second Dispose skips this whole block and only reaches
        // base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base always gets
      // its own Dispose.
      base.Dispose(disposing);
    }
  }

  public new static OdDgPropertyReferencePropertiesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Passes pObj through getCPtr, so a null pObj arrives at the native cast as a zero handle. The
    // returned pointer is wrapped with true for both GetRXObject flags, the same way createObject
    // does it.
    OdDgPropertyReferencePropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyReferencePropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native side records failures instead of throwing across the boundary. This check turns a
    // recorded failure into a managed exception before ret is returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance: it fetches the class descriptor for this type itself, which
  /// differs from isA on a live object.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type overrides isA, this calls the ...SwigExplicit... native entry instead of
    // the plain one. A subclass that calls base.isA() then gets the native implementation rather
    // than being routed back into its own override through the director.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_isASwigExplicitOdDgPropertyReferencePropertiesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Follows the same choice as isA: the explicit native entry is used when queryX is overridden,
    // so base.queryX from an override does not loop back into the override. A null protocolClass
    // is sent as a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_queryXSwigExplicitOdDgPropertyReferencePropertiesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgPropertyReferencePropertiesClassInstance createObject() {
    // Builds a new native object of this type and wraps the returned pointer.
    OdDgPropertyReferencePropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyReferencePropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getPropertiesThatReferenceAPropertyItemCount() {
    // Number of entries in the native string list. The get, set and delete methods below address
    // entries by index.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_getPropertiesThatReferenceAPropertyItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getPropertiesThatReferenceAPropertyItem(uint uIndex) {
    // Reads the entry at uIndex. The native side decides how an index out of range is handled, and
    // any error it records comes back as the exception thrown below.
    string ret = TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_getPropertiesThatReferenceAPropertyItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPropertiesThatReferenceAPropertyItem(uint uIndex, string strValue) {
    // Replaces the entry at uIndex with strValue.
    TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_setPropertiesThatReferenceAPropertyItem(swigCPtr, uIndex, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addPropertiesThatReferenceAPropertyItem(string strValue) {
    // Appends strValue as a new entry, so the count from
    // getPropertiesThatReferenceAPropertyItemCount rises by one when this succeeds.
    TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_addPropertiesThatReferenceAPropertyItem(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void deletePropertiesThatReferenceAPropertyItem(uint uIndex) {
    // Removes the entry at uIndex. When it succeeds, the entries after it are then reached by
    // different indexes than before.
    TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_deletePropertiesThatReferenceAPropertyItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Static. The returned pointer is wrapped with true as its second constructor argument, the
    // flag this class's own constructor treats as memory ownership.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw native pointer instead of swigCPtr, so it needs no instance of this class.
    string ret = TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table for native code. Each if-statement pairs a method name with the
  /// swigMethodTypes array of the same number, and a delegate is created only when the runtime type
  /// overrides that exact signature.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass that overrides queryX(OdRxClass) gets swigDelegate0 bound to
    // SwigDirectorMethodqueryX. A subclass that does not override it leaves swigDelegate0 null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. swigMethodTypes14 (uint) and swigMethodTypes15
    // (string) tell them apart, so each overload is detected and connected on its own.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // setPropertyInstance overloads: swigMethodTypes16 holds one OdDgECPropertyInstance, and
    // swigMethodTypes17 holds a uint followed by an OdDgECPropertyInstance.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance overloads are split the same way: types18 is by name (string) and
    // types19 is by index (uint).
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getPropertiesThatReferenceAPropertyItemCount", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_21(SwigDirectorMethodgetPropertiesThatReferenceAPropertyItemCount);
    if (SwigDerivedClassHasMethod("getPropertiesThatReferenceAPropertyItem", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_22(SwigDirectorMethodgetPropertiesThatReferenceAPropertyItem);
    if (SwigDerivedClassHasMethod("setPropertiesThatReferenceAPropertyItem", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_23(SwigDirectorMethodsetPropertiesThatReferenceAPropertyItem);
    if (SwigDerivedClassHasMethod("addPropertiesThatReferenceAPropertyItem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_24(SwigDirectorMethodaddPropertiesThatReferenceAPropertyItem);
    if (SwigDerivedClassHasMethod("deletePropertiesThatReferenceAPropertyItem", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgPropertyReferencePropertiesClassInstance_25(SwigDirectorMethoddeletePropertiesThatReferenceAPropertyItem);
    // All 26 delegates go to native code in fixed order 0 to 25, with null entries for methods
    // that are not overridden. Reordering these arguments would bind callbacks to the wrong native
    // slots.
    TG_Db_GlobalsPINVOKE.OdDgPropertyReferencePropertiesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up an instance method of the runtime type, public or not, whose parameter types match
    // methodTypes exactly. That exact match is how overloads with the same name are told apart.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method is declared in a strict subclass of this class. IsSubclassOf
    // returns false for this class itself, so a method declared here or higher up counts as not
    // overridden. For example, with class Foo overriding getName, DeclaringType is Foo and the
    // result is true. Without that override, DeclaringType is this class or an ancestor and the
    // result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgPropertyReferencePropertiesClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming pointer, calls the virtual queryX so that the subclass override runs, and
    // returns the raw handle. A null result becomes IntPtr.Zero through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the descriptor that the override of isA supplies, or IntPtr.Zero if it
    // returns null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // Hands native code the raw pointer of the object that the override of clone returns.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // pSource is wrapped with false for both GetRXObject flags, the same as the queryX argument,
      // before copyFrom is called.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    // Passes the override's int result straight through. Unlike setLocalIndex, this has no
    // exception handling.
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Same exception mapping as copyFrom, applied around the override of setLocalIndex.
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    // Passes through the bool returned by the override of isDefault.
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      // Returns the raw handle of the class reference the override produces. A null reference
      // becomes IntPtr.Zero.
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // After the error is handed to native code, the exception is rethrown. The method therefore
      // ends on every path without needing a return value.
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    // Passes the 64-bit schema id from the override straight back to native code.
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    // Count of property instances as reported by the override.
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The incoming pointer is wrapped with false for the ownership flag, so disposing this
    // temporary wrapper leaves the native attribute to its owner.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      // Index-based lookup. Errors are mapped as in getECClassReference, and each catch ends with
      // a rethrow because the method must return a pointer.
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      // Name-based lookup. The name arrives as a UTF-16 string, and errors are handled the same
      // way as in the index-based overload.
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Wraps the pointer without ownership, as addPropertyInstance does, and returns the override's
    // success flag.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Index-based replacement. The wrapper again does not own the native property instance.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Name-based delete. The bool result of the override is passed back unchanged.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Index-based delete, matched to swigMethodTypes19 (uint).
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // pObj is wrapped as OdDgECCustomClassInstance with GetRXObject flags true and false, a
    // different combination from the queryX and copyFrom arguments.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private uint SwigDirectorMethodgetPropertiesThatReferenceAPropertyItemCount() {
    // Lets a subclass report its own count for the string list to native code.
    return getPropertiesThatReferenceAPropertyItemCount();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetPropertiesThatReferenceAPropertyItem(uint uIndex) {
    return getPropertiesThatReferenceAPropertyItem(uIndex);
  }

  private void SwigDirectorMethodsetPropertiesThatReferenceAPropertyItem(uint uIndex, [MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    // Errors from the override's setter are mapped to native errors in the same way as copyFrom.
    // Nothing is rethrown, because the method returns void.
    try {
      setPropertiesThatReferenceAPropertyItem(uIndex, strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodaddPropertiesThatReferenceAPropertyItem([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    // Same mapping, applied around the override of addPropertiesThatReferenceAPropertyItem.
    try {
      addPropertiesThatReferenceAPropertyItem(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoddeletePropertiesThatReferenceAPropertyItem(uint uIndex) {
    // Same mapping, applied around the override of deletePropertiesThatReferenceAPropertyItem.
    try {
      deletePropertiesThatReferenceAPropertyItem(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod. Array n describes the method connected
  /// to swigDelegate n. An empty array matches only the parameterless overload of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two entries, uint and OdDgECPropertyInstance, in that order. GetMethod needs the exact order
  /// to match setPropertyInstance(uint, OdDgECPropertyInstance).
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(uint), typeof(string) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(uint) };
  /// <summary>
  /// Native signatures for the callbacks. Object arguments and results cross as IntPtr and strings
  /// as UTF-16 wide strings. These are declared in name order, not number order, which makes no
  /// difference because each field and constructor picks its delegate by number.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgPropertyReferencePropertiesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgPropertyReferencePropertiesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgPropertyReferencePropertiesClassInstance_10();
  public delegate ulong SwigDelegateOdDgPropertyReferencePropertiesClassInstance_11();
  public delegate uint SwigDelegateOdDgPropertyReferencePropertiesClassInstance_12();
  public delegate bool SwigDelegateOdDgPropertyReferencePropertiesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgPropertyReferencePropertiesClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgPropertyReferencePropertiesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPropertyReferencePropertiesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPropertyReferencePropertiesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPropertyReferencePropertiesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPropertyReferencePropertiesClassInstance_19(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgPropertyReferencePropertiesClassInstance_2();
  public delegate bool SwigDelegateOdDgPropertyReferencePropertiesClassInstance_20(IntPtr pObj);
  public delegate uint SwigDelegateOdDgPropertyReferencePropertiesClassInstance_21();
  /// <summary>
  /// The string return is marshalled as LPWStr, matching the attribute on
  /// SwigDirectorMethodgetPropertiesThatReferenceAPropertyItem.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyReferencePropertiesClassInstance_22(uint uIndex);
  /// <summary>
  /// Takes an index and a UTF-16 string, the same as the setter callback it carries.
  /// </summary>
  public delegate void SwigDelegateOdDgPropertyReferencePropertiesClassInstance_23(uint uIndex, [MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgPropertyReferencePropertiesClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgPropertyReferencePropertiesClassInstance_25(uint uIndex);
  public delegate void SwigDelegateOdDgPropertyReferencePropertiesClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyReferencePropertiesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyReferencePropertiesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyReferencePropertiesClassInstance_6();
  public delegate int SwigDelegateOdDgPropertyReferencePropertiesClassInstance_7();
  public delegate void SwigDelegateOdDgPropertyReferencePropertiesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgPropertyReferencePropertiesClassInstance_9();
}

}
