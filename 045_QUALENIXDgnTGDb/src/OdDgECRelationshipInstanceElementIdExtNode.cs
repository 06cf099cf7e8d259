/*
 * Wraps a native relationship-instance node that stores an unsigned element id and an index, and
 * lets managed code drive it while also letting native code call back into managed overrides.
 * Calls from managed code go out through static entry points on TG_Db_GlobalsPINVOKE with the
 * stored native handle, and after each one a pending native exception is rethrown in managed code.
 * Calls from native code come in through delegates that the public constructor registers for every
 * method a managed subclass overrides. Registration depends on the handle, so it can run only
 * after the native object exists. Dispose gives up the handle and deletes the native object when
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// Extends OdDgECRelationshipInstanceNode with get/set pairs for an unsigned 64-bit element id and
/// an unsigned 32-bit index, and adds the callback plumbing for subclasses written in managed code.
/// </summary>
public class OdDgECRelationshipInstanceElementIdExtNode : OdDgECRelationshipInstanceNode {
  /// <summary>
  /// Native pointer for this level of the hierarchy; the base class keeps its own pointer, obtained
  /// through the upcast entry, so the two can differ in value.
  /// </summary>
  private HandleRef swigCPtr;
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECRelationshipInstanceElementIdExtNode(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECRelationshipInstanceElementIdExtNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so that two concurrent Dispose calls cannot both see a live
  /// handle and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a wrapper built with cMemoryOwn false just forgets the
        // pointer and leaves the native object alive.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated or re-entrant
          // Dispose cannot reach the delete a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECRelationshipInstanceElementIdExtNode(swigCPtr);
        }
        // With the handle zeroed, later calls to Dispose skip the whole block, and getCPtr hands
        // out a zero handle from then on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs even when the handle was already zero, so the base class can release
      // its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast any OdRxObject to this type and wraps the result; cast and
  /// createObject pass true as the second argument of GetRXObject, whereas desc, isA and queryX
  /// pass false.
  /// </summary>
  public static OdDgECRelationshipInstanceElementIdExtNode cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECRelationshipInstanceElementIdExtNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceElementIdExtNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of this native type itself; 'new' hides the base desc, so the
  /// descriptor returned depends on the static type through which the call is made.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_desc(), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the call goes to the entry named for an explicit call
    // of this class; otherwise it goes to the ordinary entry, and either way the pointer is
    // wrapped as an OdRxClass.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_isASwigExplicitOdDgECRelationshipInstanceElementIdExtNode(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_isA(swigCPtr), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA to pick between the explicit and ordinary native queryX; a
  /// null protocolClass is passed on as a zero pointer by getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_queryXSwigExplicitOdDgECRelationshipInstanceElementIdExtNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the class factory and returns it wrapped, as an
  /// alternative to the public constructor.
  /// </summary>
  public static OdDgECRelationshipInstanceElementIdExtNode createObject() {
    OdDgECRelationshipInstanceElementIdExtNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceElementIdExtNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_createObject(), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the unsigned 32-bit index from the native object; native errors are raised only through
  /// the pending-exception check.
  /// </summary>
  public virtual uint getIndex() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_getIndex(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the index on the native object; any uint value is passed through without a range check
  /// here.
  /// </summary>
  public virtual void setIndex(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_setIndex(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the unsigned 64-bit element id from the native object.
  /// </summary>
  public virtual ulong getElementId() {
    ulong ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_getElementId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the element id; zero and values up to ulong.MaxValue are all forwarded unchanged.
  /// </summary>
  public virtual void setElementId(ulong uElmId) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_setElementId(swigCPtr, uElmId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper that asks native code for the real class name behind a raw pointer, and may be
  /// used before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh native object and takes ownership of it through the two-argument constructor,
  /// so that Dispose will delete it.
  /// </summary>
  public OdDgECRelationshipInstanceElementIdExtNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgECRelationshipInstanceElementIdExtNode(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the constructor chain, because the connect call passes swigCPtr, which is set
    // only once the native object has been created and wrapped.
    SwigDirectorConnect();
    // The delegates created during connection are handed to DelegateHolder together with this
    // wrapper right after they are registered.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The result of GetCurrentTransaction is discarded, so this line matters only for whatever the
    // call does inside the memory manager.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }


  /// <summary>
  /// Tells whether the runtime type of this object declares its own version of the named method,
  /// which happens only for managed subclasses of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact parameter list from a swigMethodTypes array selects one overload, for example the
    // single OdRxClass parameter for queryX; the search covers public and non-public instance
    // methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // On a plain instance of this class the method found is declared here or in a base, and
    // IsSubclassOf gives false; it gives true only when a class below this one declared the
    // method.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECRelationshipInstanceElementIdExtNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Builds one delegate for each method a subclass overrides; slots for methods that are not
  /// overridden stay null, so native code keeps its own behaviour for those.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_4(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getUseHandlerNameFlag", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_5(SwigDirectorMethodgetUseHandlerNameFlag);
    if (SwigDerivedClassHasMethod("getUseExtendedValueFlag", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_6(SwigDirectorMethodgetUseExtendedValueFlag);
    if (SwigDerivedClassHasMethod("getUseDataStringFlag", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_7(SwigDirectorMethodgetUseDataStringFlag);
    if (SwigDerivedClassHasMethod("getHandlerName", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_8(SwigDirectorMethodgetHandlerName);
    if (SwigDerivedClassHasMethod("setHandlerName", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_9(SwigDirectorMethodsetHandlerName);
    if (SwigDerivedClassHasMethod("getLocalIndexExtValue", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_10(SwigDirectorMethodgetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("setLocalIndexExtValue", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_11(SwigDirectorMethodsetLocalIndexExtValue);
    if (SwigDerivedClassHasMethod("getLocalIndexValue", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_12(SwigDirectorMethodgetLocalIndexValue);
    if (SwigDerivedClassHasMethod("setLocalIndexValue", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_13(SwigDirectorMethodsetLocalIndexValue);
    if (SwigDerivedClassHasMethod("getExtendedValue", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_14(SwigDirectorMethodgetExtendedValue);
    if (SwigDerivedClassHasMethod("setExtendedValue", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_15(SwigDirectorMethodsetExtendedValue);
    if (SwigDerivedClassHasMethod("getDataString", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_16(SwigDirectorMethodgetDataString);
    if (SwigDerivedClassHasMethod("setDataString", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_17(SwigDirectorMethodsetDataString);
    if (SwigDerivedClassHasMethod("getElementId", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_18(SwigDirectorMethodgetElementId);
    if (SwigDerivedClassHasMethod("setElementId", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_19(SwigDirectorMethodsetElementId);
    if (SwigDerivedClassHasMethod("getOwner", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_20(SwigDirectorMethodgetOwner);
    if (SwigDerivedClassHasMethod("isModified", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_21(SwigDirectorMethodisModified);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_22(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getIndex", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_23(SwigDirectorMethodgetIndex);
    if (SwigDerivedClassHasMethod("setIndex", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_24(SwigDirectorMethodsetIndex);
    // All 25 slots are passed in a fixed order, 0 for queryX through 24 for setIndex, and the
    // order must match the native connect signature.
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstanceElementIdExtNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Each array lists the parameter types of the method with the same number in
  /// SwigDirectorConnect; an empty array matches the overload that takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{  };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(ushort) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes14 = new Type[]{  };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(ulong) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{  };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(ulong) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// isEqualTo is matched by its base-class parameter type, so an override in a subclass has to
  /// keep OdDgECRelationshipInstanceNode as its parameter to be detected.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(OdDgECRelationshipInstanceNode) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(uint) };
  /// <summary>
  /// Callback signatures as native code sees them: objects cross as IntPtr, and enum and string
  /// values are converted by the matching SwigDirectorMethod handler.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_1();
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_2();
  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_3(IntPtr pSource);
  public delegate int SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_4();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_5();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_6();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_7();
  /// <summary>
  /// Strings returned to native code are marshalled as wide LPWStr strings, and the same holds for
  /// the string parameters of the setter delegates.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_8();
  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_9([MarshalAs(UnmanagedType.LPWStr)] string strName);
  public delegate ushort SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_10();
  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_11(ushort uIndex);
  public delegate uint SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_12();
  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_13(uint uIndex);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_14();
  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_15(ulong uValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_16();
  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_17([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate ulong SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_18();
  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_19(ulong uElmId);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_20();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_21();
  public delegate bool SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_22(IntPtr pObj);
  public delegate uint SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_23();
  public delegate void SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_24(uint uIndex);

  /// <summary>
  /// These fields keep each registered delegate referenced from this wrapper for as long as the
  /// wrapper lives.
  /// </summary>
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_0 swigDelegate0;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_1 swigDelegate1;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_2 swigDelegate2;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_3 swigDelegate3;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_4 swigDelegate4;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_5 swigDelegate5;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_6 swigDelegate6;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_7 swigDelegate7;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_8 swigDelegate8;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_9 swigDelegate9;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_10 swigDelegate10;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_11 swigDelegate11;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_12 swigDelegate12;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_13 swigDelegate13;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_14 swigDelegate14;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_15 swigDelegate15;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_16 swigDelegate16;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_17 swigDelegate17;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_18 swigDelegate18;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_19 swigDelegate19;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_20 swigDelegate20;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_21 swigDelegate21;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_22 swigDelegate22;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_23 swigDelegate23;
  private SwigDelegateOdDgECRelationshipInstanceElementIdExtNode_24 swigDelegate24;

  /// <summary>
  /// Wraps the incoming class pointer, calls the virtual queryX, which runs the subclass override,
  /// and returns the raw pointer of the result, or zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the descriptor produced by the overriding isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Hands native code the raw pointer of the managed clone result.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Setter-style callbacks catch every managed exception, because letting one cross back into
  /// native code would unwind through frames that cannot handle it.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value from getType is converted to its int form, the form the native delegate signature
  /// expects.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    return (int)getType();
  }

  private bool SwigDirectorMethodgetUseHandlerNameFlag() {
    return getUseHandlerNameFlag();
  }

  private bool SwigDirectorMethodgetUseExtendedValueFlag() {
    return getUseExtendedValueFlag();
  }

  private bool SwigDirectorMethodgetUseDataStringFlag() {
    return getUseDataStringFlag();
  }

  /// <summary>
  /// The returned managed string is marshalled back to native code as LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetHandlerName() {
    return getHandlerName();
  }

  /// <summary>
  /// Passes the name received from native code to the subclass setHandlerName and converts any
  /// exception it throws, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetHandlerName([MarshalAs(UnmanagedType.LPWStr)] string strName) {
    try {
      setHandlerName(strName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Getter callbacks such as this one have no try block, so an exception in an override is not
  /// converted by this method.
  /// </summary>
  private ushort SwigDirectorMethodgetLocalIndexExtValue() {
    return getLocalIndexExtValue();
  }

  /// <summary>
  /// The ushort parameter matches swigMethodTypes11, which lets the reflection test find this
  /// setter override.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndexExtValue(ushort uIndex) {
    try {
      setLocalIndexExtValue(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the uint from getLocalIndexValue unchanged to native code.
  /// </summary>
  private uint SwigDirectorMethodgetLocalIndexValue() {
    return getLocalIndexValue();
  }

  private void SwigDirectorMethodsetLocalIndexValue(uint uIndex) {
    try {
      setLocalIndexValue(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the 64-bit extended value from the override with no conversion.
  /// </summary>
  private ulong SwigDirectorMethodgetExtendedValue() {
    return getExtendedValue();
  }

  private void SwigDirectorMethodsetExtendedValue(ulong uValue) {
    try {
      setExtendedValue(uValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDataString() {
    return getDataString();
  }

  /// <summary>
  /// The string received from native code arrives already unmarshalled from LPWStr before it is
  /// passed to setDataString.
  /// </summary>
  private void SwigDirectorMethodsetDataString([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDataString(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Lets native code read an element id supplied by a managed override of getElementId.
  /// </summary>
  private ulong SwigDirectorMethodgetElementId() {
    return getElementId();
  }

  /// <summary>
  /// Handles the native call to setElementId, so native code reaches a managed override, with its
  /// exceptions turned into native errors.
  /// </summary>
  private void SwigDirectorMethodsetElementId(ulong uElmId) {
    try {
      setElementId(uElmId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null owner from the override reaches native code as a zero pointer, because getCPtr gives a
  /// zero handle for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetOwner() {
    return OdDgElement.getCPtr(getOwner()).Handle;
  }

  /// <summary>
  /// Forwards the managed isModified result as a plain bool.
  /// </summary>
  private bool SwigDirectorMethodisModified() {
    return isModified();
  }

  /// <summary>
  /// Wraps the other node before comparing; GetRXObject gets true as the second argument here,
  /// unlike the false used in the queryX and copyFrom callbacks.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(pObj, true, false));
  }

  /// <summary>
  /// The native getIndex call lands here when a subclass overrides getIndex, and only then, because
  /// the slot is filled only on override.
  /// </summary>
  private uint SwigDirectorMethodgetIndex() {
    return getIndex();
  }

  /// <summary>
  /// Exceptions from setIndex are converted to native errors in the same order as for the other
  /// setters.
  /// </summary>
  private void SwigDirectorMethodsetIndex(uint uIndex) {
    try {
      setIndex(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private object locker = new object();

}

}
