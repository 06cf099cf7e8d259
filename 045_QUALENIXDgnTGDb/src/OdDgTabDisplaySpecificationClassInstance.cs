/*
 * Wraps a native tab-display-specification class instance in a .NET object that holds its pointer.
 * Each property call is forwarded to the TG_Db_GlobalsPINVOKE entry points, and any native error
 * left pending by a call is rethrown as a .NET exception. Ownership follows the cMemoryOwn flag
 * given at construction, and Dispose deletes the native object only while that flag is still set.
 * For calls coming from native code, SwigDirectorConnect uses reflection to find which virtual
 * methods a further-derived .NET class overrides. It passes one delegate per overridden method to
 * the native object and null for the rest; each delegate lands in a SwigDirectorMethod bridge that
 * wraps raw pointers, calls the virtual method and hands back the result or any exception.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDgECClassInstance, so besides the display label, new display label and show flag
/// members declared here it carries the inherited members that the bridges below call: name,
/// schema, local index, property instances, clone, copyFrom and isEqualTo.
/// </summary>
public class OdDgTabDisplaySpecificationClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object typed as this class, kept apart from the upcast pointer held by
  /// the base class; Dispose sets it to IntPtr.Zero, after which wrapper calls pass a zero native
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The constructor takes a raw native pointer and an ownership flag; the attribute hides it from
  /// editor completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgTabDisplaySpecificationClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_SWIGUpcast(cPtr), cMemoryOwn)
  {
    // The base constructor receives the pointer converted by the upcast entry point, while this
    // field keeps the unconverted one; the HandleRef also keeps this wrapper reachable while a
    // native call that receives it is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgTabDisplaySpecificationClassInstance obj) {
    // A null wrapper maps to IntPtr.Zero, so native entry points receive a zero pointer instead of
    // a NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock makes checking and clearing the handle and the ownership flag a single step, so two
    // concurrent Dispose calls cannot both reach the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false only drops its pointer here; the native object is
        // not deleted by this wrapper.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call; together with zeroing the handle below,
          // this limits the native delete to at most one call per wrapper, however often Dispose
          // runs.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgTabDisplaySpecificationClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this wrapper still held a handle, so the base class gets its own
      // Dispose on every call, including repeated ones.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic OdRxObject to this wrapper type by passing its pointer to the native cast
  /// entry point; a null pObj is passed as a zero pointer through getCPtr.
  /// </summary>
  public static OdDgTabDisplaySpecificationClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgTabDisplaySpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTabDisplaySpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Any error the native call left pending is retrieved and thrown here, so the caller never
    // receives ret from a failed call; every wrapper method below repeats this check after its
    // native call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it returns the class descriptor of the native type without needing an instance; isA
  /// below asks a particular instance for its descriptor.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a further-derived .NET class overrides isA, the Explicit entry point is taken instead
    // of the virtual one, so that a base.isA() call made inside that override reaches the native
    // implementation rather than being dispatched back into the override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_isASwigExplicitOdDgTabDisplaySpecificationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as in isA: an override of queryX taking an OdRxClass selects the Explicit entry
    // point; a null protocolClass is passed as a zero pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_queryXSwigExplicitOdDgTabDisplaySpecificationClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the native factory and wraps it, passing GetRXObject the
  /// same two flags that cast uses.
  /// </summary>
  public static OdDgTabDisplaySpecificationClassInstance createObject() {
    OdDgTabDisplaySpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgTabDisplaySpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a derived .NET class can override it; once SwigDirectorConnect has run, native
  /// callers reach such an override through SwigDirectorMethodgetDisplayLabel, and the same holds
  /// for the other five label and flag accessors below.
  /// </summary>
  public virtual string getDisplayLabel() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_getDisplayLabel(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDisplayLabel(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_setDisplayLabel(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has its own native entry point separate from getDisplayLabel, so the two labels are read
  /// independently.
  /// </summary>
  public virtual string getNewDisplayLabel() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_getNewDisplayLabel(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setNewDisplayLabel(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_setNewDisplayLabel(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No copy of the flag is kept on the managed side, so each call goes to native code and reflects
  /// the current native value.
  /// </summary>
  public virtual bool getShowFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_getShowFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setShowFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_setShowFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no instance is needed; the OdDgECClassReference is built with true as its ownership
  /// flag, the same flag that in this class's Dispose allows the native delete.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper, so it can be used before any managed object
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object ();

  /// <summary>
  /// One delegate type per native virtual method that can be routed back into .NET; the number in
  /// each name matches the swigDelegate field, the swigMethodTypes array and the argument position
  /// in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgTabDisplaySpecificationClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgTabDisplaySpecificationClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgTabDisplaySpecificationClassInstance_2();
  public delegate void SwigDelegateOdDgTabDisplaySpecificationClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings returned to native code are marshalled as null-terminated UTF-16 (LPWStr); the string
  /// parameters of delegates 15, 18, 22 and 24 use the same form.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTabDisplaySpecificationClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTabDisplaySpecificationClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTabDisplaySpecificationClassInstance_6();
  public delegate int SwigDelegateOdDgTabDisplaySpecificationClassInstance_7();
  public delegate void SwigDelegateOdDgTabDisplaySpecificationClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgTabDisplaySpecificationClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgTabDisplaySpecificationClassInstance_10();
  public delegate ulong SwigDelegateOdDgTabDisplaySpecificationClassInstance_11();
  public delegate uint SwigDelegateOdDgTabDisplaySpecificationClassInstance_12();
  public delegate bool SwigDelegateOdDgTabDisplaySpecificationClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgTabDisplaySpecificationClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgTabDisplaySpecificationClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgTabDisplaySpecificationClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgTabDisplaySpecificationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgTabDisplaySpecificationClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgTabDisplaySpecificationClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgTabDisplaySpecificationClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTabDisplaySpecificationClassInstance_21();
  public delegate void SwigDelegateOdDgTabDisplaySpecificationClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgTabDisplaySpecificationClassInstance_23();
  public delegate void SwigDelegateOdDgTabDisplaySpecificationClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate bool SwigDelegateOdDgTabDisplaySpecificationClassInstance_25();
  public delegate void SwigDelegateOdDgTabDisplaySpecificationClassInstance_26(bool bValue);

  /// <summary>
  /// The delegates are kept in instance fields rather than locals so they stay reachable as long as
  /// this wrapper does; a function pointer held by native code does not by itself keep a delegate
  /// from being garbage collected.
  /// </summary>
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgTabDisplaySpecificationClassInstance_26 swigDelegate26;

  /// <summary>
  /// Each delegate is created only if the runtime type overrides the matching method, and the null
  /// slots are passed as well, so native code always receives all twenty-seven slots in the same
  /// order.
  /// </summary>
  private void SwigDirectorConnect() {
    // For an instance of this exact class every check is false, so all delegates stay null and
    // director_connect receives only nulls.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Overloads share a name, so the parameter-type array tells them apart: swigMethodTypes14
    // (uint) selects the index overload and swigMethodTypes15 (string) the name overload, each
    // with its own delegate.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getDisplayLabel", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_21(SwigDirectorMethodgetDisplayLabel);
    if (SwigDerivedClassHasMethod("setDisplayLabel", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_22(SwigDirectorMethodsetDisplayLabel);
    if (SwigDerivedClassHasMethod("getNewDisplayLabel", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_23(SwigDirectorMethodgetNewDisplayLabel);
    if (SwigDerivedClassHasMethod("setNewDisplayLabel", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_24(SwigDirectorMethodsetNewDisplayLabel);
    if (SwigDerivedClassHasMethod("getShowFlag", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_25(SwigDirectorMethodgetShowFlag);
    if (SwigDerivedClassHasMethod("setShowFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgTabDisplaySpecificationClassInstance_26(SwigDirectorMethodsetShowFlag);
    // The parameters of director_connect are positional, so reordering the fields or the arguments
    // here would bind a callback to the wrong method.
    TG_Db_GlobalsPINVOKE.OdDgTabDisplaySpecificationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the runtime type for an instance method, public or not, with exactly these
    // parameter types; for an overridden virtual method the result is the most-derived
    // declaration, so DeclaringType names the class that last overrode it.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself and for its bases, so only a declaration in a
    // class derived from this one counts. Example: a subclass overriding getShowFlag gives that
    // subclass as DeclaringType, so the result is true; without the override DeclaringType is this
    // class and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgTabDisplaySpecificationClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming class pointer, calls the virtual queryX so any override runs, and returns
    // the raw handle of the result to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the handle of the object produced by clone; this bridge creates no wrapper of its own.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// A void callback has no return value to report failure through, so exceptions from copyFrom are
  /// caught here and handed to throw_native_OdError, or with their ToString text to
  /// throw_native_exception_string, rather than propagating into the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      // Catch clauses are tried in order, so the two OdEd input exception types get their own
      // clauses ahead of the general OdError one; each is passed on as the exception object
      // itself.
      TG_Db_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      // The ToString text, which includes the exception type, message and stack trace, is the only
      // detail of a non-OdError exception that reaches the native side.
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return : MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return : MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return : MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Plain value bridges such as this one have no try block, so an exception thrown by the override
  /// is not converted here.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Applies the same exception conversion as SwigDirectorMethodcopyFrom to setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The call is wrapped in a Func so the try block can return its value directly; the handle
    // comes from OdDgECClassReference.getCPtr applied to the override's result.
    Func <IntPtr> wrapFunc =  () => {
      return (OdDgECClassReference.getCPtr(getECClassReference())).Handle;
    };
    try {
      return wrapFunc();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      // After the error is handed to the native side, the exception is thrown again because a
      // value-returning method must either return or throw; the same pattern follows in every
      // catch here and in the two getPropertyInstance bridges.
      TG_Db_Globals.throw_native_OdError(ex_OdEdEmptyInput);
      throw ex_OdEdEmptyInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdOtherInput);
      throw ex_OdEdOtherInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming pointer is wrapped with false as its ownership flag, the same flag that in this
  /// class's Dispose keeps a wrapper from deleting the native object it points to.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Bridge for the index overload; uIndex is passed through unchanged, so this bridge does no
  /// range check of its own.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    Func <IntPtr> wrapFunc =  () => {
      return (OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex))).Handle;
    };
    try {
      return wrapFunc();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdEmptyInput);
      throw ex_OdEdEmptyInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdOtherInput);
      throw ex_OdEdOtherInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Bridge for the name overload; the name arrives as an LPWStr and is passed to
  /// getPropertyInstance(string).
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    Func <IntPtr> wrapFunc =  () => {
      return (OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName))).Handle;
    };
    try {
      return wrapFunc();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdEmptyInput);
      throw ex_OdEdEmptyInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdOtherInput);
      throw ex_OdEdOtherInput;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Uses the same non-owning wrapping as addPropertyInstance and returns the override's bool
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Bridge for the index-and-property overload; the index is forwarded as given, and the property
  /// is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// deletePropertyInstance has a name overload and an index overload; swigMethodTypes18 and
  /// swigMethodTypes19 keep their delegates apart.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other pointer bridges, this one passes true as the first GetRXObject flag and wraps
  /// the pointer as OdDgECCustomClassInstance, matching swigMethodTypes20.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// The override's string is marshalled back as LPWStr; a managed null reaches native code as a
  /// null pointer.
  /// </summary>
  [return : MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDisplayLabel() {
    return getDisplayLabel();
  }

  /// <summary>
  /// Applies the same exception conversion as copyFrom to setDisplayLabel; the same block appears
  /// in the new display label and show flag setters below.
  /// </summary>
  private void SwigDirectorMethodsetDisplayLabel([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDisplayLabel(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return : MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetNewDisplayLabel() {
    return getNewDisplayLabel();
  }

  private void SwigDirectorMethodsetNewDisplayLabel([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setNewDisplayLabel(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodgetShowFlag() {
    return getShowFlag();
  }

  /// <summary>
  /// Applies the same exception conversion as the other void setters, here for setShowFlag.
  /// </summary>
  private void SwigDirectorMethodsetShowFlag(bool bValue) {
    try {
      setShowFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex_OdEdEmptyInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdEmptyInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex_OdEdOtherInput) {
      TG_Db_Globals.throw_native_OdError(ex_OdEdOtherInput);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Parameter types for each reflection lookup in SwigDirectorConnect, numbered like the
  /// delegates; if a type here differs from an override's signature, GetMethod finds a different
  /// overload or none.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, here isA().
  /// </summary>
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
  /// Two types select setPropertyInstance(uint, OdDgECPropertyInstance) rather than the
  /// single-parameter overload matched by swigMethodTypes16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(bool) };
}

}
