/*
 * Wraps a native OdDgKindOfQuantity_AttributesClassInstance object for C#. Each public method
 * forwards to a TG_Db_GlobalsPINVOKE entry with the stored native handle, then rethrows any native
 * failure left pending as a C# exception. The constructor keeps the raw pointer here and gives the
 * base class an upcast pointer, and Dispose deletes the native object only when this wrapper owns
 * it. The second half lets subclasses override virtual methods: reflection finds which methods a
 * subclass overrides, a delegate is built for each, and SwigDirectorConnect hands all 33 delegate
 * slots to native code, which reaches the overrides through the private SwigDirectorMethod
 * adapters.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/**
*<summary>
Proxy, containing instance of custom class (OdDgECClass) with star style, 
without primary attribute and outside of element.
</summary>

<group PublicApi::Language Wrappers::C# Classes, Namespaces, Types::Classes>
*/
public class OdDgKindOfQuantity_AttributesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer to the object as this exact class. It is paired with the wrapper in a
  /// HandleRef, so the wrapper stays reachable while a P/Invoke call that receives it runs. It is
  /// reset to IntPtr.Zero once the native part has been released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <exclude/>   
  /// <summary>
  ///   <para>Original proxy part<br />
  /// (INTERNAL USE ONLY)</para>
  ///   <para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
  /// </summary>
  ///   
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgKindOfQuantity_AttributesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the original cPtr for this class's own native entry points, while the base constructor
    // got the upcast pointer. Both refer to one native object, but under C++ inheritance the two
    // addresses need not be equal, so neither may be used in place of the other.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>   
  ///   
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgKindOfQuantity_AttributesClassInstance obj) {
    // A null wrapper maps to a HandleRef holding IntPtr.Zero, so passing null on to a native entry
    // sends a null pointer instead of raising NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <exclude/> 
  ///   
  protected override void Dispose(bool disposing) {
    // Locks on the wrapper itself, so two threads disposing the same object cannot both get past
    // the checks below and delete the native object twice.
    lock(this) {
      // A zero handle means the native part was already released, so a repeated Dispose skips
      // straight to the base call.
      if( swigCPtr.Handle != IntPtr.Zero ) {
        // When the wrapper was built with cMemoryOwn false, nothing is deleted here and only the
        // handle is cleared, leaving the native object to whoever owns it.
        if( swigCMemOwn ) {
          // The inherited ownership flag is cleared before the delete. The lock is re-entrant on
          // the same thread, so if the delete leads back into Dispose, that second pass finds the
          // flag false and cannot delete again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgKindOfQuantity_AttributesClassInstance( swigCPtr );
        }
        // Cleared whether or not this wrapper owned the object, so later calls pass IntPtr.Zero
        // rather than the address of an object that may already be freed.
        swigCPtr = new HandleRef( null, IntPtr.Zero );
      }
      // Runs on every Dispose, inside the lock, so the base class always handles the upcast
      // pointer it received in the constructor, even when this level had nothing left to free.
      base.Dispose( disposing );
    }
  }

  /// <summary>
  ///   <para>Original proxy part<br />
  /// Static cast of pObj to OdDgKindOfQuantity_AttributesClassInstance.</para>
  ///   <para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
  /// </summary>
  /// 
  public static OdDgKindOfQuantity_AttributesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Has native code cast pObj's native pointer to this class and wraps the result with the flag
    // pair true, true. createObject uses the same pair, while desc, isA and queryX pass false,
    // true.
    OdDgKindOfQuantity_AttributesClassInstance ret = 
  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgKindOfQuantity_AttributesClassInstance>(
    TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), 
    true, true);
    // Native failures are recorded as pending rather than thrown across the boundary. Checking
    // here, before ret is returned, ensures a caller never receives a result from a failed call.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///   <para>Original proxy part<br />
  /// Acces to OdRxClass descriptor.</para>
  ///   <para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
  /// </summary>
  /// 
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so no instance is needed: it fetches the class descriptor for the native class and
    // wraps it with the false, true flag pair.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = 
  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
    TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_desc(), 
    false, true);
    // Same pending-failure check as in cast; it must come after the native call and before the
    // descriptor is handed out.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
  /// </summary>
  ///   
  public
  override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type overrides isA, the explicitly qualified native entry is called, so the
    // native base implementation runs instead of a virtual dispatch that could come back into the
    // C# override. Otherwise the ordinary entry is used. For example, a subclass whose isA calls
    // base.isA() arrives here with SwigDerivedClassHasMethod true and takes the explicit path.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = 
  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(
    (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_isASwigExplicitOdDgKindOfQuantity_AttributesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_isA(swigCPtr)), 
    false, true);
      // Runs after either branch, so a failure from the explicit entry and one from the ordinary
      // entry surface the same way.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// <para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
  /// </summary>
  ///   
  public
  override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same two-way choice as isA. In both branches protocolClass is reduced to its native
    // pointer through OdRxClass.getCPtr; only the entry point differs. SwigDerivedClassHasMethod
    // does a reflection lookup on every call, not once per object.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = 
  QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(
    (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_queryXSwigExplicitOdDgKindOfQuantity_AttributesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), 
    false, true);
      // The wrapper for the native query result has already been built by this point, but it is
      // returned only if no native failure is pending.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }
  /**
  *<exclude/>
  *<remarks>
  *<para><b>C++ function:</b><br/><code>static <link OdDgKindOfQuantity_AttributesClassInstance::createObject@2, OdDgKindOfQuantity_AttributesClassInstance::createObject@26>()</link></code></para>
  *</remarks>
  */
  public static OdDgKindOfQuantity_AttributesClassInstance createObject() {
    // Creates a fresh native instance and wraps it through Helpers.GetRXObject with the true, true
    // flag pair, the same pair cast uses.
    OdDgKindOfQuantity_AttributesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgKindOfQuantity_AttributesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_createObject(), true, true);
    // A failed native creation throws here instead of returning whatever wrapper GetRXObject built
    // from the returned pointer.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdString OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::getDisplayName@0>getDisplayName</link>() const</code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual string getDisplayName() {
    // Virtual, so a subclass may override it. Native callers reach such an override through
    // SwigDirectorMethodgetDisplayName and delegate slot 21, and only if SwigDirectorConnect has
    // found the override.
    string ret = TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_getDisplayName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdResult OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::setDisplayName@1, setDisplayName>(const TCHAR* pValue)</link></code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual void setDisplayName(string strValue) {
    // The managed string goes straight to the native setter. The pair of this setter and
    // getDisplayName occupies delegate slots 21 and 22.
    TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_setDisplayName(swigCPtr, strValue);
    // This method returns nothing, so the pending check is the only place a failed set shows up
    // for the caller.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdString OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::getShortLabel@0>getShortLabel</link>() const</code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual string getShortLabel() {
    // Same read path as getDisplayName, for the short label. Overriding it in a subclass fills
    // delegate slot 23.
    string ret = TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_getShortLabel(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdResult OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::setShortLabel@1, setShortLabel>(const TCHAR* pValue)</link></code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual void setShortLabel(string strValue) {
    // Writes the short label. An override of this method fills slot 24, checked with the single
    // string parameter in swigMethodTypes24.
    TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_setShortLabel(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdString OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::getDescription@0>getDescription</link>() const</code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual string getDescription() {
    // Reads the description. Its override slot is 25.
    string ret = TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_getDescription(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdResult OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::setDescription@1, setDescription>(const TCHAR* pValue)</link></code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual void setDescription(string strValue) {
    // Writes the description. Its override slot is 26.
    TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_setDescription(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdString OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::getDimension@0>getDimension</link>() const</code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual string getDimension() {
    // Reads the dimension string. Its override slot is 27.
    string ret = TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_getDimension(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdResult OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::setDimension@1, setDimension>(const TCHAR* pValue)</link></code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual void setDimension(string strValue) {
    // Writes the dimension string. Its override slot is 28.
    TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_setDimension(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdString OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::getDimensionDisplayName@0>getDimensionDisplayName</link>() const</code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual string getDimensionDisplayName() {
    // Reads the dimension display name. Its override slot is 29.
    string ret = TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_getDimensionDisplayName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdResult OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::setDimensionDisplayName@1, setDimensionDisplayName>(const TCHAR* pValue)</link></code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual void setDimensionDisplayName(string strValue) {
    // Writes the dimension display name. Its override slot is 30.
    TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_setDimensionDisplayName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdString OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::getDimensionalDescription@0>getDimensionalDescription</link>() const</code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual string getDimensionalDescription() {
    // Reads the dimensional description. Its override slot is 31.
    string ret = TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_getDimensionalDescription(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/**
*<remarks>
*<para><b>C++ function:</b><br/><code>virtual OdResult OdDgKindOfQuantity_AttributesClassInstance::<link OdDgKindOfQuantity_AttributesClassInstance::setDimensionalDescription@1, setDimensionalDescription>(const TCHAR* pValue)</link></code></para>
*</remarks>
*<para>Go to the <see cref="QUALENIX.Dgn.TG_Db.OdDgKindOfQuantity_AttributesClassInstance_group">Original proxy part</see></para>
*/

  public
  virtual void setDimensionalDescription(string strValue) {
    // Writes the dimensional description. Its override slot is 32, the last one passed to the
    // native connect call.
    TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_setDimensionalDescription(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
/**
*<exclude/>
*<remarks>
*<para><b>C++ function:</b><br/><code>static <link OdDgKindOfQuantity_AttributesClassInstance::getDefaultClassReference@1, OdDgECClassReference* OdDgKindOfQuantity_AttributesClassInstance::getDefaultClassReference()>()</link></code></para>
*</remarks>
*/
  public static OdDgECClassReference getDefaultClassReference() {
    // Unlike the RX-object methods, the result is wrapped directly with new and true as the second
    // argument rather than through Helpers.GetRXObject. That is the position that carries
    // ownership in this class's own constructor.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
/// <exclude/> 
  ///   
  protected static string getRealClassName(IntPtr ptr) {
    // Works on a raw native pointer, so neither an instance nor a wrapper of the object is needed
    // to ask for its class name.
    string ret = TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  private object locker = new object();
  
  /// <summary>
  /// Each delegate is held in a field so that it stays reachable as long as this wrapper does. A
  /// delegate handed to native code only as a local could be collected while native code still
  /// holds its function pointer. Slot k pairs with swigMethodTypes k and stays null when that
  /// method is not overridden.
  /// </summary>
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_32 swigDelegate32;

  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides, then passes all 33 slots, null
  /// or not, to native code in index order. Because native code receives them by position, the
  /// index of a delegate field, its delegate type, its swigMethodTypes array and its adapter must
  /// stay in step.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0 covers queryX with a single OdRxClass parameter, the same check that queryX itself
    // uses to choose its native entry.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_1(SwigDirectorMethodisA);
    // clone and copyFrom are inherited rather than declared here, yet they still get slots 2 and
    // 3, so a subclass override of either is reachable from native code.
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, told apart only by swigMethodTypes14 (UInt32) and
    // swigMethodTypes15 (string). A subclass that overrides just the index overload fills slot 14
    // and leaves slot 15 null.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // setPropertyInstance splits the same way: slot 16 takes the instance alone, and slot 17 takes
    // an index followed by the instance.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance also splits: slot 18 is the name overload and slot 19 the index
    // overload.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getDisplayName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_21(SwigDirectorMethodgetDisplayName);
    if (SwigDerivedClassHasMethod("setDisplayName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_22(SwigDirectorMethodsetDisplayName);
    if (SwigDerivedClassHasMethod("getShortLabel", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_23(SwigDirectorMethodgetShortLabel);
    if (SwigDerivedClassHasMethod("setShortLabel", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_24(SwigDirectorMethodsetShortLabel);
    if (SwigDerivedClassHasMethod("getDescription", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_25(SwigDirectorMethodgetDescription);
    if (SwigDerivedClassHasMethod("setDescription", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_26(SwigDirectorMethodsetDescription);
    if (SwigDerivedClassHasMethod("getDimension", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_27(SwigDirectorMethodgetDimension);
    if (SwigDerivedClassHasMethod("setDimension", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_28(SwigDirectorMethodsetDimension);
    if (SwigDerivedClassHasMethod("getDimensionDisplayName", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_29(SwigDirectorMethodgetDimensionDisplayName);
    if (SwigDerivedClassHasMethod("setDimensionDisplayName", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_30(SwigDirectorMethodsetDimensionDisplayName);
    if (SwigDerivedClassHasMethod("getDimensionalDescription", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_31(SwigDirectorMethodgetDimensionalDescription);
    if (SwigDerivedClassHasMethod("setDimensionalDescription", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_32(SwigDirectorMethodsetDimensionalDescription);
    // Null slots are passed as null, so the native side receives a full set of 33 arguments
    // whatever the subclass overrides.
    TG_Db_GlobalsPINVOKE.OdDgKindOfQuantity_AttributesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method, public or not, whose parameters exactly match methodTypes.
    // Because the lookup starts at GetType(), a subclass override is found ahead of this class's
    // own declaration.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for a type compared with itself, so only a declaration in a type
    // derived from this class counts. For a plain instance of this class, getDisplayName resolves
    // here and the result is false; for a subclass that overrides getDisplayName, DeclaringType is
    // that subclass and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgKindOfQuantity_AttributesClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native class pointer with flags false, false, calls the possibly
    // overridden queryX, and returns only the raw handle of the result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the native pointer of whatever class descriptor the override reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // Returns the native handle of the object produced by the possibly overridden clone.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Void adapters run the call inside try, so no managed exception unwinds into native frames;
    // each exception is reported to native code instead.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The three OdError-family types are handed on as exception objects through
      // throw_native_OdError. The clauses are tried in order, from the two input errors to
      // OdError.
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other exception reaches native code only as the text from ToString(), which includes
      // its type, message and stack trace.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    };
  }

  /// <summary>
  /// The returned managed string is marshalled to native code as a null-terminated UTF-16 string,
  /// matching the attribute on delegate type 4.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private System.String SwigDirectorMethodgetName() {
    return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private System.String SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private System.String SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Passes the int result through unchanged; no exception handling surrounds value-returning
  /// adapters like this one.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Takes the same try and catch path as copyFrom, reporting rather than propagating any failure
  /// from setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    };
  }

  /// <summary>
  /// Passes the bool result of isDefault straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // Adapters that return pointers run their body in a lambda invoked at once. Each catch reports
    // the error and then throws, so every path out of the lambda either returns an IntPtr or
    // throws.
    return new System.Func<System.IntPtr>(() => {
try {
      // getCPtr reduces the returned class reference wrapper to a HandleRef, and only its Handle
      // crosses back to native code.
      HandleRef tmp =  OdDgECClassReference.getCPtr(getECClassReference());
      return tmp.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ;TG_Db_Globals.throw_native_OdError(e);throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());throw e;
    };}
    )();
  }

  /// <summary>
  /// The 64-bit unsigned schema id crosses unchanged as ulong.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// The count crosses as a 32-bit unsigned value, matching the uint of delegate type 12.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // Wraps the borrowed native pointer with false as the second argument, so the wrapper is not
    // meant to own the attribute it presents to the override.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new System.Func<System.IntPtr>(() => {
try {
      // The index comes from native code as uint. The override's result goes back as a raw handle,
      // with the same report-then-throw handling as getECClassReference.
      HandleRef tmp =  OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
      return tmp.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ;TG_Db_Globals.throw_native_OdError(e);throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());throw e;
    };}
    )();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return new System.Func<System.IntPtr>(() => {
try {
      // For the name overload, the string arrives already converted from a native UTF-16 pointer
      // by the LPWStr attribute on the parameter.
      HandleRef tmp =  OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
      return tmp.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ;TG_Db_Globals.throw_native_OdError(e);throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());throw e;
    };}
    )();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Wraps the incoming property instance in the same way as addPropertyInstance and passes back
    // the override's bool result.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Keeps the argument order (uIndex, instance) that swigMethodTypes17 checks.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    // The property name arrives as an LPWStr-marshalled string and goes straight to the name
    // overload.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // The index overload passes the uint through unchanged.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Wraps the other object as OdDgECCustomClassInstance with the flag pair true, false, which
    // differs from the false, false used for queryX and copyFrom arguments.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private System.String SwigDirectorMethodgetDisplayName() {
    // Returns the override's display name, marshalled back as a UTF-16 string.
    return getDisplayName();
  }

  private void SwigDirectorMethodsetDisplayName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      // Setter adapters share copyFrom's handling, so a failing override of setDisplayName is
      // reported to native code instead of thrown.
      setDisplayName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    };
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private System.String SwigDirectorMethodgetShortLabel() {
    // Returns the override's short label.
    return getShortLabel();
  }

  private void SwigDirectorMethodsetShortLabel([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      // Reports failures from a setShortLabel override in the same way as the other setters.
      setShortLabel(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    };
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private System.String SwigDirectorMethodgetDescription() {
    // Returns the override's description.
    return getDescription();
  }

  private void SwigDirectorMethodsetDescription([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      // Reports failures from a setDescription override.
      setDescription(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    };
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private System.String SwigDirectorMethodgetDimension() {
    // Returns the override's dimension string.
    return getDimension();
  }

  private void SwigDirectorMethodsetDimension([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      // Reports failures from a setDimension override.
      setDimension(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    };
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private System.String SwigDirectorMethodgetDimensionDisplayName() {
    // Returns the override's dimension display name.
    return getDimensionDisplayName();
  }

  private void SwigDirectorMethodsetDimensionDisplayName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      // Reports failures from a setDimensionDisplayName override.
      setDimensionDisplayName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    };
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private System.String SwigDirectorMethodgetDimensionalDescription() {
    // Returns the override's dimensional description.
    return getDimensionalDescription();
  }

  private void SwigDirectorMethodsetDimensionalDescription([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      // Reports failures from a setDimensionalDescription override, the last of the adapters.
      setDimensionalDescription(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ;TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    };
  }

  /// <summary>
  /// Each delegate type fixes the native calling signature of one slot. Object arguments and
  /// results travel as raw IntPtr values rather than wrappers, and the adapters above do the
  /// conversion.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_2();
  public delegate void SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results of the name getters are declared LPWStr, so the marshaller produces a wide
  /// native string rather than the platform default.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_6();
  public delegate int SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_7();
  /// <summary>
  /// The only signed integer parameter among the slots; it pairs with the Int32 entry in
  /// swigMethodTypes8.
  /// </summary>
  public delegate void SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_10();
  /// <summary>
  /// The ulong return matches getECSchemaId's managed type, so the id keeps all 64 bits.
  /// </summary>
  public delegate ulong SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_11();
  public delegate uint SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_12();
  public delegate bool SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_14(uint uIndex);
  /// <summary>
  /// String parameters are also declared LPWStr, so native code must pass wide strings to slots 15,
  /// 18, 22, 24, 26, 28, 30 and 32.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_16(IntPtr pPropertyInstance);
  /// <summary>
  /// The two parameters keep the order of setPropertyInstance(uIndex, instance); swapping them
  /// would break the match with native code.
  /// </summary>
  public delegate bool SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_20(IntPtr pObj);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_21();
  public delegate void SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_23();
  public delegate void SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_24([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_25();
  public delegate void SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_26([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_27();
  public delegate void SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_29();
  public delegate void SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_30([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_31();
  public delegate void SwigDelegateOdDgKindOfQuantity_AttributesClassInstance_32([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  /// <summary>
  /// Exact parameter types, one array per slot, read by SwigDerivedClassHasMethod to pick a single
  /// overload. An empty array selects the parameterless method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  /// <summary>
  /// Int32 selects setLocalIndex(int); an override taking a different integer type would be a
  /// separate method and would not fill slot 8.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(global::System.Int32) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// UInt32 selects the index overload of getPropertyInstance; string in swigMethodTypes15 selects
  /// the name overload.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(global::System.UInt32) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The order of the two types must match setPropertyInstance(uint, OdDgECPropertyInstance), or
  /// the reflection lookup would find no method.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(global::System.UInt32), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(global::System.UInt32) };
  /// <summary>
  /// isEqualTo is matched only with an OdDgECCustomClassInstance parameter, the type that
  /// SwigDirectorMethodisEqualTo wraps the native pointer as.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{  };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[]{  };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes31 = new Type[]{  };
  /// <summary>
  /// The last array pairs with setDimensionalDescription and delegate slot 32, the final slot
  /// passed to the native connect call.
  /// </summary>
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(string) };
}

}
