/*
 * Wraps a native EC class instance so managed code can read its name, class, schema and local
 * index, and can add, fetch, replace or delete its property instances by position or by name. Each
 * public method passes swigCPtr to a matching TG_Db_GlobalsPINVOKE entry point and then rethrows
 * any exception the native side left pending, so errors surface right after the call. Whether
 * Dispose deletes the native object depends on the ownership flag given at construction. A
 * subclass can override the virtual methods: SwigDirectorConnect finds the overrides by reflection
 * and gives native code one delegate per override, and the SwigDirectorMethod bridges turn raw
 * pointers back into wrappers before calling them.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

public class OdDgECClassInstance : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable while a native
  /// call that received it runs. Dispose resets it to a zero handle, which later calls pass on as a
  /// null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates that SwigDirectorConnect hands to native code, numbered like the swigMethodTypes
  /// arrays. A field stays null when the runtime type does not override that method. Holding them
  /// in fields keeps the garbage collector from freeing them while native code still holds their
  /// function pointers.
  /// </summary>
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_0 swigDelegate0;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_1 swigDelegate1;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_2 swigDelegate2;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_3 swigDelegate3;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_4 swigDelegate4;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_5 swigDelegate5;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_6 swigDelegate6;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_7 swigDelegate7;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_8 swigDelegate8;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_9 swigDelegate9;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_10 swigDelegate10;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_11 swigDelegate11;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_12 swigDelegate12;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_13 swigDelegate13;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_14 swigDelegate14;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_15 swigDelegate15;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_16 swigDelegate16;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_17 swigDelegate17;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_18 swigDelegate18;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_19 swigDelegate19;
  private OdDgECClassInstance.SwigDelegateOdDgECClassInstance_20 swigDelegate20;
  private object locker = new object();
  /// <summary>
  /// The base class gets the pointer after a native upcast, because a C++ base part can sit at a
  /// different address than the derived object. This class keeps the unconverted cPtr for its own
  /// entry points.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native entry points receive a null pointer and
  /// nothing is dereferenced here.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on the instance stops two threads from deleting the same object. swigCMemOwn is
  /// cleared before delete_OdDgECClassInstance runs, so a second Dispose finds a zero handle and
  /// deletes nothing. A wrapper that never owned its object only drops the pointer. base.Dispose
  /// runs in every case, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the result. A null pObj goes in as a null
  /// pointer through getCPtr. The pending-exception check runs after the wrap, so a native failure
  /// is thrown only at that point.
  /// </summary>
  public static OdDgECClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECClassInstance ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the native type itself, with no instance involved.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECClassInstance_desc(), false, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type overrides isA, the SwigExplicit entry point is used so the native base
  /// implementation runs directly. The plain virtual entry would dispatch back through the director
  /// into the same managed override and recurse. An unsubclassed wrapper takes the plain entry
  /// point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECClassInstance_isASwigExplicitOdDgECClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECClassInstance_isA(swigCPtr)), false, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA. swigMethodTypes0 makes only an override with exactly one
  /// OdRxClass parameter count as one.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECClassInstance_queryXSwigExplicitOdDgECClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument-free native factory. The overloads further down build an instance from a class
  /// reference and a database instead.
  /// </summary>
  public static OdDgECClassInstance createObject() {
    OdDgECClassInstance ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECClassInstance_createObject__SWIG_0(), true, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_getName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getClassName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_getClassName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSchemaName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_getSchemaName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getLocalIndex() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_getLocalIndex(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLocalIndex(int iIndex) {
    TG_Db_GlobalsPINVOKE.OdDgECClassInstance_setLocalIndex(swigCPtr, iIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isDefault() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_isDefault(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reference wrapper is created with cMemoryOwn true, so disposing it deletes the native
  /// reference it received.
  /// </summary>
  public virtual OdDgECClassReference getECClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgECClassInstance_getECClassReference(swigCPtr), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong getECSchemaId() {
    ulong ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_getECSchemaId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getPropertyInstanceCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_getPropertyInstanceCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the pointer of pAttribute crosses to native code; a null argument arrives there as a null
  /// pointer. The bool comes straight from the native call.
  /// </summary>
  public virtual bool addPropertyInstance(OdDgECPropertyInstance pAttribute) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_addPropertyInstance(swigCPtr, OdDgECPropertyInstance.getCPtr(pAttribute));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every call builds a new owning wrapper. Two calls for the same index therefore return two
  /// distinct managed objects, each owning the pointer it received.
  /// </summary>
  public virtual OdDgECPropertyInstance getPropertyInstance(uint uIndex) {
    OdDgECPropertyInstance ret = new OdDgECPropertyInstance(TG_Db_GlobalsPINVOKE.OdDgECClassInstance_getPropertyInstance__SWIG_0(swigCPtr, uIndex), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks the property up by name instead of position. The result wrapper takes ownership the same
  /// way as in the index overload.
  /// </summary>
  public virtual OdDgECPropertyInstance getPropertyInstance(string strPropertyName) {
    OdDgECPropertyInstance ret = new OdDgECPropertyInstance(TG_Db_GlobalsPINVOKE.OdDgECClassInstance_getPropertyInstance__SWIG_1(swigCPtr, strPropertyName), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload passes no index, so the native side decides which entry is affected. The
  /// overload below names the position explicitly in uIndex.
  /// </summary>
  public virtual bool setPropertyInstance(OdDgECPropertyInstance pPropertyInstance) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_setPropertyInstance__SWIG_0(swigCPtr, OdDgECPropertyInstance.getCPtr(pPropertyInstance));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setPropertyInstance(uint uIndex, OdDgECPropertyInstance pPropertyInstance) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_setPropertyInstance__SWIG_1(swigCPtr, uIndex, OdDgECPropertyInstance.getCPtr(pPropertyInstance));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Deletion by name and by index call separate native entry points, and each returns the native
  /// result unchanged.
  /// </summary>
  public virtual bool deletePropertyInstance(string strPropertyName) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_deletePropertyInstance__SWIG_0(swigCPtr, strPropertyName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool deletePropertyInstance(uint uIndex) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_deletePropertyInstance__SWIG_1(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares against an OdDgECCustomClassInstance rather than this type; a null argument is passed
  /// on as a null pointer.
  /// </summary>
  public virtual bool isEqualTo(OdDgECCustomClassInstance pObj) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_isEqualTo(swigCPtr, OdDgECCustomClassInstance.getCPtr(pObj));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy comes back typed as OdRxObject. Pass it to cast to get an OdDgECClassInstance wrapper
  /// again.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxObject clone() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TG_Db_GlobalsPINVOKE.OdDgECClassInstance_clone(swigCPtr), true, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pSource) {
    TG_Db_GlobalsPINVOKE.OdDgECClassInstance_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// bAllowToCreateDefaultInstances is forwarded unchanged. The two-argument overload calls its own
  /// native entry point rather than supplying a fixed flag here, so its behaviour for default
  /// instances is set natively.
  /// </summary>
  public static OdDgECClassInstance createObject(OdDgECClassReference classRef, OdDgDatabase pDb, bool bAllowToCreateDefaultInstances) {
    OdDgECClassInstance ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECClassInstance_createObject__SWIG_1(OdDgECClassReference.getCPtr(classRef), OdDgDatabase.getCPtr(pDb), bAllowToCreateDefaultInstances), true, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassInstance createObject(OdDgECClassReference classRef, OdDgDatabase pDb) {
    OdDgECClassInstance ret = (QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECClassInstance_createObject__SWIG_2(OdDgECClassReference.getCPtr(classRef), OdDgDatabase.getCPtr(pDb)), true, true));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and works on a raw pointer, so no wrapper has to exist for the object being asked
  /// about.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for methods the runtime type overrides and passes all twenty-one slots
  /// to native code in a single call, with nulls for methods that are not overridden. Slot order
  /// must match the native director_connect parameters; swapping two assignments would route native
  /// calls to the wrong bridge. Overloaded methods get one slot per signature, for example slots 14
  /// and 15 for getPropertyInstance.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECClassInstance_20(SwigDirectorMethodisEqualTo);
    TG_Db_GlobalsPINVOKE.OdDgECClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types on the runtime type,
  /// public or not, then tests whether its declaring type is a strict subclass of this class.
  /// Example: for class MyInst : OdDgECClassInstance overriding getName(), the lookup returns
  /// MyInst.getName, and MyInst.IsSubclassOf(OdDgECClassInstance) is true. For a plain
  /// OdDgECClassInstance, the declaring type is the class itself and IsSubclassOf gives false. The
  /// exact parameter types separate overloads, so overriding only getPropertyInstance(string) sets
  /// swigDelegate15 and leaves swigDelegate14 null.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the managed override, and returns the raw
  /// handle of its result. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught here and handed to the TG_Db_Globals native-raise
  /// helpers instead of travelling through the native frames as managed exceptions. OdError-family
  /// exceptions are passed as objects; any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
    // Reached only when a catch handler returns normally; there is no value to produce.
    return;
  }

  /// <summary>
  /// LPWStr marshals the returned string to native code as a null-terminated UTF-16 string. The
  /// same applies to the other two name bridges.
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
  /// Unlike copyFrom, this bridge and the other value-returning bridges without a try block pass
  /// the override's exceptions on untranslated.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception translation as SwigDirectorMethodcopyFrom, since a void override has
  /// no return value to report failure with.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
    return;
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Each catch rethrows after reporting, so every path through the lambda either returns a handle
  /// or throws. A handler that fell through would leave the Func without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    Func<System.IntPtr> __del = () => {
  try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;}
    };
    return __del.Invoke();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The wrapper is built with cMemoryOwn false, so the override can use the native object without
  /// the wrapper ever deleting it. The native caller keeps ownership.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Same translate-then-rethrow pattern as getECClassReference, keyed by position.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    Func<System.IntPtr> __del = () => {
  try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;}
    };
    return __del.Invoke();
  }

  /// <summary>
  /// Name-keyed counterpart of the bridge above; the name arrives from native code as a UTF-16
  /// string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    Func<System.IntPtr> __del = () => {
  try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;}
    };
    return __del.Invoke();
  }

  /// <summary>
  /// Non-owning wrapper, as in addPropertyInstance, so the native object outlives the temporary
  /// wrapper.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Same as the bridge above, with the position forwarded unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Both deletion bridges just forward to the overridden overload that matches the native
  /// signature.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Turns the native pointer into an OdDgECCustomClassInstance wrapper before calling the
  /// override, matching the public isEqualTo parameter type.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Callback signatures passed to native code, one per slot. Pointers travel as IntPtr, and
  /// strings are marshalled as LPWStr in both directions.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgECClassInstance_2();
  public delegate void SwigDelegateOdDgECClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECClassInstance_6();
  public delegate int SwigDelegateOdDgECClassInstance_7();
  public delegate void SwigDelegateOdDgECClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgECClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgECClassInstance_10();
  public delegate ulong SwigDelegateOdDgECClassInstance_11();
  public delegate uint SwigDelegateOdDgECClassInstance_12();
  public delegate bool SwigDelegateOdDgECClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgECClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgECClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgECClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to find the exact overload for each
  /// slot. Entry N belongs to swigDelegateN, so the order must match the delegate numbering and the
  /// director_connect arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
}

}
