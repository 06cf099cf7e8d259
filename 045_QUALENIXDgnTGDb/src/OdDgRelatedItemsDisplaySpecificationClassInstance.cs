/*
 * Wraps a native custom-attribute instance in a managed class whose instance methods forward to
 * native entry points in TG_Db_GlobalsPINVOKE, each followed by a check of SWIGPendingException so
 * that a native error reaches the caller as a managed exception. The object keeps a HandleRef to
 * its own native pointer and hands the base class an upcast copy, and Dispose deletes the native
 * object only while the wrapper still owns it. Typed accessors read and write two string
 * properties and a list of strings that is counted, read, set, appended to and deleted from by
 * uint index. The rest lets a managed subclass take part in native virtual dispatch: reflection
 * finds which of 30 method signatures the runtime type overrides, a delegate is built for each one
 * found, and all slots are handed to a native connect call. The private bridge methods behind
 * those delegates turn raw pointers into wrappers and route managed exceptions to native
 * error-reporting helpers.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <doc>
/// <summary>
/// Represents ECRelatedItemsDisplaySpecification custom attribute instances.
/// NOTE: Corresponds to instances of the ECRelatedItemsDisplaySpecification ECClass from the CoreCustomAttributes ECSchema.
/// <group TG_Classes_Elements_Core</group>
/// </summary>
/// </doc>
public class OdDgRelatedItemsDisplaySpecificationClassInstance : OdDgECClassInstance {

  /// <summary>
  /// Releases the native object at most once: the ownership flag is cleared before the delete call
  /// and the handle is reset afterwards. A second Dispose, or a Dispose on a wrapper that never
  /// owned its object, therefore reaches only base.Dispose, which runs on every path, including
  /// when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper, so two
    // threads cannot both see a live owned handle and each issue the native delete.
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper whose ownership flag is false skips the delete and only drops its pointer,
        // leaving the native object to whoever owns it.
        if(swigCMemOwn) {
          // Because the flag is cleared before the native delete, any call that reaches Dispose
          // again while the delete is running finds ownership already gone and does not delete a
          // second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgRelatedItemsDisplaySpecificationClassInstance(swigCPtr);
        }
        // Resetting to a zero handle, rather than keeping the old value, makes getCPtr and every
        // later native call on this wrapper pass a null pointer instead of the address of a
        // deleted object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a wrapper around an existing native pointer. cMemoryOwn decides whether Dispose later
  /// deletes that object, and the EditorBrowsable attribute keeps this constructor out of editor
  /// completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgRelatedItemsDisplaySpecificationClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer after
    // OdDgRelatedItemsDisplaySpecificationClassInstance_SWIGUpcast has converted it, while this
    // class stores the unconverted cPtr, so this level and the base each hold their own form of
    // the pointer. Pairing it with this in a HandleRef keeps the wrapper reachable while a native
    // call that receives the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgRelatedItemsDisplaySpecificationClassInstance obj) {
    // A null wrapper maps to a zero handle, so callers can pass an absent object to native code as
    // a null pointer without a separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Converts an OdRxObject wrapper to this type through a native cast entry point and rewraps the
  /// native result with Helpers.GetRXObject.
  /// </summary>
  public static OdDgRelatedItemsDisplaySpecificationClassInstance cast(OdRxObject pObj) {
      OdDgRelatedItemsDisplaySpecificationClassInstance ret = Helpers.GetRXObject<OdDgRelatedItemsDisplaySpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
      // After every native call the wrapper asks SWIGPendingException whether an error was
      // recorded during the call. If one was, it throws the retrieved exception instead of
      // returning ret; the same check follows each native call in this class.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this type from a static call that needs no instance, unlike
  /// isA, which asks a specific object.
  /// </summary>
  public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_desc(), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Chooses between two native entry points on each call. When SwigDerivedClassHasMethod finds
    // isA overridden in a managed subclass, the call goes to the isASwigExplicit entry, otherwise
    // to the plain isA entry. For a direct instance of this class the lookup finds isA declared
    // here, IsSubclassOf is false, and the plain entry is used. The reflection lookup is repeated
    // on every call, nothing is cached.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_isASwigExplicitOdDgRelatedItemsDisplaySpecificationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The same per-call choice as isA, with swigMethodTypes0, so only an override taking exactly
    // one OdRxClass parameter counts; protocolClass crosses as its raw handle.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_queryXSwigExplicitOdDgRelatedItemsDisplaySpecificationClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgRelatedItemsDisplaySpecificationClassInstance createObject() {
      // Creates a new native instance through the static factory entry and wraps it; if the native
      // side records an error, the pending check throws and no wrapper is returned.
      OdDgRelatedItemsDisplaySpecificationClassInstance ret = Helpers.GetRXObject<OdDgRelatedItemsDisplaySpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_createObject(), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the value of ParentClass custom attribute property.
/// </summary>
/// <returns> value of ParentClass custom attribute property.</returns>
/// <remarks>Corresponds to :<see cref="QUALENIX.Dgn.TG_Db.OdTg_ECRelatedItemsDisplaySpecificationInstance"/></remarks>
  public virtual string getParentClass() {
    // Reads ParentClass from the native object on every call. Nothing is cached in the wrapper, so
    // a value set through setParentClass or on the native side is seen on the next read.
    string ret = TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_getParentClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the value of ParentClass custom attribute property.
/// </summary>
/// <param name="strValue">The new value of ParentClass custom attribute property.</param>
/// <remarks>Corresponds to :<see cref="QUALENIX.Dgn.TG_Db.OdTg_ECRelatedItemsDisplaySpecificationInstance"/></remarks>

  public virtual void setParentClass(string strValue) {
    // strValue goes to native code unchanged. Any rejection is reported through the pending check
    // that follows, since the method has no return value to carry it.
    TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_setParentClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the value of RelationshipPath custom attribute property.
/// </summary>
/// <returns>The value of RelationshipPath custom attribute property.</returns>
/// <remarks>Corresponds to :<see cref="QUALENIX.Dgn.TG_Db.OdTg_ECRelatedItemsDisplaySpecificationInstance"/></remarks>

  public virtual string getRelationshipPath() {
    // Like getParentClass, the value is fetched from the native object each time rather than held
    // in the wrapper.
    string ret = TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_getRelationshipPath(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the value of RelationshipPath custom attribute property.
/// </summary>
/// <param name="strValue">The new value of RelationshipPath custom attribute property.</param>
/// <remarks>Corresponds to :<see cref="QUALENIX.Dgn.TG_Db.OdTg_ECRelatedItemsDisplaySpecificationInstance"/></remarks>

  public virtual void setRelationshipPath(string strValue) {
    // As with setParentClass, errors come back only through the pending-exception check.
    TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_setRelationshipPath(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the number of items in DerivedClasses custom attribute array property.
/// </summary>
/// <returns>The number of items in DerivedClasses custom attribute array property.</returns>
/// <remarks>Corresponds to :<see cref="QUALENIX.Dgn.TG_Db.OdTg_ECRelatedItemsDisplaySpecificationInstance"/></remarks>

  public virtual uint getDerivedClassesItemCount() {
    // The count is a uint, so valid indices for getDerivedClassesItem and deleteDerivedClassesItem
    // run from 0 to count minus 1. With a count of 3 those are 0, 1 and 2; with a count of 0 there
    // is none.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_getDerivedClassesItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns the value of the item at uIndex in DerivedClasses custom attribute array property.
/// </summary>
/// <param name="uIndex">The zero-based index of the item in the array for which the value is required. To get the number of items in the array use the getDerivedClassesItemCount method.</param>
/// <returns>The value of the item at uIndex in DerivedClasses custom attribute array property.</returns>
/// <remarks>Corresponds to :<see cref="QUALENIX.Dgn.TG_Db.OdTg_ECRelatedItemsDisplaySpecificationInstance"/></remarks>

  public virtual string getDerivedClassesItem(uint uIndex) {
    // uIndex is unsigned, so a negative index cannot be written directly from C#: an int of -1 has
    // to be cast and becomes 4294967295, far past any count. Range handling is left to native
    // code, and its errors surface through the pending check.
    string ret = TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_getDerivedClassesItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the value of the item at uIndex in DerivedClasses custom attribute array property.
/// </summary>
/// <param name="uIndex">The zero-based index of the item in the array for which the value is required. Specifying a value greater than the current number of items will resize the array.</param>
/// <param name="strValue">The new value of the item being set in the DerivedClasses custom attribute array property.</param>
/// <remarks>Corresponds to :<see cref="QUALENIX.Dgn.TG_Db.OdTg_ECRelatedItemsDisplaySpecificationInstance"/></remarks>

  public virtual void setDerivedClassesItem(uint uIndex, string strValue) {
    // Index and value go to native code in a single call; any growth of the array for an index
    // past the count happens on the native side, not in this wrapper.
    TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_setDerivedClassesItem(swigCPtr, uIndex, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Adds a new item to the DerivedClasses custom attribute array property.
/// </summary>
/// <param name="strValue">The new value of the item to add to the DerivedClasses custom attribute array property.</param>
/// <remarks>Corresponds to :<see cref="QUALENIX.Dgn.TG_Db.OdTg_ECRelatedItemsDisplaySpecificationInstance"/></remarks>

  public virtual void addDerivedClassesItem(string strValue) {
    // The wrapper keeps no copy of the list, so getDerivedClassesItemCount has to be read again
    // after adding to learn the new size.
    TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_addDerivedClassesItem(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Deletes an item from the DerivedClasses custom attribute array property.
/// </summary>
/// <param name="uIndex">The index of the item to delete from the DerivedClasses custom attribute array property. The specified index must be less than the number of items in the array returned by getDerivedClassesItemCount method.</param>
/// <exception cref="QUALENIX.Kernel.TD_RootIntegrated.OdEdInvalidInput"/>
/// <remarks>Corresponds to :<see cref="QUALENIX.Dgn.TG_Db.OdTg_ECRelatedItemsDisplaySpecificationInstance"/></remarks>

  public virtual void deleteDerivedClassesItem(uint uIndex) {
    // No range check happens here; the index goes straight to native code, and a rejected index
    // surfaces through the pending check that follows.
    TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_deleteDerivedClassesItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
      // Returns the class reference for this custom-attribute type without needing an instance.
      // The new OdDgECClassReference gets true as its second argument, the position this class's
      // own constructor uses for memory ownership.
      OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_getDefaultClassReference(), true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
      // Works on a bare IntPtr, needing no wrapper instance, and returns the native object's class
      // name as a string, with the usual pending-exception check.
      string ret = TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_getRealClassName(ptr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer to the native object as seen through this class, separate from the upcast pointer
  /// passed to the base; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Delegate types for the 30 callback slots, numbered in the order SwigDirectorConnect passes
  /// them. The number of each type matches the number of its swigMethodTypes array, its
  /// swigDelegate field and its bridge method.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_2();
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_3(IntPtr pSource);
  /// <summary>
  /// This attribute and the matching ones below marshal every string return and string parameter of
  /// these delegates as LPWStr, a null-terminated UTF-16 string, in both directions of the
  /// callback.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_6();
  public delegate int SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_7();
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_10();
  public delegate ulong SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_11();
  public delegate uint SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_12();
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_21();
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_23();
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate uint SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_25();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_26(uint uIndex);
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_27(uint uIndex, [MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_29(uint uIndex);

  /// <summary>
  /// Fields that hold the callback delegates. Each stays null unless the runtime type overrides the
  /// matching method. Holding them in fields keeps every created delegate reachable as long as the
  /// wrapper is, which matters because native code keeps only function pointers and the garbage
  /// collector does not see those as references.
  /// </summary>
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_29 swigDelegate29;

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides in a managed subclass,
  /// leaving the other slots null, then passes all 30 slots to the native connect entry in a fixed
  /// order. Slot position, delegate type number, swigMethodTypes number and field number all line
  /// up, so adding a method means extending all four together with the native signature.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. swigMethodTypes14 holds uint and swigMethodTypes15
    // holds string, so reflection tells them apart, and a subclass that overrides only one of them
    // fills only that slot.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // The two setPropertyInstance overloads are separated the same way: one takes only the
    // property instance, the other takes a uint index before it.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // The two deletePropertyInstance overloads are separated by their single parameter type,
    // string for a name in slot 18 and uint for an index in slot 19.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getParentClass", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_21(SwigDirectorMethodgetParentClass);
    if (SwigDerivedClassHasMethod("setParentClass", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_22(SwigDirectorMethodsetParentClass);
    if (SwigDerivedClassHasMethod("getRelationshipPath", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_23(SwigDirectorMethodgetRelationshipPath);
    if (SwigDerivedClassHasMethod("setRelationshipPath", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_24(SwigDirectorMethodsetRelationshipPath);
    if (SwigDerivedClassHasMethod("getDerivedClassesItemCount", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_25(SwigDirectorMethodgetDerivedClassesItemCount);
    if (SwigDerivedClassHasMethod("getDerivedClassesItem", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_26(SwigDirectorMethodgetDerivedClassesItem);
    if (SwigDerivedClassHasMethod("setDerivedClassesItem", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_27(SwigDirectorMethodsetDerivedClassesItem);
    if (SwigDerivedClassHasMethod("addDerivedClassesItem", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_28(SwigDirectorMethodaddDerivedClassesItem);
    if (SwigDerivedClassHasMethod("deleteDerivedClassesItem", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgRelatedItemsDisplaySpecificationClassInstance_29(SwigDirectorMethoddeleteDerivedClassesItem);
    // Passes swigCPtr together with all 30 slots in one call; fields left null for methods the
    // subclass does not override are passed as they are.
    TG_Db_GlobalsPINVOKE.OdDgRelatedItemsDisplaySpecificationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance methods, and returns true only when the declaration found lies in a type
  /// derived from this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // A subclass that overrides getParentClass makes GetMethod return the subclass's declaration,
    // so IsSubclassOf is true. On a plain instance the declaration is this class's own, and a type
    // is not a subclass of itself, so the result is false. A method declared only in a base type
    // also gives false.
    return (
    GetType().GetMethod(methodName, 
                      global::System.Reflection.BindingFlags.Instance |
                      global::System.Reflection.BindingFlags.Public   |
                      global::System.Reflection.BindingFlags.NonPublic, 
                      null, methodTypes, null)
    .DeclaringType.IsSubclassOf(typeof(OdDgRelatedItemsDisplaySpecificationClassInstance)));
  }

  /// <summary>
  /// Parameter types that pick the exact queryX overload in the reflection lookup; each later
  /// swigMethodTypes array plays the same role for the method of the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code with a raw class pointer: the pointer is wrapped, the possibly
    // overridden queryX runs, and the raw handle of its result is returned.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private static Type[] swigMethodTypes1 = new Type[]  {  };
  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the descriptor produced by the managed isA.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private static Type[] swigMethodTypes2 = new Type[]  {  };
  private IntPtr SwigDirectorMethodclone() {
    // Returns the raw handle of the object produced by the managed clone.
    return OdRxObject.getCPtr(clone()).Handle;
  }

  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// Unlike the value-returning bridges above it, this void bridge catches every exception.
  /// OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError with the exception
  /// object, and anything else is reduced to its ToString text for throw_native_exception_string;
  /// no catch block rethrows the managed exception itself.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes4 = new Type[]  {  };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    // The override's string goes back as LPWStr; a null result is marshalled as a null pointer.
    return getName();
  }

  private static Type[] swigMethodTypes5 = new Type[]  {  };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  private static Type[] swigMethodTypes6 = new Type[]  {  };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private static Type[] swigMethodTypes7 = new Type[]  {  };
  private int SwigDirectorMethodgetLocalIndex() {
    // There is no try/catch here, so an exception thrown by an overriding getLocalIndex is not
    // translated by this bridge.
    return getLocalIndex();
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // The same four-way exception translation as SwigDirectorMethodcopyFrom, applied to the int
    // index passed in.
    try {
      setLocalIndex(iIndex);
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes9 = new Type[]  {  };
  private bool SwigDirectorMethodisDefault() {
    // Passes the override's bool straight back; as with getLocalIndex, exceptions are not
    // translated here.
    return isDefault();
  }

  private static Type[] swigMethodTypes10 = new Type[]  {  };
  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The body runs inside a Func that is invoked at once, so each catch can report to native code
    // and then rethrow, leaving the lambda no path that ends without a return value. On success
    // the returned pointer is the handle of the reference the override produced.
    return new Func<IntPtr>(() => { try { HandleRef tmpH = OdDgECClassReference.getCPtr(getECClassReference()); return tmpH.Handle; } catch (OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; } } ).Invoke();
  }

  private static Type[] swigMethodTypes11 = new Type[]  {  };
  private ulong SwigDirectorMethodgetECSchemaId() {
    // The ulong from the override passes back unchanged, with no exception translation.
    return getECSchemaId();
  }

  private static Type[] swigMethodTypes12 = new Type[]  {  };
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native pointer is wrapped in a new OdDgECPropertyInstance, with false as its second
    // argument, before the override sees it, so every callback gets a fresh wrapper object.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // The same Func-and-rethrow shape as SwigDirectorMethodgetECClassReference, for the overload
    // that takes a uint index.
    return new Func<IntPtr>(() => { try { HandleRef tmpH = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return tmpH.Handle; } catch (OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; } } ).Invoke();
  }

  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // The same shape again, for the overload that takes the property name as a wide string.
    return new Func<IntPtr>(() => { try { HandleRef tmpH = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return tmpH.Handle; } catch (OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (System.Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; } } ).Invoke();
  }

  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // As in addPropertyInstance, the incoming pointer gets a fresh wrapper before the override
    // runs.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Arguments reach the override in the order uIndex, then the wrapped instance, matching
    // swigMethodTypes17.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // The name-based delete overload; the bool result passes back unchanged.
    return deletePropertyInstance(strPropertyName);
  }

  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // The index-based delete overload; it is kept apart from the name-based one only by its uint
    // parameter type.
    return deletePropertyInstance(uIndex);
  }

  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The other object arrives as a raw pointer and is wrapped as OdDgECCustomClassInstance, the
    // type named in swigMethodTypes20, before the override compares it.
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private static Type[] swigMethodTypes21 = new Type[]  {  };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetParentClass() {
    // Returns the override's ParentClass value to native code as a wide string; without an
    // override this slot stays null and the bridge is never registered.
    return getParentClass();
  }

  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private void SwigDirectorMethodsetParentClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    // Same exception translation as the other void bridges; a failure in an overriding
    // setParentClass is reported to native code instead of propagating as a managed exception.
    try {
      setParentClass(strValue);
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes23 = new Type[]  {  };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetRelationshipPath() {
    // Returns the overriding getRelationshipPath value as a wide string.
    return getRelationshipPath();
  }

  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private void SwigDirectorMethodsetRelationshipPath([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    // setRelationshipPath gets the same exception translation as setParentClass.
    try {
      setRelationshipPath(strValue);
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes25 = new Type[]  {  };
  private uint SwigDirectorMethodgetDerivedClassesItemCount() {
    // Passes the overriding count back unchanged; native callers rely on it to bound the indices
    // they send to the item bridges below.
    return getDerivedClassesItemCount();
  }

  private static Type[] swigMethodTypes26 = new Type[] { typeof(uint) };
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDerivedClassesItem(uint uIndex) {
    // Returns the item at uIndex from the override as a wide string, with no exception translation
    // in this bridge.
    return getDerivedClassesItem(uIndex);
  }

  private static Type[] swigMethodTypes27 = new Type[] { typeof(uint), typeof(string) };
  private void SwigDirectorMethodsetDerivedClassesItem(uint uIndex, [MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    // Arguments arrive in the order uIndex, strValue, matching swigMethodTypes27 and delegate type
    // 27; failures are translated as in the other void bridges.
    try {
      setDerivedClassesItem(uIndex, strValue);
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private void SwigDirectorMethodaddDerivedClassesItem([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      // An overriding addDerivedClassesItem runs inside the same exception translation.
      addDerivedClassesItem(strValue);
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes29 = new Type[] { typeof(uint) };
  private void SwigDirectorMethoddeleteDerivedClassesItem(uint uIndex) {
    try {
      // An overriding deleteDerivedClassesItem runs inside the same exception translation, so an
      // out-of-range index rejected by the override is reported to native code rather than thrown
      // across the boundary.
      deleteDerivedClassesItem(uIndex);
    }
    catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

}
}
