/*
 * Exposes a native relationship extended attribute to .NET through a managed proxy. Apart from the
 * constructor and getCPtr, each public method calls one TG_Db_GlobalsPINVOKE entry with the stored
 * native handle and then rethrows any exception the native side left pending. Lifetime follows
 * that handle and an inherited ownership flag: Dispose deletes the native object only when this
 * wrapper owns it, and then forgets the pointer. C# subclassing is supported as well.
 * SwigDirectorConnect uses reflection to find the virtual methods a subclass overrides, builds a
 * delegate for each one and registers them with native code. Native code then calls back through
 * the private SwigDirectorMethod adapters, which wrap pointers into managed objects, run the
 * virtual method and turn managed exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Proxy for one native relationship attribute. swigCPtr holds this class's own view of the native
/// pointer, and the base class keeps an upcast view of the same object. The swigCMemOwn flag used
/// in Dispose is inherited, and it decides whether disposing deletes the native object or only
/// detaches from it.
/// </summary>
public class OdDgECRelationshipXAttribute : OdDgXAttribute {
  

  /// <summary>
  /// Binds a wrapper to an existing native pointer. The base constructor receives the pointer
  /// converted by the SWIGUpcast entry, so each level of the hierarchy addresses the native object
  /// through its own type. cMemoryOwn is forwarded to the base and later tells Dispose whether this
  /// wrapper must delete the native object. The attribute hides the constructor from editor
  /// completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECRelationshipXAttribute(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as given, not the upcast one, so calls made from this class pass the
    // address of the derived native type. HandleRef ties the pointer to this wrapper, so the
    // wrapper cannot be collected while a native call that uses it is still running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    
  }

  /// <summary>
  /// Supplies the handle that other wrappers pass to native calls when this object is an argument.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgECRelationshipXAttribute obj) {
    // A null wrapper maps to a HandleRef with a zero pointer, so passing null to a native entry
    // sends a null pointer instead of throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native side at most once. Example: a wrapper created with cMemoryOwn true and
  /// disposed twice deletes the native object on the first call and zeroes the handle. On the
  /// second call it skips straight to base.Dispose, because the handle is already zero. A wrapper
  /// created with cMemoryOwn false never deletes anything; it only forgets its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance serialises concurrent Dispose calls, so two threads cannot both see a
    // non-zero handle and both delete the object.
    lock(this) {
      // A zero handle means the object was already released or never bound, and then only the base
      // class is disposed.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a re-entrant Dispose
          // reached on the same thread during deletion finds nothing left to free.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECRelationshipXAttribute(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls
        // through this wrapper pass a null pointer instead of the old address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the same lock and after this level has let go of its pointer, so the base
      // class then deals with its own upcast view.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic object wrapper to this type through the native cast entry. The new modifier
  /// hides the base class's static cast, so the class named at the call site decides which cast
  /// runs.
  /// </summary>
  public static new OdDgECRelationshipXAttribute cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native result is wrapped by GetRXObject with the flag pair true, true, the same pair
    // createObject and getRelationshipNode use. desc, isA and queryX pass false, true instead.
    OdDgECRelationshipXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipXAttribute>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native entry can record a pending managed exception instead of throwing across the
    // boundary. Checking right after the call raises that exception on the caller's thread before
    // the result is returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this native type without needing an instance. isA, by
  /// contrast, asks a particular object for its runtime class.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the object's runtime class. When a C# subclass overrides isA, this version calls the
  /// SwigExplicit entry instead of the ordinary one. The ordinary entry dispatches virtually on the
  /// native side, and for a connected director that would call back into the override. An override
  /// that calls base.isA would then loop. Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_isASwigExplicitOdDgECRelationshipXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for the given class descriptor. It makes the same
  /// explicit-versus-virtual choice as isA, so an override that calls base.queryX does not come
  /// back to itself through the director.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The reflection check runs on every call, not once per instance. The descriptor argument
    // travels as its native handle, so a null protocolClass goes across as whatever
    // OdRxClass.getCPtr produces for null.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_queryXSwigExplicitOdDgECRelationshipXAttribute(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object through the factory entry and wraps it with the same flags as
  /// cast. The new modifier hides the base class's static factory.
  /// </summary>
  public new static OdDgECRelationshipXAttribute createObject() {
    OdDgECRelationshipXAttribute ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipXAttribute>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills this attribute from a binary data block, given a database. Because it is declared
  /// virtual new, it starts a new overridable chain that hides any inherited member with the same
  /// signature. SwigDirectorConnect detects a subclass override of it through swigMethodTypes6.
  /// </summary>
  public virtual new void readData(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData data, OdDgDatabase pDb) {
    // The data argument goes across as a raw IntPtr taken from its HandleRef, while pDb is passed
    // as the HandleRef itself.
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_readData__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(data).Handle, OdDgDatabase.getCPtr(pDb));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One-argument overload. Unlike the two-argument form it overrides the base class member.
  /// Director setup tells the two apart by swigMethodTypes7 versus swigMethodTypes6, so each
  /// overload gets its own slot.
  /// </summary>
  public override void readData(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData data) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_readData__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(data).Handle);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes this attribute into the given binary data block through the native writer. The block is
  /// passed as a raw pointer, as in readData.
  /// </summary>
  public virtual new void writeData(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData data) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_writeData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(data).Handle);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the 16-bit flag word as the native object reports it; nothing is cached on the managed
  /// side.
  /// </summary>
  public virtual new ushort getFlags() {
    ushort ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getFlags(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the 16-bit flag word through the native setter. The value is passed unchanged, with no
  /// masking or validation here.
  /// </summary>
  public virtual new void setFlags(ushort uFlags) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setFlags(swigCPtr, uFlags);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The get/set pairs from here to setDataStringFlag share one shape: a single native call on
  /// swigCPtr followed by the pending-exception check. Because nothing is cached here, a value set
  /// through one wrapper is read back by any other wrapper over the same native object.
  /// </summary>
  public virtual new bool getUnknownNodeCountFormatFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getUnknownNodeCountFormatFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the boolean straight to native code. SwigDirectorConnect connects an override of this
  /// setter through slot 12.
  /// </summary>
  public virtual new void setUnknownNodeCountFormatFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setUnknownNodeCountFormatFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the handler flag natively. Its override is found under slot 13 with an empty parameter
  /// list.
  /// </summary>
  public virtual new bool getUseHandlerFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getUseHandlerFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the handler flag. An override of it is bound to slot 14 by SwigDirectorConnect.
  /// </summary>
  public virtual new void setUseHandlerFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setUseHandlerFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the record size flag from the native object on each call.
  /// </summary>
  public virtual new bool getRecordSizeFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getRecordSizeFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the record size flag. It is connected for overriding through slot 16.
  /// </summary>
  public virtual new void setRecordSizeFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setRecordSizeFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the schema id flag natively. This is a separate entry from getECSchemaId, which returns
  /// the 64-bit id itself.
  /// </summary>
  public virtual new bool getECSchemaIdFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getECSchemaIdFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the schema id flag. An override is connected through slot 18.
  /// </summary>
  public virtual new void setECSchemaIdFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setECSchemaIdFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the extended data flag from the native object.
  /// </summary>
  public virtual new bool getExtendedDataFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getExtendedDataFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the extended data flag. An override is connected through slot 20.
  /// </summary>
  public virtual new void setExtendedDataFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setExtendedDataFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the data string flag, the last of the boolean pairs.
  /// </summary>
  public virtual new bool getDataStringFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getDataStringFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the data string flag. An override is connected through slot 22.
  /// </summary>
  public virtual new void setDataStringFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setDataStringFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Header attribute id as an unsigned 32-bit value, read and written without any range check on
  /// this side.
  /// </summary>
  public virtual new uint getHeaderXAttrId() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getHeaderXAttrId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the new header id to native code unchanged.
  /// </summary>
  public virtual new void setHeaderXAttrId(uint uXAttrId) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setHeaderXAttrId(swigCPtr, uXAttrId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Strings cross the boundary through the P/Invoke layer's own marshalling. The director adapters
  /// below declare LPWStr, so strings coming from C# overrides travel as wide characters.
  /// </summary>
  public virtual new string getECSchemaName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getECSchemaName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the schema name to native code. A null string is handed to the marshaller as it is.
  /// </summary>
  public virtual new void setECSchemaName(string strName) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setECSchemaName(swigCPtr, strName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Schema version and sub-version are kept as two separate 32-bit values with their own
  /// accessors, and this class never combines them.
  /// </summary>
  public virtual new uint getECSchemaVersion() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getECSchemaVersion(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the schema version. It is connected for overriding through slot 28.
  /// </summary>
  public virtual new void setECSchemaVersion(uint uVersion) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setECSchemaVersion(swigCPtr, uVersion);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the sub-version independently of getECSchemaVersion.
  /// </summary>
  public virtual new uint getECSchemaSubVersion() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getECSchemaSubVersion(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the sub-version. An override is connected through slot 30.
  /// </summary>
  public virtual new void setECSchemaSubVersion(uint uSubVersion) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setECSchemaSubVersion(swigCPtr, uSubVersion);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The schema id is the only 64-bit value in this class. Its adapter, its delegate types 31 and
  /// 32, and swigMethodTypes32 all use ulong as well.
  /// </summary>
  public virtual new ulong getECSchemaId() {
    ulong ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getECSchemaId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the 64-bit id to native code unchanged.
  /// </summary>
  public virtual new void setECSchemaId(ulong uId) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setECSchemaId(swigCPtr, uId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the relationship class name as a managed string.
  /// </summary>
  public virtual new string getECRelationshipClassName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getECRelationshipClassName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the relationship class name. Its adapter receives the name as LPWStr.
  /// </summary>
  public virtual new void setECRelationshipClassName(string strName) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setECRelationshipClassName(swigCPtr, strName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native layer returns the relationship type as an int, which is cast straight to the enum.
  /// C# enum casts do not validate, so a value with no matching member comes back as a plain
  /// numeric enum value and is not rejected.
  /// </summary>
  public virtual new OdDgECRelationshipInstance_OdDgECRelationshipInstanceType getRelationshipType() {
    OdDgECRelationshipInstance_OdDgECRelationshipInstanceType ret = (OdDgECRelationshipInstance_OdDgECRelationshipInstanceType)TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getRelationshipType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum travels to native code as its underlying int, the reverse of the cast in
  /// getRelationshipType.
  /// </summary>
  public virtual new void setRelationshipType(OdDgECRelationshipInstance_OdDgECRelationshipInstanceType uMode) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setRelationshipType(swigCPtr, (int)uMode);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the handler name as a managed string.
  /// </summary>
  public virtual new string getHandlerName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getHandlerName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the handler name through the native setter.
  /// </summary>
  public virtual new void setHandlerName(string strName) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setHandlerName(swigCPtr, strName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the node count from the native object each time it is called. The method name is used as
  /// declared, and the same spelling is looked up in SwigDirectorConnect.
  /// </summary>
  public virtual new uint getRealtionshipNodeCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getRealtionshipNodeCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the node at the given index with flags true, true. The index is passed without a check
  /// here, so any range handling happens natively and would surface through the pending-exception
  /// check.
  /// </summary>
  public virtual new OdDgECRelationshipInstanceNode getRelationshipNode(uint uIndex) {
    OdDgECRelationshipInstanceNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getRelationshipNode(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the node's native handle at the given index. This object keeps no reference to the
  /// managed node wrapper.
  /// </summary>
  public virtual new void setRelationshipNode(uint uIndex, OdDgECRelationshipInstanceNode pNode) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_setRelationshipNode(swigCPtr, uIndex, OdDgECRelationshipInstanceNode.getCPtr(pNode));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends a node by passing only its native handle, as setRelationshipNode does.
  /// </summary>
  public virtual new void addRelationshipNode(OdDgECRelationshipInstanceNode pNode) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_addRelationshipNode(swigCPtr, OdDgECRelationshipInstanceNode.getCPtr(pNode));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the node at the given index natively. The name is used as declared, and an override
  /// must use the same spelling to be found by the reflection lookup in slot 43.
  /// </summary>
  public virtual new void daleteRelationshipNode(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_daleteRelationshipNode(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw IntPtr rather than a wrapper and returns the class name the native side reports
  /// for it. It hides the base class's static method of the same name.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This level's native pointer. Dispose zeroes it, and from then on native calls made from this
  /// wrapper receive a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Being const, its value is copied into calling code when that code is compiled, not read from
  /// this class at run time.
  /// </summary>
  public const int kType = 1461059585;
  /// <summary>
  /// One delegate slot per director method, numbered like swigMethodTypes and the delegate types. A
  /// slot stays null unless SwigDirectorConnect finds an override. Holding the delegates in fields
  /// keeps them reachable as long as this wrapper. This matters because native code keeps only
  /// function pointers made from them, which the garbage collector does not track.
  /// </summary>
  private SwigDelegateOdDgECRelationshipXAttribute_0 swigDelegate0 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_1 swigDelegate1 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_2 swigDelegate2 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_3 swigDelegate3 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_4 swigDelegate4 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_5 swigDelegate5 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_6 swigDelegate6 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_7 swigDelegate7 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_8 swigDelegate8 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_9 swigDelegate9 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_10 swigDelegate10 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_11 swigDelegate11 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_12 swigDelegate12 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_13 swigDelegate13 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_14 swigDelegate14 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_15 swigDelegate15 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_16 swigDelegate16 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_17 swigDelegate17 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_18 swigDelegate18 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_19 swigDelegate19 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_20 swigDelegate20 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_21 swigDelegate21 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_22 swigDelegate22 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_23 swigDelegate23 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_24 swigDelegate24 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_25 swigDelegate25 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_26 swigDelegate26 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_27 swigDelegate27 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_28 swigDelegate28 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_29 swigDelegate29 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_30 swigDelegate30 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_31 swigDelegate31 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_32 swigDelegate32 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_33 swigDelegate33 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_34 swigDelegate34 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_35 swigDelegate35 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_36 swigDelegate36 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_37 swigDelegate37 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_38 swigDelegate38 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_39 swigDelegate39 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_40 swigDelegate40 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_41 swigDelegate41 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_42 swigDelegate42 = null;
  private SwigDelegateOdDgECRelationshipXAttribute_43 swigDelegate43 = null;

  private object locker = new object();

  /// <summary>
  /// Registers C# overrides with the native object. For each of the 44 slots, check N looks up the
  /// method name with swigMethodTypesN and, when a subclass declares it, creates delegate N bound
  /// to the matching adapter. Example: a subclass that overrides only getFlags fills slot 9 and
  /// passes null in the other 43 positions.
  /// </summary>
  private void SwigDirectorConnect() {
    // queryX and isA use slots 0 and 1. Their public wrappers repeat the same reflection test to
    // choose the explicit native entry.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECRelationshipXAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECRelationshipXAttribute_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECRelationshipXAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getHandlerId", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECRelationshipXAttribute_3(SwigDirectorMethodgetHandlerId);
    if (SwigDerivedClassHasMethod("getXAttrId", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECRelationshipXAttribute_4(SwigDirectorMethodgetXAttrId);
    if (SwigDerivedClassHasMethod("setXAttrId", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECRelationshipXAttribute_5(SwigDirectorMethodsetXAttrId);
    // readData appears twice with different parameter lists. The type arrays make this lookup pick
    // the two-argument form and the next check the one-argument form.
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECRelationshipXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECRelationshipXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
    if (SwigDerivedClassHasMethod("writeData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECRelationshipXAttribute_8(SwigDirectorMethodwriteData);
    if (SwigDerivedClassHasMethod("getFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECRelationshipXAttribute_9(SwigDirectorMethodgetFlags);
    if (SwigDerivedClassHasMethod("setFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECRelationshipXAttribute_10(SwigDirectorMethodsetFlags);
    if (SwigDerivedClassHasMethod("getUnknownNodeCountFormatFlag", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECRelationshipXAttribute_11(SwigDirectorMethodgetUnknownNodeCountFormatFlag);
    if (SwigDerivedClassHasMethod("setUnknownNodeCountFormatFlag", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECRelationshipXAttribute_12(SwigDirectorMethodsetUnknownNodeCountFormatFlag);
    if (SwigDerivedClassHasMethod("getUseHandlerFlag", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECRelationshipXAttribute_13(SwigDirectorMethodgetUseHandlerFlag);
    if (SwigDerivedClassHasMethod("setUseHandlerFlag", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECRelationshipXAttribute_14(SwigDirectorMethodsetUseHandlerFlag);
    if (SwigDerivedClassHasMethod("getRecordSizeFlag", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECRelationshipXAttribute_15(SwigDirectorMethodgetRecordSizeFlag);
    if (SwigDerivedClassHasMethod("setRecordSizeFlag", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECRelationshipXAttribute_16(SwigDirectorMethodsetRecordSizeFlag);
    if (SwigDerivedClassHasMethod("getECSchemaIdFlag", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECRelationshipXAttribute_17(SwigDirectorMethodgetECSchemaIdFlag);
    if (SwigDerivedClassHasMethod("setECSchemaIdFlag", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECRelationshipXAttribute_18(SwigDirectorMethodsetECSchemaIdFlag);
    if (SwigDerivedClassHasMethod("getExtendedDataFlag", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECRelationshipXAttribute_19(SwigDirectorMethodgetExtendedDataFlag);
    if (SwigDerivedClassHasMethod("setExtendedDataFlag", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECRelationshipXAttribute_20(SwigDirectorMethodsetExtendedDataFlag);
    if (SwigDerivedClassHasMethod("getDataStringFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECRelationshipXAttribute_21(SwigDirectorMethodgetDataStringFlag);
    if (SwigDerivedClassHasMethod("setDataStringFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECRelationshipXAttribute_22(SwigDirectorMethodsetDataStringFlag);
    if (SwigDerivedClassHasMethod("getHeaderXAttrId", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECRelationshipXAttribute_23(SwigDirectorMethodgetHeaderXAttrId);
    if (SwigDerivedClassHasMethod("setHeaderXAttrId", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECRelationshipXAttribute_24(SwigDirectorMethodsetHeaderXAttrId);
    if (SwigDerivedClassHasMethod("getECSchemaName", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgECRelationshipXAttribute_25(SwigDirectorMethodgetECSchemaName);
    if (SwigDerivedClassHasMethod("setECSchemaName", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgECRelationshipXAttribute_26(SwigDirectorMethodsetECSchemaName);
    if (SwigDerivedClassHasMethod("getECSchemaVersion", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgECRelationshipXAttribute_27(SwigDirectorMethodgetECSchemaVersion);
    if (SwigDerivedClassHasMethod("setECSchemaVersion", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgECRelationshipXAttribute_28(SwigDirectorMethodsetECSchemaVersion);
    if (SwigDerivedClassHasMethod("getECSchemaSubVersion", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgECRelationshipXAttribute_29(SwigDirectorMethodgetECSchemaSubVersion);
    if (SwigDerivedClassHasMethod("setECSchemaSubVersion", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgECRelationshipXAttribute_30(SwigDirectorMethodsetECSchemaSubVersion);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgECRelationshipXAttribute_31(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("setECSchemaId", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgECRelationshipXAttribute_32(SwigDirectorMethodsetECSchemaId);
    if (SwigDerivedClassHasMethod("getECRelationshipClassName", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgECRelationshipXAttribute_33(SwigDirectorMethodgetECRelationshipClassName);
    if (SwigDerivedClassHasMethod("setECRelationshipClassName", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgECRelationshipXAttribute_34(SwigDirectorMethodsetECRelationshipClassName);
    if (SwigDerivedClassHasMethod("getRelationshipType", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgECRelationshipXAttribute_35(SwigDirectorMethodgetRelationshipType);
    if (SwigDerivedClassHasMethod("setRelationshipType", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDgECRelationshipXAttribute_36(SwigDirectorMethodsetRelationshipType);
    if (SwigDerivedClassHasMethod("getHandlerName", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDgECRelationshipXAttribute_37(SwigDirectorMethodgetHandlerName);
    if (SwigDerivedClassHasMethod("setHandlerName", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDgECRelationshipXAttribute_38(SwigDirectorMethodsetHandlerName);
    if (SwigDerivedClassHasMethod("getRealtionshipNodeCount", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDgECRelationshipXAttribute_39(SwigDirectorMethodgetRealtionshipNodeCount);
    if (SwigDerivedClassHasMethod("getRelationshipNode", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDgECRelationshipXAttribute_40(SwigDirectorMethodgetRelationshipNode);
    if (SwigDerivedClassHasMethod("setRelationshipNode", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDgECRelationshipXAttribute_41(SwigDirectorMethodsetRelationshipNode);
    if (SwigDerivedClassHasMethod("addRelationshipNode", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDgECRelationshipXAttribute_42(SwigDirectorMethodaddRelationshipNode);
    // The last slot uses the method name exactly as declared, so an override with any other
    // spelling is not found.
    if (SwigDerivedClassHasMethod("daleteRelationshipNode", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDgECRelationshipXAttribute_43(SwigDirectorMethoddaleteRelationshipNode);

    // All 44 slots are passed positionally, nulls included. The argument order must match the slot
    // numbering, because a delegate in the wrong position would route a native call to an adapter
    // with a different signature.
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43);

  }

  /// <summary>
  /// Tells whether the method with this exact name and parameter list is declared in a class below
  /// this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // GetMethod searches public and non-public instance methods, inherited ones included, and for
    // an overridden method returns the most derived declaration. The exact type array is what
    // separates overloads such as the two readData forms.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself and for its base classes. Example: on a plain
    // instance getFlags is declared here, so the result is false. On a subclass that overrides
    // getFlags the declaring type is the subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECRelationshipXAttribute));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native entry for queryX on a connected subclass. The incoming descriptor pointer is wrapped
  /// with flags false, false, the virtual queryX runs and reaches the override, and the native
  /// handle of its result is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // There is no try block here, so an exception from the override is not converted by the
    // handlers that the void adapters use.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native handle of the descriptor produced by the overriding isA. Like the other
  /// value-returning adapters, it does no exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps the source pointer with flags false, false and calls copyFrom, which dispatches to the
  /// subclass override.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Every managed exception is caught, because one must not unwind into the native caller that
    // invoked this delegate.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Value-returning adapters such as this one only call the virtual method and hand back its
  /// result.
  /// </summary>
  private uint SwigDirectorMethodgetHandlerId() {
    return getHandlerId();
  }

  private uint SwigDirectorMethodgetXAttrId() {
    return getXAttrId();
  }

  /// <summary>
  /// Setter adapters put the call in the same four-way exception translation as copyFrom before
  /// control returns to native code.
  /// </summary>
  private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
    try {
      setXAttrId(xAttrId);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Serves slot 6, the two-argument readData. The buffer pointer is wrapped in a new OdBinaryData
  /// with false as its second argument, and the database pointer is wrapped with flags false,
  /// false, before the override runs.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_0(global::System.IntPtr data, global::System.IntPtr pDb) {
    try {
      readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDatabase>(pDb, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Serves slot 7, the one-argument readData. The buffer is wrapped the same way as in the
  /// two-argument adapter.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_1(global::System.IntPtr data) {
    try {
      readData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Serves slot 8. The buffer to write into is wrapped before the virtual writeData runs.
  /// </summary>
  private void SwigDirectorMethodwriteData(global::System.IntPtr data) {
    try {
      writeData(new QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData(data, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the flag word from the override unchanged as a ushort, matching delegate type 9.
  /// </summary>
  private ushort SwigDirectorMethodgetFlags() {
    return getFlags();
  }

  private void SwigDirectorMethodsetFlags(ushort uFlags) {
    try {
      setFlags(uFlags);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Boolean getters from here on return the override's value directly, without exception
  /// translation.
  /// </summary>
  private bool SwigDirectorMethodgetUnknownNodeCountFormatFlag() {
    return getUnknownNodeCountFormatFlag();
  }

  private void SwigDirectorMethodsetUnknownNodeCountFormatFlag(bool bSet) {
    try {
      setUnknownNodeCountFormatFlag(bSet);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetUseHandlerFlag() {
    return getUseHandlerFlag();
  }

  private void SwigDirectorMethodsetUseHandlerFlag(bool bSet) {
    try {
      setUseHandlerFlag(bSet);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetRecordSizeFlag() {
    return getRecordSizeFlag();
  }

  private void SwigDirectorMethodsetRecordSizeFlag(bool bSet) {
    try {
      setRecordSizeFlag(bSet);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetECSchemaIdFlag() {
    return getECSchemaIdFlag();
  }

  private void SwigDirectorMethodsetECSchemaIdFlag(bool bSet) {
    try {
      setECSchemaIdFlag(bSet);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetExtendedDataFlag() {
    return getExtendedDataFlag();
  }

  private void SwigDirectorMethodsetExtendedDataFlag(bool bSet) {
    try {
      setExtendedDataFlag(bSet);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetDataStringFlag() {
    return getDataStringFlag();
  }

  private void SwigDirectorMethodsetDataStringFlag(bool bSet) {
    try {
      setDataStringFlag(bSet);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodgetHeaderXAttrId() {
    return getHeaderXAttrId();
  }

  private void SwigDirectorMethodsetHeaderXAttrId(uint uXAttrId) {
    try {
      setHeaderXAttrId(uXAttrId);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr on the return value marshals the managed string back as a null-terminated UTF-16
  /// string. Delegate type 25 carries the same attribute, so the two agree.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetECSchemaName() {
    return getECSchemaName();
  }

  /// <summary>
  /// The name arrives from native code as an LPWStr and becomes a managed string before the
  /// override runs.
  /// </summary>
  private void SwigDirectorMethodsetECSchemaName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName) {
    try {
      setECSchemaName(strName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodgetECSchemaVersion() {
    return getECSchemaVersion();
  }

  private void SwigDirectorMethodsetECSchemaVersion(uint uVersion) {
    try {
      setECSchemaVersion(uVersion);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodgetECSchemaSubVersion() {
    return getECSchemaSubVersion();
  }

  private void SwigDirectorMethodsetECSchemaSubVersion(uint uSubVersion) {
    try {
      setECSchemaSubVersion(uSubVersion);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the 64-bit id as ulong, matching delegate type 31.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private void SwigDirectorMethodsetECSchemaId(ulong uId) {
    try {
      setECSchemaId(uId);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetECRelationshipClassName() {
    return getECRelationshipClassName();
  }

  private void SwigDirectorMethodsetECRelationshipClassName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName) {
    try {
      setECRelationshipClassName(strName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the enum as its int value, because delegate type 35 is declared with int.
  /// </summary>
  private int SwigDirectorMethodgetRelationshipType() {
    return (int)getRelationshipType();
  }

  /// <summary>
  /// Native code supplies the relationship type as a plain int.
  /// </summary>
  private void SwigDirectorMethodsetRelationshipType(int uMode) {
    try {
      // The int is cast to the enum without validation, so an unknown value reaches the override
      // as a numeric enum value.
      setRelationshipType((OdDgECRelationshipInstance_OdDgECRelationshipInstanceType)uMode);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetHandlerName() {
    return getHandlerName();
  }

  private void SwigDirectorMethodsetHandlerName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName) {
    try {
      setHandlerName(strName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the node count from the override unchanged.
  /// </summary>
  private uint SwigDirectorMethodgetRealtionshipNodeCount() {
    return getRealtionshipNodeCount();
  }

  /// <summary>
  /// Returns the native handle of the node the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetRelationshipNode(uint uIndex) {
    return OdDgECRelationshipInstanceNode.getCPtr(getRelationshipNode(uIndex)).Handle;
  }

  /// <summary>
  /// Serves slot 41: an index plus a node pointer coming from native code.
  /// </summary>
  private void SwigDirectorMethodsetRelationshipNode(uint uIndex, global::System.IntPtr pNode) {
    try {
      // Here the node pointer is wrapped with flags true, false. The queryX, copyFrom and readData
      // adapters use false, false for their object arguments instead.
      setRelationshipNode(uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(pNode, true, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Serves slot 42 and wraps the node with the same true, false flags as setRelationshipNode.
  /// </summary>
  private void SwigDirectorMethodaddRelationshipNode(global::System.IntPtr pNode) {
    try {
      addRelationshipNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(pNode, true, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Serves slot 43 and passes the index to the override unchanged.
  /// </summary>
  private void SwigDirectorMethoddaleteRelationshipNode(uint uIndex) {
    try {
      daleteRelationshipNode(uIndex);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These delegate types fix each slot's native signature. Native objects appear as IntPtr, enums
  /// as int and strings with LPWStr, while the C# methods they reach take wrappers, enums and
  /// strings.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgECRelationshipXAttribute_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgECRelationshipXAttribute_1();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_2(global::System.IntPtr pSource);
  public delegate uint SwigDelegateOdDgECRelationshipXAttribute_3();
  public delegate uint SwigDelegateOdDgECRelationshipXAttribute_4();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_5(uint xAttrId);
  /// <summary>
  /// Types 6, 7 and 8 carry the readData and writeData buffers as raw pointers. Types 7 and 8 have
  /// the same shape but stay separate because each slot has its own type.
  /// </summary>
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_6(global::System.IntPtr data, global::System.IntPtr pDb);
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_7(global::System.IntPtr data);
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_8(global::System.IntPtr data);
  public delegate ushort SwigDelegateOdDgECRelationshipXAttribute_9();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_10(ushort uFlags);
  public delegate bool SwigDelegateOdDgECRelationshipXAttribute_11();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_12(bool bSet);
  public delegate bool SwigDelegateOdDgECRelationshipXAttribute_13();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_14(bool bSet);
  public delegate bool SwigDelegateOdDgECRelationshipXAttribute_15();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_16(bool bSet);
  public delegate bool SwigDelegateOdDgECRelationshipXAttribute_17();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_18(bool bSet);
  public delegate bool SwigDelegateOdDgECRelationshipXAttribute_19();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_20(bool bSet);
  public delegate bool SwigDelegateOdDgECRelationshipXAttribute_21();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_22(bool bSet);
  public delegate uint SwigDelegateOdDgECRelationshipXAttribute_23();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_24(uint uXAttrId);
  /// <summary>
  /// The return attribute must match the one on SwigDirectorMethodgetECSchemaName for the string to
  /// come back as wide characters.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipXAttribute_25();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_26([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName);
  public delegate uint SwigDelegateOdDgECRelationshipXAttribute_27();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_28(uint uVersion);
  public delegate uint SwigDelegateOdDgECRelationshipXAttribute_29();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_30(uint uSubVersion);
  public delegate ulong SwigDelegateOdDgECRelationshipXAttribute_31();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_32(ulong uId);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipXAttribute_33();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_34([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName);
  /// <summary>
  /// Slots 35 and 36 carry the relationship type as int on the native side.
  /// </summary>
  public delegate int SwigDelegateOdDgECRelationshipXAttribute_35();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_36(int uMode);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipXAttribute_37();
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_38([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string strName);
  public delegate uint SwigDelegateOdDgECRelationshipXAttribute_39();
  public delegate global::System.IntPtr SwigDelegateOdDgECRelationshipXAttribute_40(uint uIndex);
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_41(uint uIndex, global::System.IntPtr pNode);
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_42(global::System.IntPtr pNode);
  public delegate void SwigDelegateOdDgECRelationshipXAttribute_43(uint uIndex);

  // Method signatures for director methods
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the name it is paired with, here
  /// isA.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// This two-element array selects readData(OdBinaryData, OdDgDatabase); swigMethodTypes7 selects
  /// the one-argument form.
  /// </summary>
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData), typeof(OdDgDatabase) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(ushort) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(ulong) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] {  };
  /// <summary>
  /// Uses the enum type because the lookup matches the C# method signature, even though delegate
  /// type 36 passes an int.
  /// </summary>
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(OdDgECRelationshipInstance_OdDgECRelationshipInstanceType) };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// The order uint, then node, must follow setRelationshipNode's parameter order, or GetMethod
  /// finds no match.
  /// </summary>
  private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(uint), typeof(OdDgECRelationshipInstanceNode) };
  private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(OdDgECRelationshipInstanceNode) };
  private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(uint) };
}

}
