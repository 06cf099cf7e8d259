/*
 * Wraps a native class-hint object in a managed class, so callers can read and write its map
 * strategy, map strategy option, ECId column, table name, three boolean flags and a list of index
 * objects, and so managed subclasses can override its virtual methods. Each public method forwards
 * the held native pointer to a TG_Db_GlobalsPINVOKE entry point, then rethrows any exception left
 * pending by that call. Calls in the other direction go through SwigDirectorConnect. It uses
 * reflection to find which of forty virtual methods a subclass overrides and gives the native side
 * one delegate per override. Each delegate's SwigDirectorMethod target wraps raw pointers, calls
 * the override and turns exceptions into native errors. The native pointer and the inherited
 * ownership flag are the state that Dispose tears down.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDgECClassInstance. The base class gets the pointer after the upcast entry point
/// has converted it, while this class keeps the pointer exactly as it was passed in for its own
/// entry points.
/// </summary>
public class OdDgECDbClassHintClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer that every instance call in this class passes on. Holding it as a HandleRef
  /// keeps this wrapper reachable for the length of each native call. Dispose replaces it with
  /// IntPtr.Zero, and after that getCPtr hands out a zero handle for this object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There is one field per overridable method. Index N matches swigMethodTypesN and the N-th
  /// delegate argument of director_connect. A field stays null unless SwigDirectorConnect finds a
  /// subclass override for that slot. Keeping the delegates in fields stops the garbage collector
  /// from reclaiming them while native code still holds function pointers made from them.
  /// </summary>
  private SwigDelegateOdDgECDbClassHintClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgECDbClassHintClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgECDbClassHintClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgECDbClassHintClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgECDbClassHintClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgECDbClassHintClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgECDbClassHintClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgECDbClassHintClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgECDbClassHintClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgECDbClassHintClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgECDbClassHintClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgECDbClassHintClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgECDbClassHintClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgECDbClassHintClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgECDbClassHintClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgECDbClassHintClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgECDbClassHintClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgECDbClassHintClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgECDbClassHintClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgECDbClassHintClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgECDbClassHintClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgECDbClassHintClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgECDbClassHintClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgECDbClassHintClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgECDbClassHintClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgECDbClassHintClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgECDbClassHintClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgECDbClassHintClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgECDbClassHintClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgECDbClassHintClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgECDbClassHintClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgECDbClassHintClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgECDbClassHintClassInstance_32 swigDelegate32;
  private SwigDelegateOdDgECDbClassHintClassInstance_33 swigDelegate33;
  private SwigDelegateOdDgECDbClassHintClassInstance_34 swigDelegate34;
  private SwigDelegateOdDgECDbClassHintClassInstance_35 swigDelegate35;
  private SwigDelegateOdDgECDbClassHintClassInstance_36 swigDelegate36;
  private SwigDelegateOdDgECDbClassHintClassInstance_37 swigDelegate37;
  private SwigDelegateOdDgECDbClassHintClassInstance_38 swigDelegate38;
  private SwigDelegateOdDgECDbClassHintClassInstance_39 swigDelegate39;
  private object locker = new object();

  /// <summary>
  /// Hidden from editor completion because callers normally get instances from cast, createObject
  /// or getIndexesItem. cMemoryOwn goes only to the base constructor. Dispose later reads it back
  /// as the inherited swigCMemOwn flag to decide whether to delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECDbClassHintClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument produces a HandleRef
  /// holding IntPtr.Zero instead of a NullReferenceException, so the native side receives a zero
  /// pointer for a missing object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECDbClassHintClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
      // The lock makes the owner check, the delete and the handle reset one step. Without it, two
      // threads disposing the same wrapper could both see a nonzero handle with ownership set and
      // delete the native object twice.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes the native object. The flag is cleared before the
          // delete, so no later pass through this method can delete the same object again.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgECDbClassHintClassInstance(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object. A repeated Dispose
          // therefore skips the block above, and a non-owning wrapper drops its pointer but leaves
          // the native object alone.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // base.Dispose runs on every call, repeats included, and still inside the lock, so the
        // base class can release its own handle after this class has finished with its own.
        base.Dispose(disposing);
      }
  }

  /// <summary>
  /// new hides the base class's static cast of the same shape. The native entry point receives
  /// pObj's handle and returns a pointer converted to this class, and GetRXObject turns that
  /// pointer into a wrapper of this type.
  /// </summary>
  public static new OdDgECDbClassHintClassInstance cast(Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECDbClassHintClassInstance ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbClassHintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_cast(Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native failure during the call is left as a pending exception instead of being thrown
    // across the boundary. This check rethrows it before ret is handed to the caller. Every
    // wrapper method below repeats the same check after its native call, including the setters
    // that return nothing.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the class descriptor. Unlike cast and createObject, it passes false as the
  /// first GetRXObject flag.
  /// </summary>
  public static new Kernel.TD_RootIntegrated.OdRxClass desc() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test runs through reflection on every call. When the runtime type declares its
  /// own isA, the SwigExplicit entry point is used instead of the plain one. That is the path a
  /// subclass's base.isA() takes, and using the explicit entry point keeps the native virtual call
  /// from dispatching straight back into the override.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdRxClass isA() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_isASwigExplicitOdDgECDbClassHintClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA. swigMethodTypes0 picks the queryX(OdRxClass) signature for the
  /// lookup, and protocolClass is converted to a handle for whichever entry point is chosen.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdRxObject queryX(Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_queryXSwigExplicitOdDgECDbClassHintClassInstance(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_queryX(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that asks the native side for a new instance and wraps it. It passes true as
  /// the first GetRXObject flag, as cast and getIndexesItem do, whereas desc, isA and queryX pass
  /// false.
  /// </summary>
  public static OdDgECDbClassHintClassInstance createObject() {
    OdDgECDbClassHintClassInstance ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbClassHintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the map strategy string from the native object. Once SwigDirectorConnect has registered
  /// an override, native callers reach that override through SwigDirectorMethodgetMapStrategy
  /// instead of this body.
  /// </summary>
  public virtual string getMapStrategy() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_getMapStrategy(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// strValue goes to the native setter unchanged. This method applies no null or empty check, so
  /// any rule on the value is enforced, if at all, on the native side.
  /// </summary>
  public virtual void setMapStrategy(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_setMapStrategy(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the ECId column name from the native object. It pairs with setECIdColumn below and has
  /// its own director slot, 23.
  /// </summary>
  public virtual string getECIdColumn() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_getECIdColumn(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes strValue straight through as the new ECId column name, with no validation on this side.
  /// </summary>
  public virtual void setECIdColumn(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_setECIdColumn(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the table name held by the native object. A subclass override is reached from native
  /// code through slot 25.
  /// </summary>
  public virtual string getTableName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_getTableName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores strValue as the native table name. Null or empty values are not screened here.
  /// </summary>
  public virtual void setTableName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_setTableName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads one of the three native boolean flags. The value comes back as a C# bool with no further
  /// conversion.
  /// </summary>
  public virtual bool getMapToExistingTableFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_getMapToExistingTableFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the map-to-existing-table flag. The setter returns nothing, so a native refusal
  /// surfaces only through the pending-exception check.
  /// </summary>
  public virtual void setMapToExistingTableFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_setMapToExistingTableFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native replace-empty-table-with-empty-view flag.
  /// </summary>
  public virtual bool getReplaceEmptyTableWithEmptyViewFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_getReplaceEmptyTableWithEmptyViewFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the replace-empty-table-with-empty-view flag through the native setter.
  /// </summary>
  public virtual void setReplaceEmptyTableWithEmptyViewFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_setReplaceEmptyTableWithEmptyViewFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the size of the index list that getIndexesItem, setIndexesItem, addIndexesItem and
  /// deleteIndexesItem work on, as a uint. It cannot be negative, so an empty list reads as 0.
  /// </summary>
  public virtual uint getIndexesItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_getIndexesItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the index entry at uIndex and wraps the returned pointer with GetRXObject. This method
  /// does no bounds check against getIndexesItemCount, so an out-of-range index is left to the
  /// native side.
  /// </summary>
  public virtual OdDgECDbIndexClassInstance getIndexesItem(uint uIndex) {
    OdDgECDbIndexClassInstance ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbIndexClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_getIndexesItem(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the entry at uIndex with value's native handle. The position is not checked here
  /// against getIndexesItemCount.
  /// </summary>
  public virtual void setIndexesItem(uint uIndex, OdDgECDbIndexClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_setIndexesItem(swigCPtr, uIndex, OdDgECDbIndexClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands value's native handle to the native add call for the index list. Afterwards
  /// getIndexesItemCount reports the list as the native side has updated it.
  /// </summary>
  public virtual void addIndexesItem(OdDgECDbIndexClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_addIndexesItem(swigCPtr, OdDgECDbIndexClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the entry at uIndex on the native side. Indexes of later entries then depend on how
  /// the native list shifts.
  /// </summary>
  public virtual void deleteIndexesItem(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_deleteIndexesItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the third boolean flag, the named-group-is-assembly flag.
  /// </summary>
  public virtual bool getNamedGroupIsAssemblyFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_getNamedGroupIsAssemblyFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the named-group-is-assembly flag.
  /// </summary>
  public virtual void setNamedGroupIsAssemblyFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_setNamedGroupIsAssemblyFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the map strategy option string, which is kept separately from the map strategy read by
  /// getMapStrategy.
  /// </summary>
  public virtual string getMapStrategyOption() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_getMapStrategyOption(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores strValue as the map strategy option without touching the map strategy itself.
  /// </summary>
  public virtual void setMapStrategyOption(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_setMapStrategyOption(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static method that builds the OdDgECClassReference wrapper with its constructor directly
  /// instead of through GetRXObject. It passes true as the second argument, the position this
  /// class's own constructor uses for cMemoryOwn.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw IntPtr instead of a wrapper, so it can name the class behind any native pointer
  /// before a wrapper exists. It is protected and static, so it is only reachable from this class
  /// and its subclasses.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Director setup and methods.
  private void SwigDirectorConnect() {
    // Each test looks up a method by name and exact parameter types on the runtime type, and only
    // methods declared in a subclass get a delegate. A plain instance of this class therefore
    // passes forty nulls. A subclass that overrides only getTableName() sets swigDelegate25 alone,
    // and the native side then receives exactly one non-null delegate, in slot 25.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECDbClassHintClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECDbClassHintClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECDbClassHintClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECDbClassHintClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECDbClassHintClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECDbClassHintClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECDbClassHintClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECDbClassHintClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECDbClassHintClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECDbClassHintClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECDbClassHintClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECDbClassHintClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECDbClassHintClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECDbClassHintClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Overloads share a name, so the type arrays are what separate these two checks:
    // swigMethodTypes14 holds uint and swigMethodTypes15 holds string. The setPropertyInstance and
    // deletePropertyInstance pairs below are split the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECDbClassHintClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECDbClassHintClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECDbClassHintClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECDbClassHintClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECDbClassHintClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECDbClassHintClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECDbClassHintClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getMapStrategy", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECDbClassHintClassInstance_21(SwigDirectorMethodgetMapStrategy);
    if (SwigDerivedClassHasMethod("setMapStrategy", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECDbClassHintClassInstance_22(SwigDirectorMethodsetMapStrategy);
    if (SwigDerivedClassHasMethod("getECIdColumn", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECDbClassHintClassInstance_23(SwigDirectorMethodgetECIdColumn);
    if (SwigDerivedClassHasMethod("setECIdColumn", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECDbClassHintClassInstance_24(SwigDirectorMethodsetECIdColumn);
    if (SwigDerivedClassHasMethod("getTableName", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgECDbClassHintClassInstance_25(SwigDirectorMethodgetTableName);
    if (SwigDerivedClassHasMethod("setTableName", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgECDbClassHintClassInstance_26(SwigDirectorMethodsetTableName);
    if (SwigDerivedClassHasMethod("getMapToExistingTableFlag", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgECDbClassHintClassInstance_27(SwigDirectorMethodgetMapToExistingTableFlag);
    if (SwigDerivedClassHasMethod("setMapToExistingTableFlag", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgECDbClassHintClassInstance_28(SwigDirectorMethodsetMapToExistingTableFlag);
    if (SwigDerivedClassHasMethod("getReplaceEmptyTableWithEmptyViewFlag", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgECDbClassHintClassInstance_29(SwigDirectorMethodgetReplaceEmptyTableWithEmptyViewFlag);
    if (SwigDerivedClassHasMethod("setReplaceEmptyTableWithEmptyViewFlag", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgECDbClassHintClassInstance_30(SwigDirectorMethodsetReplaceEmptyTableWithEmptyViewFlag);
    if (SwigDerivedClassHasMethod("getIndexesItemCount", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgECDbClassHintClassInstance_31(SwigDirectorMethodgetIndexesItemCount);
    if (SwigDerivedClassHasMethod("getIndexesItem", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgECDbClassHintClassInstance_32(SwigDirectorMethodgetIndexesItem);
    if (SwigDerivedClassHasMethod("setIndexesItem", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgECDbClassHintClassInstance_33(SwigDirectorMethodsetIndexesItem);
    if (SwigDerivedClassHasMethod("addIndexesItem", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgECDbClassHintClassInstance_34(SwigDirectorMethodaddIndexesItem);
    if (SwigDerivedClassHasMethod("deleteIndexesItem", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgECDbClassHintClassInstance_35(SwigDirectorMethoddeleteIndexesItem);
    if (SwigDerivedClassHasMethod("getNamedGroupIsAssemblyFlag", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDgECDbClassHintClassInstance_36(SwigDirectorMethodgetNamedGroupIsAssemblyFlag);
    if (SwigDerivedClassHasMethod("setNamedGroupIsAssemblyFlag", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDgECDbClassHintClassInstance_37(SwigDirectorMethodsetNamedGroupIsAssemblyFlag);
    if (SwigDerivedClassHasMethod("getMapStrategyOption", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDgECDbClassHintClassInstance_38(SwigDirectorMethodgetMapStrategyOption);
    if (SwigDerivedClassHasMethod("setMapStrategyOption", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDgECDbClassHintClassInstance_39(SwigDirectorMethodsetMapStrategyOption);
    // All forty delegates go in fixed positions. Reordering the fields, the type arrays or these
    // arguments would bind a callback to the wrong native method. Because the delegates stay in
    // fields after this call returns, their function pointers remain valid for the native side.
    TG_Db_GlobalsPINVOKE.OdDgECDbClassHintClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39);
  }

  /// <summary>
  /// Searches public and non-public instance methods by exact parameter types and returns true only
  /// when the declaring type is a strict subclass. IsSubclassOf is false for this class itself, so
  /// methods declared here or in its bases give false. For a class Foo deriving from this one and
  /// overriding getMapStrategy(), the lookup finds Foo.getMapStrategy, and Foo is a subclass, so
  /// the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECDbClassHintClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native side calls back through these signatures. Pointer arguments and results travel as
  /// IntPtr and are wrapped or unwrapped by the matching SwigDirectorMethod. The number in each
  /// name is the slot shared with swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECDbClassHintClassInstance_0(IntPtr protocolClass);

  public delegate IntPtr SwigDelegateOdDgECDbClassHintClassInstance_1();

  public delegate IntPtr SwigDelegateOdDgECDbClassHintClassInstance_2();

  /// <summary>
  /// copyFrom returns nothing, so failures in the override can only reach the native side through
  /// the error calls in SwigDirectorMethodcopyFrom.
  /// </summary>
  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_3(IntPtr pSource);

  /// <summary>
  /// LPWStr marshals the returned string to native code as a null-terminated UTF-16 pointer. Every
  /// string-returning slot below carries the same attribute.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbClassHintClassInstance_4();

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbClassHintClassInstance_5();

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbClassHintClassInstance_6();

  public delegate int SwigDelegateOdDgECDbClassHintClassInstance_7();

  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_8(int iIndex);

  public delegate bool SwigDelegateOdDgECDbClassHintClassInstance_9();

  public delegate IntPtr SwigDelegateOdDgECDbClassHintClassInstance_10();

  /// <summary>
  /// The schema id crosses the boundary as an unsigned 64-bit value, matching the ulong returned by
  /// SwigDirectorMethodgetECSchemaId.
  /// </summary>
  public delegate ulong SwigDelegateOdDgECDbClassHintClassInstance_11();

  public delegate uint SwigDelegateOdDgECDbClassHintClassInstance_12();

  public delegate bool SwigDelegateOdDgECDbClassHintClassInstance_13(IntPtr pAttribute);

  public delegate IntPtr SwigDelegateOdDgECDbClassHintClassInstance_14(uint uIndex);

  /// <summary>
  /// String parameters are marked LPWStr too, so native callers must pass null-terminated UTF-16
  /// text for property names and values.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECDbClassHintClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

  public delegate bool SwigDelegateOdDgECDbClassHintClassInstance_16(IntPtr pPropertyInstance);

  /// <summary>
  /// Index and pointer travel together here. The callback builds the property wrapper from the
  /// pointer and passes the index through unchanged.
  /// </summary>
  public delegate bool SwigDelegateOdDgECDbClassHintClassInstance_17(uint uIndex, IntPtr pPropertyInstance);

  public delegate bool SwigDelegateOdDgECDbClassHintClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

  public delegate bool SwigDelegateOdDgECDbClassHintClassInstance_19(uint uIndex);

  public delegate bool SwigDelegateOdDgECDbClassHintClassInstance_20(IntPtr pObj);

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbClassHintClassInstance_21();

  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbClassHintClassInstance_23();

  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbClassHintClassInstance_25();

  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  public delegate bool SwigDelegateOdDgECDbClassHintClassInstance_27();

  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_28(bool bValue);

  public delegate bool SwigDelegateOdDgECDbClassHintClassInstance_29();

  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_30(bool bValue);

  public delegate uint SwigDelegateOdDgECDbClassHintClassInstance_31();

  public delegate IntPtr SwigDelegateOdDgECDbClassHintClassInstance_32(uint uIndex);

  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_33(uint uIndex, IntPtr value);

  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_34(IntPtr value);

  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_35(uint uIndex);

  public delegate bool SwigDelegateOdDgECDbClassHintClassInstance_36();

  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_37(bool bValue);

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbClassHintClassInstance_38();

  public delegate void SwigDelegateOdDgECDbClassHintClassInstance_39([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// There is one parameter list per slot for the override lookup. GetMethod matches these types
  /// exactly against the public method signatures, so a changed parameter type must be changed here
  /// as well, or the lookup will miss the override. Empty arrays select the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(Kernel.TD_RootIntegrated.OdRxObject) };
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
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// isEqualTo is looked up with an OdDgECCustomClassInstance parameter, and its callback wraps the
  /// incoming pointer as that same type.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes29 = new Type[] {  };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes31 = new Type[] {  };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(uint) };
  /// <summary>
  /// The uint-then-index order has to match setIndexesItem(uint, OdDgECDbIndexClassInstance)
  /// exactly, or the reflection lookup will not find that method.
  /// </summary>
  private static Type[] swigMethodTypes33 = new Type[] { typeof(uint), typeof(OdDgECDbIndexClassInstance) };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(OdDgECDbIndexClassInstance) };
  private static Type[] swigMethodTypes35 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes36 = new Type[] {  };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] {  };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(string) };

  /// <summary>
  /// Called from native code. It wraps protocolClass, calls the virtual queryX so the subclass
  /// override runs, and returns the raw handle of the result. Any exception thrown here is not
  /// caught.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) { 
      return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor given by the override of isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
      return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Forwards to the virtual clone and hands back only the native handle of the resulting object.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
      return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions are kept from crossing into native code. OdError-family errors go to
  /// TG_Db_Globals.throw_native_OdError, and anything else goes as its ToString text to
  /// throw_native_exception_string. The two OdEd input types have their own clauses ahead of
  /// OdError, and the final Exception clause takes whatever remains.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's name, marshaled as LPWStr for the native caller.
  /// </summary>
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

  /// <summary>
  /// Plain pass-through of the override's int result with no exception handling.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
      return getLocalIndex();
  }

  /// <summary>
  /// Same error forwarding as copyFrom, so a failure from the override reaches native code as a
  /// native error instead of escaping as a managed exception.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly to the native caller.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
      return isDefault();
  }

  /// <summary>
  /// An immediately invoked Func&lt;IntPtr&gt; lets every catch end with throw e. C# requires each
  /// path of a value-returning lambda to return or throw, and a call to the void
  /// throw_native_OdError does not end a path. The rethrow comes after the error has been handed to
  /// TG_Db_Globals.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() { 
      return new Func<IntPtr>(() => {
    try {
      HandleRef rVal = OdDgECClassReference.getCPtr(getECClassReference());
      return rVal.Handle;
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})();
  }

  /// <summary>
  /// Passes the override's schema id back as ulong, the width that delegate slot 11 declares.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
      return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps pAttribute with false in the position this class's own constructor names cMemoryOwn,
  /// then returns the override's bool result.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
      return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Same Func pattern as getECClassReference. It returns the native handle of the property
  /// instance the override finds at uIndex.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) { 
      return new Func<IntPtr>(() => {
    try {
      HandleRef rVal = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
      return rVal.Handle;
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})();
  }

  /// <summary>
  /// Name-based overload of the previous callback. strPropertyName arrives as UTF-16 text and goes
  /// straight to the string overload of getPropertyInstance.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) { 
      return new Func<IntPtr>(() => {
    try {
      HandleRef rVal = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
      return rVal.Handle;
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})();
  }

  /// <summary>
  /// Wraps the incoming pointer with false as the second argument, the same as addPropertyInstance,
  /// and returns the override's bool result.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
      return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index overload. uIndex passes through unchanged and the pointer is wrapped as in the
  /// single-argument version.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
      return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name. The bool result goes back to native code, and any exception is not caught
  /// here.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Deletes by index, returning the override's bool result as is.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the property callbacks, this one wraps pObj through GetRXObject with flags true and
  /// false instead of calling a constructor.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
      return isEqualTo(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Returns the override's map strategy string as LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetMapStrategy() {
      return getMapStrategy();
  }

  /// <summary>
  /// Setter callback with the same four-step catch chain, so errors from the override reach native
  /// code as native errors.
  /// </summary>
  private void SwigDirectorMethodsetMapStrategy([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setMapStrategy(strValue);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's ECId column name.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetECIdColumn() {
      return getECIdColumn();
  }

  /// <summary>
  /// Forwards strValue to the override of setECIdColumn and converts any exception into a native
  /// error.
  /// </summary>
  private void SwigDirectorMethodsetECIdColumn([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setECIdColumn(strValue);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's table name.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetTableName() {
      return getTableName();
  }

  /// <summary>
  /// Forwards strValue to the override of setTableName, with errors forwarded as in the other
  /// setters.
  /// </summary>
  private void SwigDirectorMethodsetTableName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setTableName(strValue);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's map-to-existing-table flag.
  /// </summary>
  private bool SwigDirectorMethodgetMapToExistingTableFlag() {
      return getMapToExistingTableFlag();
  }

  /// <summary>
  /// Forwards bValue to the override, with exceptions converted for the native caller.
  /// </summary>
  private void SwigDirectorMethodsetMapToExistingTableFlag(bool bValue) {
    try {
      setMapToExistingTableFlag(bValue);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's replace-empty-table-with-empty-view flag.
  /// </summary>
  private bool SwigDirectorMethodgetReplaceEmptyTableWithEmptyViewFlag() {
      return getReplaceEmptyTableWithEmptyViewFlag();
  }

  /// <summary>
  /// Forwards bValue to the override of setReplaceEmptyTableWithEmptyViewFlag under the same catch
  /// chain.
  /// </summary>
  private void SwigDirectorMethodsetReplaceEmptyTableWithEmptyViewFlag(bool bValue) {
    try {
      setReplaceEmptyTableWithEmptyViewFlag(bValue);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's index count as uint, slot 31.
  /// </summary>
  private uint SwigDirectorMethodgetIndexesItemCount() {
      return getIndexesItemCount();
  }

  /// <summary>
  /// Returns the native handle of the index entry the override gives for uIndex. This callback has
  /// no catch chain.
  /// </summary>
  private IntPtr SwigDirectorMethodgetIndexesItem(uint uIndex) {
      return OdDgECDbIndexClassInstance.getCPtr(getIndexesItem(uIndex)).Handle;
  }

  /// <summary>
  /// value is wrapped through GetRXObject with flags true and false before the override sees it.
  /// Errors are forwarded as native errors.
  /// </summary>
  private void SwigDirectorMethodsetIndexesItem(uint uIndex, IntPtr value) {
    try {
      setIndexesItem(uIndex, Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbIndexClassInstance>(value, true, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping as setIndexesItem, without an index. The override receives the wrapped entry to
  /// add.
  /// </summary>
  private void SwigDirectorMethodaddIndexesItem(IntPtr value) {
    try {
      addIndexesItem(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbIndexClassInstance>(value, true, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards uIndex to the override of deleteIndexesItem, with exceptions converted for the native
  /// caller.
  /// </summary>
  private void SwigDirectorMethoddeleteIndexesItem(uint uIndex) {
    try {
      deleteIndexesItem(uIndex);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's named-group-is-assembly flag.
  /// </summary>
  private bool SwigDirectorMethodgetNamedGroupIsAssemblyFlag() {
      return getNamedGroupIsAssemblyFlag();
  }

  /// <summary>
  /// Forwards bValue to the override, with exceptions converted for the native caller.
  /// </summary>
  private void SwigDirectorMethodsetNamedGroupIsAssemblyFlag(bool bValue) {
    try {
      setNamedGroupIsAssemblyFlag(bValue);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's map strategy option as LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetMapStrategyOption() {
      return getMapStrategyOption();
  }

  /// <summary>
  /// Last director callback, slot 39. It forwards strValue to the override of setMapStrategyOption
  /// under the same catch chain as the other setters.
  /// </summary>
  private void SwigDirectorMethodsetMapStrategyOption([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setMapStrategyOption(strValue);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }
}
}
