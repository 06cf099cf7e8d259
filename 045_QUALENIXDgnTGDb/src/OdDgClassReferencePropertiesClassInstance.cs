/*
 * Wraps a native class-instance object whose own data is an indexed list of strings, exposing it
 * to managed code through platform-invoke entry points in TG_Db_GlobalsPINVOKE. Each public method
 * passes this object's native handle and its arguments to one entry point, then rethrows any
 * exception the native side left pending. In the other direction, a subclass may override the
 * virtual members: reflection finds which ones it overrides, a delegate is built for each, and
 * SwigDirectorConnect registers them with the native object. Native calls then reach the overrides
 * through the private SwigDirectorMethod wrappers, which convert between raw pointers and wrapper
 * objects and pass managed exceptions back to native code. Whether Dispose deletes the native
 * object depends on the ownership flag given at construction.
 */
namespace QUALENIX.Dgn.TG_Db {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// The managed wrapper for one native object of this kind. It keeps a handle of its own and also
  /// passes an upcast pointer to its base wrapper, so each layer addresses its own part of the same
  /// native object.
  /// </summary>
  public class OdDgClassReferencePropertiesClassInstance : QUALENIX.Dgn.TG_Db.OdDgECClassInstance {
    /// <summary>
    /// The native pointer as this class sees it, before any upcast. The HandleRef keeps this
    /// wrapper reachable while a native call that uses the handle is running. It is reset to
    /// IntPtr.Zero once Dispose has run.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
    /// <summary>
    /// The base wrapper receives cPtr only after it has been converted by the native upcast entry
    /// point. This class stores the unconverted cPtr itself. cMemoryOwn is passed to the base, and
    /// Dispose reads it back as swigCMemOwn.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDgClassReferencePropertiesClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the raw handle for a wrapper so it can be passed to native calls. A null wrapper
    /// maps to a HandleRef holding IntPtr.Zero rather than throwing, so callers can pass null where
    /// the native side accepts a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgClassReferencePropertiesClassInstance obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locks the wrapper, and for an owned object clears swigCMemOwn before calling the native
    /// delete. A re-entrant or repeated call therefore cannot delete the same object twice. The
    /// handle is zeroed even when the object is not owned, so a later call skips the whole block
    /// and goes straight to base.Dispose. Example: a second Dispose finds Handle == IntPtr.Zero and
    /// only runs base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgClassReferencePropertiesClassInstance(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to cast pObj to this class and wraps the result. A null pObj goes
    /// through getCPtr as a zero handle. It passes true as the second GetRXObject flag, as
    /// createObject does, while desc, isA and queryX pass false.
    /// </summary>
    public static OdDgClassReferencePropertiesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      QUALENIX.Dgn.TG_Db.OdDgClassReferencePropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgClassReferencePropertiesClassInstance>(QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Every native call in this class is followed by this check. The native side records a
      // failure instead of throwing across the boundary, and it is turned into a managed exception
      // here, before a possibly meaningless result is returned.
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native runtime class descriptor for this type. It is static, so no instance
    /// handle is needed.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_desc(), false, true);
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When the runtime type declares its own isA override, the call goes to the explicit entry
    /// point, which runs this class's native implementation directly. Otherwise it goes to the
    /// plain entry point. This keeps a managed override that calls base.isA() from being dispatched
    /// back into itself through the native virtual call.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() { QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_isASwigExplicitOdDgClassReferencePropertiesClassInstance(swigCPtr) : QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_isA(swigCPtr)), false, true);
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same override test as isA, with swigMethodTypes0 selecting the one-argument
    /// overload. A null protocolClass is sent as a zero handle. The returned native object is
    /// wrapped with false as the second GetRXObject flag.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) { QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_queryXSwigExplicitOdDgClassReferencePropertiesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native instance and wraps it, passing true as the second flag as cast does.
    /// </summary>
    public static OdDgClassReferencePropertiesClassInstance createObject() {
      QUALENIX.Dgn.TG_Db.OdDgClassReferencePropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgClassReferencePropertiesClassInstance>(QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_createObject(), true, true);
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns how many entries the native string list holds. Valid indexes for the get, set and
    /// delete calls below run from 0 to this count minus one. An empty list gives 0.
    /// </summary>
    public virtual uint getPropertiesThatReferenceAClassItemCount() {
      uint ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_getPropertiesThatReferenceAClassItemCount(swigCPtr);
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the entry at uIndex. The index is not range-checked here, so with a count of 3 an
    /// index of 5 goes straight to the native side, and any error it records surfaces through the
    /// pending-exception check.
    /// </summary>
    public virtual string getPropertiesThatReferenceAClassItem(uint uIndex) {
      string ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_getPropertiesThatReferenceAClassItem(swigCPtr, uIndex);
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Replaces the entry at uIndex with strValue. As with the getter, the index range is enforced
    /// only by the native side.
    /// </summary>
    public virtual void setPropertiesThatReferenceAClassItem(uint uIndex, string strValue) {
      QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_setPropertiesThatReferenceAClassItem(swigCPtr, uIndex, strValue);
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Adds strValue to the native list, so getPropertiesThatReferenceAClassItemCount returns one
    /// more afterwards unless the native side reports an error. No duplicate check is made here.
    /// </summary>
    public virtual void addPropertiesThatReferenceAClassItem(string strValue) {
      QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_addPropertiesThatReferenceAClassItem(swigCPtr, strValue);
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Removes the entry at uIndex. Indexes of later entries are managed by the native list, so a
    /// caller deleting several entries by index should account for how that list renumbers them.
    /// </summary>
    public virtual void deletePropertiesThatReferenceAClassItem(uint uIndex) {
      QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_deletePropertiesThatReferenceAClassItem(swigCPtr, uIndex);
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the wrapper directly with its constructor rather than through GetRXObject. It passes
    /// true as the second argument, the position this class's own constructor uses for cMemoryOwn.
    /// </summary>
    public static OdDgECClassReference getDefaultClassReference() {
      QUALENIX.Dgn.TG_Db.OdDgECClassReference ret = new QUALENIX.Dgn.TG_Db.OdDgECClassReference(QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_getDefaultClassReference(), true);
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native side for the runtime class name of an arbitrary raw pointer. It takes no
    /// instance, so subclasses can call it before a wrapper exists.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_getRealClassName(ptr);
      if (QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Callback signatures matching the native virtual methods, one for each overridable member.
    /// The number in each name matches swigDelegateN, swigMethodTypesN and the argument position in
    /// the connect call.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDgClassReferencePropertiesClassInstance_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDgClassReferencePropertiesClassInstance_1();
    public delegate global::System.IntPtr SwigDelegateOdDgClassReferencePropertiesClassInstance_2();
    public delegate void SwigDelegateOdDgClassReferencePropertiesClassInstance_3(global::System.IntPtr pSource);
    /// <summary>
    /// String results are marshalled as LPWStr, that is, as null-terminated UTF-16 text.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgClassReferencePropertiesClassInstance_4();
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgClassReferencePropertiesClassInstance_5();
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgClassReferencePropertiesClassInstance_6();
    public delegate int SwigDelegateOdDgClassReferencePropertiesClassInstance_7();
    public delegate void SwigDelegateOdDgClassReferencePropertiesClassInstance_8(int iIndex);
    public delegate bool SwigDelegateOdDgClassReferencePropertiesClassInstance_9();
    public delegate global::System.IntPtr SwigDelegateOdDgClassReferencePropertiesClassInstance_10();
    public delegate ulong SwigDelegateOdDgClassReferencePropertiesClassInstance_11();
    public delegate uint SwigDelegateOdDgClassReferencePropertiesClassInstance_12();
    public delegate bool SwigDelegateOdDgClassReferencePropertiesClassInstance_13(global::System.IntPtr pAttribute);
    public delegate global::System.IntPtr SwigDelegateOdDgClassReferencePropertiesClassInstance_14(uint uIndex);
    /// <summary>
    /// The parameter attribute makes the native side pass the property name as a UTF-16 string,
    /// which the runtime converts to a managed string.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDgClassReferencePropertiesClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgClassReferencePropertiesClassInstance_16(global::System.IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgClassReferencePropertiesClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
    public delegate bool SwigDelegateOdDgClassReferencePropertiesClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
    public delegate bool SwigDelegateOdDgClassReferencePropertiesClassInstance_19(uint uIndex);
    public delegate bool SwigDelegateOdDgClassReferencePropertiesClassInstance_20(global::System.IntPtr pObj);
    public delegate uint SwigDelegateOdDgClassReferencePropertiesClassInstance_21();
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDgClassReferencePropertiesClassInstance_22(uint uIndex);
    public delegate void SwigDelegateOdDgClassReferencePropertiesClassInstance_23(uint uIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
    public delegate void SwigDelegateOdDgClassReferencePropertiesClassInstance_24([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
    public delegate void SwigDelegateOdDgClassReferencePropertiesClassInstance_25(uint uIndex);
    /// <summary>
    /// Each delegate is kept in an instance field so it stays reachable for as long as this
    /// wrapper. The native side holds only a function pointer, and a delegate that had been
    /// garbage-collected would leave that pointer dangling. Fields for methods that are not
    /// overridden stay null.
    /// </summary>
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_0 swigDelegate0;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_1 swigDelegate1;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_2 swigDelegate2;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_3 swigDelegate3;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_4 swigDelegate4;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_5 swigDelegate5;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_6 swigDelegate6;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_7 swigDelegate7;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_8 swigDelegate8;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_9 swigDelegate9;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_10 swigDelegate10;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_11 swigDelegate11;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_12 swigDelegate12;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_13 swigDelegate13;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_14 swigDelegate14;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_15 swigDelegate15;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_16 swigDelegate16;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_17 swigDelegate17;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_18 swigDelegate18;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_19 swigDelegate19;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_20 swigDelegate20;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_21 swigDelegate21;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_22 swigDelegate22;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_23 swigDelegate23;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_24 swigDelegate24;
    private SwigDelegateOdDgClassReferencePropertiesClassInstance_25 swigDelegate25;

    /// <summary>
    /// Creates a delegate for each virtual member the runtime type overrides, then registers all 26
    /// slots with the native object in one call. A null slot tells the native side to keep its own
    /// implementation. Overloads such as the two getPropertyInstance forms share a name and are
    /// told apart only by their swigMethodTypes arrays, so each delegate must be paired with the
    /// array and wrapper of the same index.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_2(SwigDirectorMethodclone);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_3(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_4(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_5(SwigDirectorMethodgetClassName);
      if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_6(SwigDirectorMethodgetSchemaName);
      if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_7(SwigDirectorMethodgetLocalIndex);
      if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_8(SwigDirectorMethodsetLocalIndex);
      if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_9(SwigDirectorMethodisDefault);
      if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_10(SwigDirectorMethodgetECClassReference);
      if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_11(SwigDirectorMethodgetECSchemaId);
      if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
      if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
      if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
      if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_20(SwigDirectorMethodisEqualTo);
      if (SwigDerivedClassHasMethod("getPropertiesThatReferenceAClassItemCount", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_21(SwigDirectorMethodgetPropertiesThatReferenceAClassItemCount);
      if (SwigDerivedClassHasMethod("getPropertiesThatReferenceAClassItem", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_22(SwigDirectorMethodgetPropertiesThatReferenceAClassItem);
      if (SwigDerivedClassHasMethod("setPropertiesThatReferenceAClassItem", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_23(SwigDirectorMethodsetPropertiesThatReferenceAClassItem);
      if (SwigDerivedClassHasMethod("addPropertiesThatReferenceAClassItem", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_24(SwigDirectorMethodaddPropertiesThatReferenceAClassItem);
      if (SwigDerivedClassHasMethod("deletePropertiesThatReferenceAClassItem", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDgClassReferencePropertiesClassInstance_25(SwigDirectorMethoddeletePropertiesThatReferenceAClassItem);
      // The argument order must follow the delegate index order exactly, because the native
      // connect function takes the callbacks by position. Swapping two slots would route a native
      // call to the wrong managed method.
      QUALENIX.Dgn.TG_Db.TG_Db_GlobalsPINVOKE.OdDgClassReferencePropertiesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
    }

    /// <summary>
    /// Looks up an instance method, public or non-public, with exactly the given name and parameter
    /// types on the runtime type, and reports whether its declaring type is a strict subclass of
    /// this class. Example: a subclass that overrides getName gets back a MethodInfo declared in
    /// that subclass, so the result is true. A type that does not override it finds the declaration
    /// in this class or a base, so the result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgClassReferencePropertiesClassInstance));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code for queryX. It wraps the incoming pointer without taking ownership,
    /// calls the virtual queryX so an override runs, and returns the result's raw handle. A null
    /// result becomes IntPtr.Zero through getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the handle of the descriptor produced by the managed isA, which is IntPtr.Zero if
    /// the override returns null.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Hands the clone made by the managed override back to native code as a raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodclone() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
    }

    /// <summary>
    /// copyFrom returns nothing, so every caught exception is passed to the native side through
    /// throw_native_OdError, or, for any other type, as its ToString() text through
    /// throw_native_exception_string. A managed exception is never left to unwind through the
    /// native caller. Catch clauses are tried in order, so the two specific input types are handled
    /// before the general OdError.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// The name string goes back to native code as UTF-16, matching the delegate's return
    /// marshalling.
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
    /// Returns the managed override's local index unchanged.
    /// </summary>
    private int SwigDirectorMethodgetLocalIndex() {
      return getLocalIndex();
    }

    /// <summary>
    /// Forwards managed exceptions to the native side in the same way as the copyFrom wrapper,
    /// because setLocalIndex has no result through which to report failure.
    /// </summary>
    private void SwigDirectorMethodsetLocalIndex(int iIndex) {
      try {
        setLocalIndex(iIndex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the managed override's default flag unchanged.
    /// </summary>
    private bool SwigDirectorMethodisDefault() {
      return isDefault();
    }

    /// <summary>
    /// The body runs as an immediately invoked lambda that must return an IntPtr. Each catch clause
    /// therefore forwards the error to the native side and then throws again, which gives every
    /// path through the lambda an ending the compiler accepts. A null result becomes IntPtr.Zero
    /// through getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodgetECClassReference() {
      return (IntPtr)new System.Func<IntPtr>(() => {
        try {
          return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (System.Exception ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }
      )();
    }

    /// <summary>
    /// The schema id is returned as a 64-bit unsigned value, matching the delegate signature.
    /// </summary>
    private ulong SwigDirectorMethodgetECSchemaId() {
      return getECSchemaId();
    }

    /// <summary>
    /// Returns the managed override's property-instance count unchanged.
    /// </summary>
    private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
    }

    /// <summary>
    /// Wraps the incoming native pointer with false as the second constructor argument, the
    /// position used for ownership in this class's own constructor. The wrapper is then passed to
    /// the overridden addPropertyInstance.
    /// </summary>
    private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
      return addPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pAttribute, false));
    }

    /// <summary>
    /// This is the index overload, chosen by swigMethodTypes14 holding a single uint. Its error
    /// handling follows the getECClassReference wrapper: each error is forwarded and then rethrown
    /// so the lambda always ends.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      return (IntPtr)new System.Func<IntPtr>(() => {
        try {
          return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (System.Exception ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }
      )();
    }

    /// <summary>
    /// This is the name overload, chosen by swigMethodTypes15 holding a single string. It takes the
    /// UTF-16 name from native code and otherwise matches the index overload.
    /// </summary>
    private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
      return (IntPtr)new System.Func<IntPtr>(() => {
        try {
          return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
          throw ex;
        } catch (System.Exception ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }
      )();
    }

    /// <summary>
    /// This is the one-argument setPropertyInstance overload. The native pointer is wrapped with
    /// false as the second argument before the override is called.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
      return setPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// This is the indexed overload, matched by swigMethodTypes17, which lists uint and then the
    /// property-instance type in that order.
    /// </summary>
    private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
      return setPropertyInstance(uIndex, new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
    }

    /// <summary>
    /// Deletes by name. Its delegate is slot 18, because swigMethodTypes18 holds a string.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
      return deletePropertyInstance(strPropertyName);
    }

    /// <summary>
    /// Deletes by index. Its delegate is slot 19, because swigMethodTypes19 holds a uint.
    /// </summary>
    private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
    }

    /// <summary>
    /// Unlike the other pointer conversions here, this one passes true as the second GetRXObject
    /// flag. The override receives the other object as an OdDgECCustomClassInstance.
    /// </summary>
    private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
      return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
    }

    /// <summary>
    /// Lets a subclass override of the count reach native callers.
    /// </summary>
    private uint SwigDirectorMethodgetPropertiesThatReferenceAClassItemCount() {
      return getPropertiesThatReferenceAClassItemCount();
    }

    /// <summary>
    /// The returned string is marshalled to native code as UTF-16.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetPropertiesThatReferenceAClassItem(uint uIndex) {
      return getPropertiesThatReferenceAClassItem(uIndex);
    }

    /// <summary>
    /// strValue arrives as UTF-16 from native code. Errors from the override are forwarded to the
    /// native side rather than rethrown, since the method has no result.
    /// </summary>
    private void SwigDirectorMethodsetPropertiesThatReferenceAClassItem(uint uIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
      try {
        setPropertiesThatReferenceAClassItem(uIndex, strValue);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Follows the same pattern as the setter wrapper: it calls the override and forwards any
    /// exception to the native side.
    /// </summary>
    private void SwigDirectorMethodaddPropertiesThatReferenceAClassItem([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
      try {
        addPropertiesThatReferenceAClassItem(strValue);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Follows the same pattern as the other void wrappers, so a failed delete in an override is
    /// reported to the native caller.
    /// </summary>
    private void SwigDirectorMethoddeletePropertiesThatReferenceAClassItem(uint uIndex) {
      try {
        deletePropertiesThatReferenceAClassItem(uIndex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
          QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Each array holds the exact parameter types used by SwigDerivedClassHasMethod to find one
    /// overload. An empty array matches only the parameterless form. The index of each array must
    /// match the delegate and wrapper of the same number.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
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
    /// <summary>
    /// The order of these types matters: GetMethod matches parameters by position, so reversing
    /// them would match no method.
    /// </summary>
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
    /// <summary>
    /// The parameter type here is OdDgECCustomClassInstance, the same type the isEqualTo wrapper
    /// converts the native pointer to.
    /// </summary>
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance) };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(uint) };
    /// <summary>
    /// This matches setPropertiesThatReferenceAClassItem(uint, string), in the same order as the
    /// public method's parameters.
    /// </summary>
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(uint), typeof(string) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(uint) };
  }
}
