/*
 * Wraps a native dimension-dependency body object for managed code and lets managed subclasses
 * override its virtual methods. Each public method forwards to a DbConstraints_GlobalsPINVOKE
 * entry point using the native handle in swigCPtr, then rethrows any exception the native side
 * left pending. The parameterless constructor creates the native object and calls
 * SwigDirectorConnect. That method uses reflection to find which virtuals a subclass overrides and
 * registers one delegate per override with the native object. Native code calls back through those
 * delegates into the private SwigDirectorMethod adapters, which wrap raw pointers, call the
 * virtual method and pass failures to native error helpers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace QUALENIX {
namespace Drawings {
namespace DbConstraints {
        using QUALENIX.Kernel.TD_RootIntegrated;
        using QUALENIX.Drawings.TD_DbCoreIntegrated;
        using QUALENIX.Drawings.TD_3DSolidHistory;

    /// <summary>
    /// The base class for dimension dependency data objects that support the data associativity of dimension objects.
    /// </summary>
  public class OdDbAssocDimDependencyBodyBase : OdDbAssocDependencyBody {
    /// <summary>
    /// Native handle of this object. The IntPtr constructor sets it once and Dispose resets it to a
    /// zero handle. Every forwarding method passes it to its native entry point, so a call made
    /// after Dispose passes IntPtr.Zero to native code.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// One delegate field per overridable virtual, numbered 0 to 74 to match the swigMethodTypes
    /// arrays and the delegate types with the same index. A field is assigned only when a subclass
    /// declares that method; otherwise it stays null. Holding the delegates in instance fields
    /// keeps them reachable as long as this wrapper lives. The native side keeps function pointers
    /// made from them, and a delegate that had been garbage-collected would leave those pointers
    /// dangling.
    /// </summary>
    private SwigDelegateOdDbAssocDimDependencyBodyBase_0 swigDelegate0;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_1 swigDelegate1;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_2 swigDelegate2;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_3 swigDelegate3;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_4 swigDelegate4;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_5 swigDelegate5;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_6 swigDelegate6;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_7 swigDelegate7;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_8 swigDelegate8;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_9 swigDelegate9;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_10 swigDelegate10;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_11 swigDelegate11;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_12 swigDelegate12;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_13 swigDelegate13;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_14 swigDelegate14;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_15 swigDelegate15;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_16 swigDelegate16;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_17 swigDelegate17;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_18 swigDelegate18;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_19 swigDelegate19;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_20 swigDelegate20;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_21 swigDelegate21;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_22 swigDelegate22;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_23 swigDelegate23;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_24 swigDelegate24;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_25 swigDelegate25;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_26 swigDelegate26;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_27 swigDelegate27;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_28 swigDelegate28;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_29 swigDelegate29;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_30 swigDelegate30;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_31 swigDelegate31;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_32 swigDelegate32;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_33 swigDelegate33;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_34 swigDelegate34;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_35 swigDelegate35;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_36 swigDelegate36;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_37 swigDelegate37;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_38 swigDelegate38;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_39 swigDelegate39;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_40 swigDelegate40;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_41 swigDelegate41;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_42 swigDelegate42;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_43 swigDelegate43;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_44 swigDelegate44;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_45 swigDelegate45;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_46 swigDelegate46;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_47 swigDelegate47;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_48 swigDelegate48;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_49 swigDelegate49;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_50 swigDelegate50;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_51 swigDelegate51;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_52 swigDelegate52;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_53 swigDelegate53;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_54 swigDelegate54;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_55 swigDelegate55;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_56 swigDelegate56;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_57 swigDelegate57;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_58 swigDelegate58;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_59 swigDelegate59;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_60 swigDelegate60;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_61 swigDelegate61;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_62 swigDelegate62;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_63 swigDelegate63;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_64 swigDelegate64;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_65 swigDelegate65;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_66 swigDelegate66;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_67 swigDelegate67;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_68 swigDelegate68;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_69 swigDelegate69;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_70 swigDelegate70;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_71 swigDelegate71;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_72 swigDelegate72;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_73 swigDelegate73;
    private SwigDelegateOdDbAssocDimDependencyBodyBase_74 swigDelegate74;
    private Object locker = new Object();

    /// <summary>
    /// Wraps an existing native pointer. The pointer is upcast natively before it goes to the base
    /// class, so the base wrapper gets the base-class view while swigCPtr keeps the pointer as
    /// given. cMemoryOwn tells Dispose whether this wrapper must delete the native object. This
    /// constructor connects no delegates; only the parameterless constructor calls
    /// SwigDirectorConnect.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbAssocDimDependencyBodyBase(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the native handle of any instance, or a handle with a null wrapper and IntPtr.Zero
    /// for null. Callers can therefore pass an absent object to native code as a null pointer
    /// without a separate check. A HandleRef keeps its wrapper reachable until the platform call
    /// that uses it returns.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAssocDimDependencyBodyBase obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once. The whole body runs under lock(this), so two
    /// threads disposing the same wrapper cannot both reach the native delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // The ownership flag is cleared before the native delete runs. A repeated Dispose then
          // finds it false and skips a second delete even if the handle were somehow still set.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbAssocDimDependencyBodyBase(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so a wrapper that
          // only borrowed the pointer also stops using it. Later forwarding calls pass
          // IntPtr.Zero.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class is disposed last and still inside the lock, after this level has released
        // its own handle.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to cast pObj to this class and wraps the returned pointer. A null pObj
    /// is sent as a zero pointer through getCPtr. The second flag given to GetRXObject is true
    /// here, as in createObject, while desc, isA, queryX and constraint pass false.
    /// </summary>
    public static OdDbAssocDimDependencyBodyBase cast(OdRxObject pObj) {
      OdDbAssocDimDependencyBodyBase ret = Helpers.GetRXObject<OdDbAssocDimDependencyBodyBase>(DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_cast(OdRxObject.getCPtr(pObj)), true, true);
      // A failure inside the native call is recorded as a pending exception instead of being
      // thrown across the call. This check rethrows it as a managed exception right after the call
      // returns. Every forwarding method in this class repeats the check before returning its
      // result.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: returns the native class descriptor for this type without needing an instance. isA,
    /// by contrast, asks a particular object for its runtime class and may reach a subclass
    /// override.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_desc(), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// If a managed subclass declares isA, the native base implementation is called through its
    /// explicit entry point. The plain entry is virtual on the native side, and with the isA
    /// delegate connected it would dispatch back into the subclass override, which could be the
    /// method that called here through base.isA(), and recurse. With no subclass override, the
    /// plain virtual entry is used.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_isASwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_isA(swigCPtr), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same two-way dispatch as isA, keyed on an override whose single parameter is an
    /// OdRxClass (swigMethodTypes0). A null protocolClass reaches native code as a zero pointer.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_queryXSwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static factory that creates a new native object and wraps it with GetRXObject. Nothing on
    /// this path calls SwigDirectorConnect, so no delegates are registered for the object it
    /// returns.
    /// </summary>
    public static OdDbAssocDimDependencyBodyBase createObject() {
      OdDbAssocDimDependencyBodyBase ret = Helpers.GetRXObject<OdDbAssocDimDependencyBodyBase>(DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_createObject(), true, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object and owns it. The order matters. The chained constructor has
    /// already set swigCPtr, which SwigDirectorConnect needs for director_connect. The
    /// pending-exception check runs first, so a failed native construction throws before any
    /// delegate is registered.
    /// </summary>
    public OdDbAssocDimDependencyBodyBase() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocDimDependencyBodyBase(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      // Runs after SwigDirectorConnect, once the delegate fields for this instance have been
      // filled in.
      DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocDimDependencyBodyBase>(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Virtual so that a subclass can supply the entity text. This version forwards straight to one
    /// native entry point. The string comes back as a UTF-16 pointer, as the return attribute
    /// states, and is marshalled into a managed string.
    /// </summary>
    [return: MarshalAs (UnmanagedType.LPWStr)]
    public virtual string getEntityTextOverride() {
      string ret =  DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getEntityTextOverride(swigCPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// newText is marshalled in as a null-terminated UTF-16 string for the duration of the call
    /// only. The native int status is cast to OdResult.
    /// </summary>
    public virtual OdResult setEntityTextOverride([MarshalAs (UnmanagedType.LPWStr)] string newText) {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_setEntityTextOverride(swigCPtr, newText);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides this, native code reaches the override through delegate 73 and
    /// SwigDirectorMethodgetEntityMeasurementOverride. This base version returns the native double
    /// as is.
    /// </summary>
    public virtual double getEntityMeasurementOverride() {
      double ret =  DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getEntityMeasurementOverride(swigCPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides this, native code reaches the override through delegate 74. This
    /// base version returns the native bool unchanged.
    /// </summary>
    public virtual bool isEntityAttachmentChangedOverride() {
      bool ret =  DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_isEntityAttachmentChangedOverride(swigCPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses swigMethodTypes63, an empty parameter list, to choose between the explicit base entry
    /// and the virtual one. The reason is the same as for isA: the virtual entry would route back
    /// into an override and recurse.
    /// </summary>
    public override OdResult updateDependentOnObjectOverride() {
      OdResult ret =  (OdResult)(SwigDerivedClassHasMethod("updateDependentOnObjectOverride", swigMethodTypes63) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_updateDependentOnObjectOverrideSwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_updateDependentOnObjectOverride(swigCPtr));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native constraint pointer with GetRXObject, passing false as the second flag, as
    /// desc and isA do.
    /// </summary>
    public OdExplicitConstraint constraint() {
      OdExplicitConstraint ret = Helpers.GetRXObject<OdExplicitConstraint>(DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_constraint(swigCPtr), false, true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a new OdDbObjectId around the returned native id, constructed with true. setOwnerId
    /// and removeField by id also wrap ids with true, while the other callbacks in this class use
    /// false.
    /// </summary>
    public OdDbObjectId variable() {
      OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_variable(swigCPtr), true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Three overloads send a caller-supplied array by its native handle and get back only a
    /// status. They differ in what they take: constrained geometries; full subentity paths; or
    /// subentity geometries together with a distance direction vector. Because only a status comes
    /// back, the caller reads any results from the array it supplied.
    /// </summary>
    public OdResult getConstrainedGeoms(OdArray_OdConstrainedGeometry__p_OdObjectsAllocator geoms) {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getConstrainedGeoms__SWIG_0(swigCPtr, OdArray_OdConstrainedGeometry__p_OdObjectsAllocator.getCPtr(geoms));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdResult getConstrainedGeoms(OdDbFullSubentPathArray geoms) {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getConstrainedGeoms__SWIG_1(swigCPtr, OdDbFullSubentPathArray.getCPtr(geoms).Handle);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// distanceDirection is passed by native handle together with the geometry array.
    /// </summary>
    public OdResult getConstrainedGeoms(OdArray_OdDbSubentGeometry_OdObjectsAllocator geoms, OdGeVector3d distanceDirection) {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getConstrainedGeoms__SWIG_2(swigCPtr, OdArray_OdDbSubentGeometry_OdObjectsAllocator.getCPtr(geoms), OdGeVector3d.getCPtr(distanceDirection));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns three strings through ref parameters. Each incoming value is copied into unmanaged
    /// UTF-16 memory and the pointer is passed by reference, so the native side can replace it with
    /// a pointer of its own.
    /// </summary>
    public OdResult getVariableNameAndExpression(ref string name, ref string expression, ref string value) {
        IntPtr name_buf = Marshal.StringToCoTaskMemUni(name);
        // The original pointers are kept so the finally block can tell whether native code
        // replaced a buffer. A null input string gives IntPtr.Zero here, which still works as the
        // baseline for that comparison.
        IntPtr name_orig = name_buf;
        IntPtr expression_buf = Marshal.StringToCoTaskMemUni(expression);
        IntPtr expression_orig = expression_buf;
        IntPtr value_buf = Marshal.StringToCoTaskMemUni(value);
        IntPtr value_orig = value_buf;
      try {
        OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getVariableNameAndExpression(swigCPtr, ref name_buf, ref expression_buf, ref value_buf);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        // Each ref string is rewritten only if its pointer changed. If native code left a buffer
        // alone, the caller's string stays exactly as passed. Example: name "x" goes in, native
        // code swaps in a new pointer to "y", and name becomes "y", while an untouched expression
        // keeps its old value. This runs in finally, so the read-back also happens when the
        // pending-exception check throws.
        if (name_buf != name_orig) name = Marshal.PtrToStringUni(name_buf);
        if (expression_buf != expression_orig) expression = Marshal.PtrToStringUni(expression_buf);
        if (value_buf != value_orig) value = Marshal.PtrToStringUni(value_buf);
        // Whatever pointer each variable holds at this point is freed with FreeCoTaskMem. Freeing
        // IntPtr.Zero does nothing, so a null input that native code left untouched causes no
        // error here.
        Marshal.FreeCoTaskMem(name_buf);
        Marshal.FreeCoTaskMem(expression_buf);
        Marshal.FreeCoTaskMem(value_buf);
      }
    }

    /// <summary>
    /// Uses the same allocate, pass-by-reference, compare and read-back steps as
    /// getVariableNameAndExpression, for two strings instead of three.
    /// </summary>
    public OdResult getEntityNameAndExpression(ref string name, ref string expression) {
        IntPtr name_buf = Marshal.StringToCoTaskMemUni(name);
        IntPtr name_orig = name_buf;
        IntPtr expression_buf = Marshal.StringToCoTaskMemUni(expression);
        IntPtr expression_orig = expression_buf;
      try {
        OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getEntityNameAndExpression(swigCPtr, ref name_buf, ref expression_buf);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        // Only strings whose pointers native code replaced are read back; the others keep the
        // values the caller passed.
        if (name_buf != name_orig) name = Marshal.PtrToStringUni(name_buf);
        if (expression_buf != expression_orig) expression = Marshal.PtrToStringUni(expression_buf);
        Marshal.FreeCoTaskMem(name_buf);
        Marshal.FreeCoTaskMem(expression_buf);
      }
    }

    /// <summary>
    /// The setters take plain strings that are marshalled in only. Nothing is read back, and the
    /// sole result is the native status cast to OdResult.
    /// </summary>
    public OdResult setVariableNameAndExpression([MarshalAs (UnmanagedType.LPWStr)] string name, [MarshalAs (UnmanagedType.LPWStr)] string expression) {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_setVariableNameAndExpression(swigCPtr, name, expression);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the getter getEntityNameAndExpression, which returns two strings, this setter takes a
    /// third string, value, as well as name and expression.
    /// </summary>
    public OdResult setEntityNameAndExpression([MarshalAs (UnmanagedType.LPWStr)] string name, [MarshalAs (UnmanagedType.LPWStr)] string expression, [MarshalAs (UnmanagedType.LPWStr)] string value) {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_setEntityNameAndExpression(swigCPtr, name, expression, value);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets name and expression together in one native call and reports the outcome as an OdResult
    /// status.
    /// </summary>
    public OdResult setNameAndExpression([MarshalAs (UnmanagedType.LPWStr)] string name, [MarshalAs (UnmanagedType.LPWStr)] string expression) {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_setNameAndExpression(swigCPtr, name, expression);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// entityTextToValidate goes in as a plain string. errorMessage uses the replace-and-read-back
    /// buffer steps, so it changes only when native code supplies a new pointer.
    /// </summary>
    public OdResult validateEntityText([MarshalAs (UnmanagedType.LPWStr)] string entityTextToValidate, ref string errorMessage) {
        IntPtr errorMessage_buf = Marshal.StringToCoTaskMemUni(errorMessage);
        IntPtr errorMessage_orig = errorMessage_buf;
      try {
        OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_validateEntityText(swigCPtr, entityTextToValidate, ref errorMessage_buf);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        // The message is read back only when its pointer changed, and the finally block runs even
        // when the pending-exception check throws.
        if (errorMessage_buf != errorMessage_orig) errorMessage = Marshal.PtrToStringUni(errorMessage_buf);
        Marshal.FreeCoTaskMem(errorMessage_buf);
      }
    }

    /// <summary>
    /// This overload passes an int name format to its own native entry point. The overload without
    /// arguments calls a separate entry and takes no format.
    /// </summary>
    [return: MarshalAs (UnmanagedType.LPWStr)]
    public string composeEntityText(int requiredNameFormat) {
      string ret =  DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_composeEntityText__SWIG_0(swigCPtr, requiredNameFormat);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    [return: MarshalAs (UnmanagedType.LPWStr)]
    public string composeEntityText() {
      // Calls the native entry that takes no format argument. The returned UTF-16 pointer is
      // marshalled into a managed string according to the return attribute.
      string ret =  DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_composeEntityText__SWIG_1(swigCPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Issues a single native call on this object and returns its status as an OdResult.
    /// </summary>
    public OdResult setVariableValueToMeasuredValue() {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_setVariableValueToMeasuredValue(swigCPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// deactivateConstraint and reactivateConstraint each return a native status.
    /// isConstraintActive reports the current state as a bool.
    /// </summary>
    public OdResult deactivateConstraint() {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_deactivateConstraint(swigCPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdResult reactivateConstraint() {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_reactivateConstraint(swigCPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native bool directly and offers no status; a failure shows only as a pending
    /// exception rethrown below.
    /// </summary>
    public bool isConstraintActive() {
      bool ret =  DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_isConstraintActive(swigCPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// measurement is an out double written by the platform call itself. A double is blittable, so
    /// no buffer allocation or copy-back is needed here, unlike the string out-values.
    /// </summary>
    public OdResult getMeasuredValue(out double measurement) {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getMeasuredValue(swigCPtr, out measurement);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The bool yesNo is marshalled as is, and the native status is cast to OdResult.
    /// </summary>
    public OdResult setIsReferenceOnly(bool yesNo) {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_setIsReferenceOnly(swigCPtr, yesNo);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so it needs no instance. It takes entityText, the flag useMeasurementIfNoText, a
    /// measurement and isAngular, and returns name and expression through the same
    /// pointer-replacement steps as getEntityNameAndExpression.
    /// </summary>
    public static OdResult getNameAndExpressionFromEntityText([MarshalAs (UnmanagedType.LPWStr)] string entityText, bool useMeasurementIfNoText, double measurement, bool isAngular, ref string name, ref string expression) {
        IntPtr name_buf = Marshal.StringToCoTaskMemUni(name);
        IntPtr name_orig = name_buf;
        IntPtr expression_buf = Marshal.StringToCoTaskMemUni(expression);
        IntPtr expression_orig = expression_buf;
      try {
        OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getNameAndExpressionFromEntityText(entityText, useMeasurementIfNoText, measurement, isAngular, ref name_buf, ref expression_buf);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        // name and expression are overwritten only when native code replaced their buffers;
        // otherwise the caller's values are kept.
        if (name_buf != name_orig) name = Marshal.PtrToStringUni(name_buf);
        if (expression_buf != expression_orig) expression = Marshal.PtrToStringUni(expression_buf);
        Marshal.FreeCoTaskMem(name_buf);
        Marshal.FreeCoTaskMem(expression_buf);
      }
    }

    /// <summary>
    /// Returns the native int as is, without converting it to an enum.
    /// </summary>
    public int getCurrentlyUsedEntityNameFormat() {
      int ret =  DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getCurrentlyUsedEntityNameFormat(swigCPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The OdDb_DragStat value is passed as its int. The method returns nothing, so the only
    /// failure signal is the pending exception.
    /// </summary>
    public void dragStatus(OdDb_DragStat status) {
      DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_dragStatus(swigCPtr, (int)status);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Gets the data associative dimension dependency body object corresponding to the dimension (entity) information.
    /// </summary>
    public static OdResult getFromEntity(OdDbObjectId entityId, OdDbObjectId dimDepBodyId) {
      // Both ids go to native code by their native handles, and only a status comes back to the
      // caller.
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getFromEntity(OdDbObjectId.getCPtr(entityId), OdDbObjectId.getCPtr(dimDepBodyId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two overloads: one also passes a measurement double and one passes only the array of new
    /// attached geometries. Each calls its own native entry point.
    /// </summary>
    public OdResult entityAttachmentPointMoved(OdArray_OdDbSubentGeometry_OdObjectsAllocator newAttachedGeometries, double measurement) {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_entityAttachmentPointMoved__SWIG_0(swigCPtr, OdArray_OdDbSubentGeometry_OdObjectsAllocator.getCPtr(newAttachedGeometries), measurement);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdResult entityAttachmentPointMoved(OdArray_OdDbSubentGeometry_OdObjectsAllocator newAttachedGeometries) {
      OdResult ret =  (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_entityAttachmentPointMoved__SWIG_1(swigCPtr, OdArray_OdDbSubentGeometry_OdObjectsAllocator.getCPtr(newAttachedGeometries));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Dispatches as isA does, looked up with swigMethodTypes65. That array uses
    /// bool.MakeByRefType() because the out parameter must match exactly for reflection to find an
    /// override. The out value is written by the platform call.
    /// </summary>
    public override OdResult isRelevantChangeOverride(out bool isRelevChange) {
      OdResult ret =  (OdResult)(SwigDerivedClassHasMethod("isRelevantChangeOverride", swigMethodTypes65) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_isRelevantChangeOverrideSwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr, out isRelevChange) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_isRelevantChangeOverride(swigCPtr, out isRelevChange));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A void method with the same dispatch. An override declared in a subclass sends a base call
    /// to the explicit native entry; otherwise the virtual native entry runs.
    /// </summary>
    public override void evaluateOverride() {
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes62))
        DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_evaluateOverrideSwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr);
      else DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_evaluateOverride(swigCPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Looked up with swigMethodTypes69 (one OdDbObject). pDbObj is passed by native handle on
    /// either branch.
    /// </summary>
    public override void modifiedOverride(OdDbObject pDbObj) {
      if (SwigDerivedClassHasMethod("modifiedOverride", swigMethodTypes69))
        DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_modifiedOverrideSwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr, OdDbObject.getCPtr(pDbObj));
      else DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_modifiedOverride(swigCPtr, OdDbObject.getCPtr(pDbObj));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Looked up with swigMethodTypes68 (OdDbObject, bool). A subclass overload with any other
    /// parameter list does not count as an override.
    /// </summary>
    public override void erasedOverride(OdDbObject pDbObj, bool isErasing) {
      if (SwigDerivedClassHasMethod("erasedOverride", swigMethodTypes68))
        DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_erasedOverrideSwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr, OdDbObject.getCPtr(pDbObj), isErasing);
      else DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_erasedOverride(swigCPtr, OdDbObject.getCPtr(pDbObj), isErasing);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Looked up with swigMethodTypes13, a single bool. The int status from either native entry is
    /// cast to OdResult.
    /// </summary>
    public override OdResult subErase(bool erasing) {
      OdResult ret =  (OdResult)(SwigDerivedClassHasMethod("subErase", swigMethodTypes13) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_subEraseSwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr, erasing) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_subErase(swigCPtr, erasing));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: formats expression for angular or non-angular use through one native call and
    /// returns the marshalled string.
    /// </summary>
    [return: MarshalAs (UnmanagedType.LPWStr)]
    public static string formatToCurrentPrecision([MarshalAs (UnmanagedType.LPWStr)] string expression, bool isAngular) {
      string ret =  DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_formatToCurrentPrecision(expression, isAngular);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so the setting is not tied to any instance. The setter returns a bool produced by
    /// the native call.
    /// </summary>
    public static bool setEraseDimensionIfDependencyIsErased(bool yesNo) {
      bool ret =  DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_setEraseDimensionIfDependencyIsErased(yesNo);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static read of the same setting that setEraseDimensionIfDependencyIsErased writes.
    /// </summary>
    public static bool getEraseDimensionIfDependencyIsErased() {
      bool ret =  DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getEraseDimensionIfDependencyIsErased();
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The filing methods use the same dispatch as isA, each keyed on a single filer parameter of
    /// the matching type, swigMethodTypes21 to 24.
    /// </summary>
    public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
      OdResult ret =  (OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_dwgInFieldsSwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses swigMethodTypes22, the same OdDbDwgFiler signature as dwgInFields but stored as a
    /// separate entry.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_dwgOutFieldsSwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      else DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The DXF pair is keyed on OdDbDxfFiler, so an override taking a DWG filer would not match
    /// here.
    /// </summary>
    public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
      OdResult ret =  (OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_dxfInFieldsSwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// With no return value, the pending-exception check is the only error path.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_dxfOutFieldsSwigExplicitOdDbAssocDimDependencyBodyBase(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      else DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Static lookup of a native class name from a raw pointer, with no wrapper needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Checks each of the 75 virtuals in turn and builds a delegate only for those a subclass
    /// declares. It then hands all 75 slots, nulls included, to director_connect. A null slot means
    /// no managed override exists for that method.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbAssocDimDependencyBodyBase_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbAssocDimDependencyBodyBase_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbAssocDimDependencyBodyBase_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbAssocDimDependencyBodyBase_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbAssocDimDependencyBodyBase_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbAssocDimDependencyBodyBase_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbAssocDimDependencyBodyBase_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbAssocDimDependencyBodyBase_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbAssocDimDependencyBodyBase_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbAssocDimDependencyBodyBase_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbAssocDimDependencyBodyBase_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbAssocDimDependencyBodyBase_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbAssocDimDependencyBodyBase_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbAssocDimDependencyBodyBase_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbAssocDimDependencyBodyBase_14(SwigDirectorMethodsubHandOverTo);
      // Each overload has its own type array and delegate. A subclass that overrides only one
      // subSwapIdWith signature registers only that one delegate.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbAssocDimDependencyBodyBase_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbAssocDimDependencyBodyBase_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbAssocDimDependencyBodyBase_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbAssocDimDependencyBodyBase_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbAssocDimDependencyBodyBase_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbAssocDimDependencyBodyBase_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbAssocDimDependencyBodyBase_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbAssocDimDependencyBodyBase_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbAssocDimDependencyBodyBase_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbAssocDimDependencyBodyBase_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbAssocDimDependencyBodyBase_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbAssocDimDependencyBodyBase_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbAssocDimDependencyBodyBase_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbAssocDimDependencyBodyBase_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbAssocDimDependencyBodyBase_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbAssocDimDependencyBodyBase_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbAssocDimDependencyBodyBase_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbAssocDimDependencyBodyBase_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbAssocDimDependencyBodyBase_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbAssocDimDependencyBodyBase_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbAssocDimDependencyBodyBase_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbAssocDimDependencyBodyBase_36(SwigDirectorMethodcopied);
      // erased has two signatures, with and without the bool, and they are checked separately as
      // delegates 37 and 38.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbAssocDimDependencyBodyBase_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbAssocDimDependencyBodyBase_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbAssocDimDependencyBodyBase_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbAssocDimDependencyBodyBase_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbAssocDimDependencyBodyBase_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbAssocDimDependencyBodyBase_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbAssocDimDependencyBodyBase_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbAssocDimDependencyBodyBase_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbAssocDimDependencyBodyBase_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbAssocDimDependencyBodyBase_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbAssocDimDependencyBodyBase_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbAssocDimDependencyBodyBase_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbAssocDimDependencyBodyBase_49(SwigDirectorMethodcopyMeFrom);
      // getObjectSaveVersion and decomposeForSave each have two overloads, handled as separate
      // slots 50/51 and 52/53.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbAssocDimDependencyBodyBase_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbAssocDimDependencyBodyBase_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbAssocDimDependencyBodyBase_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbAssocDimDependencyBodyBase_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbAssocDimDependencyBodyBase_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbAssocDimDependencyBodyBase_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbAssocDimDependencyBodyBase_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbAssocDimDependencyBodyBase_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbAssocDimDependencyBodyBase_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbAssocDimDependencyBodyBase_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbAssocDimDependencyBodyBase_60(SwigDirectorMethodsubGetClassID);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbAssocDimDependencyBodyBase_61(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbAssocDimDependencyBodyBase_62(SwigDirectorMethodevaluateOverride);
      if (SwigDerivedClassHasMethod("updateDependentOnObjectOverride", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbAssocDimDependencyBodyBase_63(SwigDirectorMethodupdateDependentOnObjectOverride);
      if (SwigDerivedClassHasMethod("hasCachedValueOverride", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbAssocDimDependencyBodyBase_64(SwigDirectorMethodhasCachedValueOverride);
      if (SwigDerivedClassHasMethod("isRelevantChangeOverride", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbAssocDimDependencyBodyBase_65(SwigDirectorMethodisRelevantChangeOverride);
      if (SwigDerivedClassHasMethod("isDependentOnTheSameThingAsOverride", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbAssocDimDependencyBodyBase_66(SwigDirectorMethodisDependentOnTheSameThingAsOverride);
      if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbAssocDimDependencyBodyBase_67(SwigDirectorMethodisEqualToOverride);
      if (SwigDerivedClassHasMethod("erasedOverride", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbAssocDimDependencyBodyBase_68(SwigDirectorMethoderasedOverride);
      if (SwigDerivedClassHasMethod("modifiedOverride", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbAssocDimDependencyBodyBase_69(SwigDirectorMethodmodifiedOverride);
      if (SwigDerivedClassHasMethod("clonedOverride", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbAssocDimDependencyBodyBase_70(SwigDirectorMethodclonedOverride);
      if (SwigDerivedClassHasMethod("getEntityTextOverride", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbAssocDimDependencyBodyBase_71(SwigDirectorMethodgetEntityTextOverride);
      if (SwigDerivedClassHasMethod("setEntityTextOverride", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbAssocDimDependencyBodyBase_72(SwigDirectorMethodsetEntityTextOverride);
      if (SwigDerivedClassHasMethod("getEntityMeasurementOverride", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbAssocDimDependencyBodyBase_73(SwigDirectorMethodgetEntityMeasurementOverride);
      if (SwigDerivedClassHasMethod("isEntityAttachmentChangedOverride", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbAssocDimDependencyBodyBase_74(SwigDirectorMethodisEntityAttachmentChangedOverride);
      // The arguments must stay in index order 0 to 74. Passing them in another order would route
      // native callbacks to the wrong managed adapters.
      DbConstraints_GlobalsPINVOKE.OdDbAssocDimDependencyBodyBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74);
    }

    /// <summary>
    /// Finds the method on the runtime type by name and exact parameter types, public or
    /// non-public, instance only, and reports whether it is declared in a strict subclass. Example:
    /// for a subclass that overrides isA, GetMethod returns that subclass's isA and IsSubclassOf is
    /// true. For a plain instance of this class, or a subclass without the override, the declaring
    /// type is this class or an ancestor, and the result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocDimDependencyBodyBase));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called by native code only when a subclass overrides queryX. The raw pointer is wrapped, the
    /// virtual call reaches the override, and a null result goes back as IntPtr.Zero.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      OdRxObject result = queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false));
      return (result != null) ? OdRxObject.getCPtr(result).Handle : IntPtr.Zero;
    }

    /// <summary>
    /// A null class result goes back as IntPtr.Zero; otherwise the raw handle of the returned
    /// descriptor is returned.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      OdRxClass result = isA();
      return (result != null) ? OdRxClass.getCPtr(result).Handle : IntPtr.Zero;
    }

    /// <summary>
    /// Void callbacks catch every managed exception before returning to native code. Errors of the
    /// OdError family go to throw_native_OdError; anything else goes to
    /// throw_native_exception_string as its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput ex) {
        // The more specific exception types are caught first, so the System.Exception catch sees
        // only what none of the others matched.
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// Calls through the OdGiDrawable view of this object and returns the enum as its int value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      OdGiDrawable.DrawableType result = ((OdGiDrawable)this).drawableType();
      return (int)result;
    }

    private bool SwigDirectorMethodisPersistent() {
      bool result = ((OdGiDrawable)this).isPersistent();
      return result;
    }

    /// <summary>
    /// A callback that returns a value must leave every path with a return or a throw. Each catch
    /// therefore hands the error to the native helper and then throws it again.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef result_comp = OdDbStub.getCPtr(((OdGiDrawable)this).id());
      IntPtr result = result_comp.Handle;
      return result;
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    }

    /// <summary>
    /// A null or non-null cache pointer is wrapped with GetRXObject before the call, and any
    /// exception is passed to the native helpers.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
      try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// A null cache comes back to native code as IntPtr.Zero.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      OdGsCache result = ((OdGiDrawable)this).gsNode();
      return (result != null) ? OdGsCache.getCPtr(result).Handle : IntPtr.Zero;
    }

    /// <summary>
    /// Wraps the viewport pointer and returns the flags unchanged as uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      uint result = ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
      return result;
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      uint result = ((OdGiDrawable)this).subRegenSupportFlags();
      return result;
    }

    /// <summary>
    /// The incoming id is wrapped with true, unlike the ids in subSwapIdWith, addPersistentReactor
    /// and objectClosed, which use false.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
      try {
      setOwnerId(new OdDbObjectId(ownerId, true));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// The int from native code is cast to OdDb_OpenMode on the way in, and the OdResult is cast
    /// back to int on the way out.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      OdResult result = subOpen((OdDb_OpenMode)mode);
      return (int)result;
    }

    private void SwigDirectorMethodsubClose() {
      try {
      subClose();
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// Passes erasing through unchanged and converts the OdResult to int for native code.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      OdResult result = subErase(erasing);
      return (int)result;
    }

    private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
      try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// Each of the three subSwapIdWith callbacks wraps the other id with false and forwards only
    /// the flags its own signature carries.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
      try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
      try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// A zero pointer becomes null rather than an OdDbAuditInfo wrapper around a zero pointer.
    /// </summary>
    private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
      try {
      audit((pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false)));
      } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the DXF filer pointer and returns the OdResult as an int.
    /// </summary>
    private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      OdResult result = dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      return (int)result;
    }

    private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
      try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// This callback is the target of delegate 21, which is registered only when a subclass
    /// declares dwgInFields(OdDbDwgFiler).
    /// </summary>
    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      OdResult result = dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      return (int)result;
    }

    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      OdResult result = dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      return (int)result;
    }

    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// The R12 variants use the same OdDbDxfFiler wrapping as dxfInFields but are separate slots,
    /// 25 and 26.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      OdResult result = dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      return (int)result;
    }

    private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
    }

    /// <summary>
    /// The value from mergeStyle is cast to OdDbDimAssoc.MergeStyleType and then to int for native
    /// code.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      OdDbDimAssoc.MergeStyleType result = (OdDbDimAssoc.MergeStyleType)mergeStyle();
      return (int)result;
    }

    /// <summary>
    /// regappName arrives as a UTF-16 string marshalled by the parameter attribute, and a null
    /// result buffer goes back as IntPtr.Zero.
    /// </summary>
    private IntPtr SwigDirectorMethodxData([MarshalAs (UnmanagedType.LPWStr)] string regappName) {
      OdResBuf result = xData(regappName);
      return (result != null) ? OdResBuf.getCPtr(result).Handle : IntPtr.Zero;
    }

    private void SwigDirectorMethodsetXData(IntPtr pRb) {
      try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// Both pointers are wrapped before the call, the filer as OdDbDwgFiler and the class as
    /// OdRxClass.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
      try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// The reactor id is wrapped with false before the call.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
      try {
      addPersistentReactor(new OdDbObjectId(objId, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
      try {
      removePersistentReactor(new OdDbObjectId(objId, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
      try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodxmitPropagateModify() {
      try {
      xmitPropagateModify();
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// idMap arrives as packed data rather than a plain pointer, so it has to be unpacked before
    /// the override runs and repacked afterwards.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
      IntPtr subclass_buf; IntPtr update_func; 
      // Unpacking yields the mapping pointer and a pointer to an update function used later to
      // report a replaced mapping.
      OdSwigDirectorHelper.director_UnpackData(idMap, out subclass_buf, out update_func);
      OdDbIdMapping out_idMap = Helpers.GetRXObject<OdDbIdMapping>(subclass_buf, false, true);
    try {
      // The override receives the mapping by ref and may replace it.
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref out_idMap);
      return;
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      return;
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      return;
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      return;
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      return;
    } finally {
      // Runs on every path, including after an exception was handed to the native helpers. If the
      // mapping's native handle now differs from the unpacked one, the update function is called
      // with the new pointer. The packed data is freed last in all cases.
      IntPtr out_idMap_ptr = OdDbIdMapping.getCPtr(out_idMap).Handle;
      if(subclass_buf != out_idMap_ptr)
        OdSwigDirectorHelper.director_callUpdateFunction(update_func, out_idMap_ptr);
      OdSwigDirectorHelper.director_freeData(idMap);
    }
    }

    /// <summary>
    /// Both objects are wrapped before the call: the source first, then the new copy.
    /// </summary>
    private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
      try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
      try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
      try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// Forwards the object pointer wrapped as OdDbObject; errors go to the native helpers like the
    /// other void callbacks.
    /// </summary>
    private void SwigDirectorMethodgoodbye(IntPtr pObject) {
      try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
      try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodmodified(IntPtr pObject) {
      try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// Both pointers are wrapped as OdDbObject before subObjModified is called.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
      try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
      try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
      try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodunappended(IntPtr pObject) {
      try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodreappended(IntPtr pObject) {
      try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// The closed object's id is wrapped with false before the call.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
      try {
      objectClosed(new OdDbObjectId(objectId, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
      try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
      try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// The DwgVersion result is returned to native code as its int value.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
      DwgVersion result = getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
      return (int)result;
    }

    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      DwgVersion result = getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
      return (int)result;
    }

    /// <summary>
    /// ver is cast to DwgVersion and replaceId is wrapped with false. A null object result goes
    /// back as IntPtr.Zero.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      OdDbObject result = decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData);
      return (result != null) ? OdDbObject.getCPtr(result).Handle : IntPtr.Zero;
    }

    /// <summary>
    /// Same as the overload above, with an extra format int cast to OdDb_SaveType before the call.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      OdDbObject result = decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData);
      return (result != null) ? OdDbObject.getCPtr(result).Handle : IntPtr.Zero;
    }

    /// <summary>
    /// Both ints are cast to their enums, and a zero audit pointer becomes null.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
      try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false)));
      } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// A null drawable goes back as IntPtr.Zero.
    /// </summary>
    private IntPtr SwigDirectorMethoddrawable() {
      OdGiDrawable result = drawable();
      return (result != null) ? OdGiDrawable.getCPtr(result).Handle : IntPtr.Zero;
    }

    /// <summary>
    /// Returns the raw handle of the OdDbObjectId from setField, and rethrows after the native
    /// helper like the other value-returning callbacks.
    /// </summary>
    private IntPtr SwigDirectorMethodsetField([MarshalAs (UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    try {
      HandleRef result_comp = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
      IntPtr result = result_comp.Handle;
      return result;
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    }

    /// <summary>
    /// The id is wrapped with true, and the OdResult is returned as an int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      OdResult result = removeField(new OdDbObjectId(fieldId, true));
      return (int)result;
    }

    /// <summary>
    /// The by-name overload returns an id handle instead of a status.
    /// </summary>
    private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs (UnmanagedType.LPWStr)] string fieldName) {
    try {
      HandleRef result_comp = OdDbObjectId.getCPtr(removeField(fieldName));
      IntPtr result = result_comp.Handle;
      return result;
    } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
    }

    /// <summary>
    /// A null class result goes back as IntPtr.Zero.
    /// </summary>
    private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      OdRxClass result = saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false));
      return (result != null) ? OdRxClass.getCPtr(result).Handle : IntPtr.Zero;
    }

    /// <summary>
    /// The pointer is passed through unchanged, matching the IntPtr entry in swigMethodTypes60.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
      OdResult result = subGetClassID(pClsid);
      return (int)result;
    }

    private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus parentActionHandling) {
      try {
      auditAssociativeDataOverride(out parentActionHandling);
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// Reached through delegate 62 only when a subclass declares evaluateOverride with no
    /// parameters.
    /// </summary>
    private void SwigDirectorMethodevaluateOverride() {
      try {
      evaluateOverride();
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's OdResult as an int.
    /// </summary>
    private int SwigDirectorMethodupdateDependentOnObjectOverride() {
      OdResult result = updateDependentOnObjectOverride();
      return (int)result;
    }

    private int SwigDirectorMethodhasCachedValueOverride(bool arg0) {
      OdResult result = hasCachedValueOverride(out arg0);
      return (int)result;
    }

    private int SwigDirectorMethodisRelevantChangeOverride(bool isRelevChange) {
      OdResult result = isRelevantChangeOverride(out isRelevChange);
      return (int)result;
    }

    private int SwigDirectorMethodisDependentOnTheSameThingAsOverride(IntPtr arg0, bool arg1) {
      OdResult result = isDependentOnTheSameThingAsOverride(Helpers.GetRXObject<OdDbAssocDependency>(arg0, false, false), out arg1);
      return (int)result;
    }

    private int SwigDirectorMethodisEqualToOverride(IntPtr arg0, bool arg1) {
      OdResult result = isEqualToOverride(Helpers.GetRXObject<OdDbAssocDependency>(arg0, false, false), out arg1);
      return (int)result;
    }

    /// <summary>
    /// Wraps pDbObj and passes isErasing through unchanged.
    /// </summary>
    private void SwigDirectorMethoderasedOverride(IntPtr pDbObj, bool isErasing) {
      try {
      erasedOverride(Helpers.GetRXObject<OdDbObject>(pDbObj, false, false), isErasing);
      } catch (OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedOverride(IntPtr pDbObj) {
      try {
      modifiedOverride(Helpers.GetRXObject<OdDbObject>(pDbObj, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// Both object pointers are wrapped as OdDbObject before clonedOverride is called.
    /// </summary>
    private void SwigDirectorMethodclonedOverride(IntPtr arg0, IntPtr arg1) {
      try {
      clonedOverride(Helpers.GetRXObject<OdDbObject>(arg0, false, false), Helpers.GetRXObject<OdDbObject>(arg1, false, false));
      } catch (OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string( e.ToString());
      }
    }

    /// <summary>
    /// The managed string is marshalled back to native code as UTF-16, as the return attribute
    /// states.
    /// </summary>
    [return: MarshalAs (UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetEntityTextOverride() {
      string result = getEntityTextOverride();
      return result;
    }

    private int SwigDirectorMethodsetEntityTextOverride([MarshalAs (UnmanagedType.LPWStr)] string newText) {
      OdResult result = setEntityTextOverride(newText);
      return (int)result;
    }

    /// <summary>
    /// Returns the override's double unchanged.
    /// </summary>
    private double SwigDirectorMethodgetEntityMeasurementOverride() {
      double result = getEntityMeasurementOverride();
      return result;
    }

    /// <summary>
    /// Returns the override's bool unchanged.
    /// </summary>
    private bool SwigDirectorMethodisEntityAttachmentChangedOverride() {
      bool result = isEntityAttachmentChangedOverride();
      return result;
    }

    /// <summary>
    /// Parameter type lists for SwigDerivedClassHasMethod, indexed like the delegates:
    /// swigMethodTypesN gives the managed signature of the method behind delegate N. An empty array
    /// matches only a method with no parameters.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] {  };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] {  };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[] {  };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[] {  };
    private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
    private static Type[] swigMethodTypes12 = new Type[] {  };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
    /// <summary>
    /// Overloads get separate arrays, so 15, 16 and 17 tell apart the three subSwapIdWith
    /// signatures by their parameter lists.
    /// </summary>
    private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
    private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
    private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
    private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
    private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes27 = new Type[] {  };
    private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
    private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
    private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes34 = new Type[] {  };
    /// <summary>
    /// ref and out parameters are listed with MakeByRefType(). GetMethod matches on by-ref-ness, so
    /// a plain typeof(OdDbIdMapping) here would not find appendToOwner.
    /// </summary>
    private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
    private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
    private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
    private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
    private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
    private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
    private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
    private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
    private static Type[] swigMethodTypes55 = new Type[] {  };
    private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
    private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
    /// <summary>
    /// subGetClassID is matched on an IntPtr parameter, since its callback passes the raw pointer
    /// through.
    /// </summary>
    private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
    private static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
    private static Type[] swigMethodTypes62 = new Type[] {  };
    private static Type[] swigMethodTypes63 = new Type[] {  };
    private static Type[] swigMethodTypes64 = new Type[] { typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes65 = new Type[] { typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbObject), typeof(bool) };
    private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
    private static Type[] swigMethodTypes71 = new Type[] {  };
    private static Type[] swigMethodTypes72 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes73 = new Type[] {  };
    /// <summary>
    /// Matches isEntityAttachmentChangedOverride, which takes no parameters.
    /// </summary>
    private static Type[] swigMethodTypes74 = new Type[] {  };

    // Delegate to enable marshalling of queryX(OdRxClass *) argument
    public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBodyBase_0(IntPtr protocolClass);
    // Delegate to enable marshalling of isA()
    public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBodyBase_1();
    // Delegate to enable marshalling of setOwnerId(OdDbObjectId) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_10(IntPtr ownerId);
    // Delegate to enable marshalling of subOpen(OdDb::OpenMode) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_11(int mode);
    // Delegate to enable marshalling of subClose()
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_12();
    // Delegate to enable marshalling of subErase(bool) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_13(bool erasing);
    // Delegate to enable marshalling of subHandOverTo(OdDbObject *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_14(IntPtr pNewObject);
    // Delegate to enable marshalling of subSwapIdWith(OdDbObjectId const &, bool, bool) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
    // Delegate to enable marshalling of subSwapIdWith(OdDbObjectId const &, bool) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_16(IntPtr otherId, bool swapXdata);
    // Delegate to enable marshalling of subSwapIdWith(OdDbObjectId const &) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_17(IntPtr otherId);
    // Delegate to enable marshalling of audit(OdDbAuditInfo *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_18(IntPtr pAuditInfo);
    // Delegate to enable marshalling of dxfIn(OdDbDxfFiler *) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_19(IntPtr pFiler);
    // Delegate to enable marshalling of copyFrom(OdRxObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_2(IntPtr pSource);
    // Delegate to enable marshalling of dxfOut(OdDbDxfFiler *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_20(IntPtr pFiler);
    // Delegate to enable marshalling of dwgInFields(OdDbDwgFiler *) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_21(IntPtr pFiler);
    // Delegate to enable marshalling of dwgOutFields(OdDbDwgFiler *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_22(IntPtr pFiler);
    // Delegate to enable marshalling of dxfInFields(OdDbDxfFiler *) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_23(IntPtr pFiler);
    // Delegate to enable marshalling of dxfOutFields(OdDbDxfFiler *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_24(IntPtr pFiler);
    // Delegate to enable marshalling of dxfInFields_R12(OdDbDxfFiler *) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_25(IntPtr pFiler);
    // Delegate to enable marshalling of dxfOutFields_R12(OdDbDxfFiler *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_26(IntPtr pFiler);
    // Delegate to enable marshalling of mergeStyle()
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_27();
    // Delegate to enable marshalling of xData(OdChar const *) argument
    public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBodyBase_28([MarshalAs (UnmanagedType.LPWStr)] string regappName);
    // Delegate to enable marshalling of setXData(OdResBuf const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_29(IntPtr pRb);
    // Delegate to enable marshalling of drawableType()
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_3();
    // Delegate to enable marshalling of applyPartialUndo(OdDbDwgFilerPtr, OdRxClass *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_30(IntPtr pUndoFiler, IntPtr pClassObj);
    // Delegate to enable marshalling of addPersistentReactor(OdDbObjectId const &) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_31(IntPtr objId);
    // Delegate to enable marshalling of removePersistentReactor(OdDbObjectId const &) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_32(IntPtr objId);
    // Delegate to enable marshalling of recvPropagateModify(OdDbObject *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_33(IntPtr pSubObj);
    // Delegate to enable marshalling of xmitPropagateModify()
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_34();
    // Delegate to enable marshalling of appendToOwner(OdDbIdPair &, OdDbObject *, OdDbIdMapping &) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
    // Delegate to enable marshalling of copied(OdDbObject const *, OdDbObject *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_36(IntPtr pObject, IntPtr pNewObject);
    // Delegate to enable marshalling of erased(OdDbObject const *, bool) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_37(IntPtr pObject, bool erasing);
    // Delegate to enable marshalling of erased(OdDbObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_38(IntPtr pObject);
    // Delegate to enable marshalling of goodbye(OdDbObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_39(IntPtr pObject);
    // Delegate to enable marshalling of isPersistent()
    public delegate bool SwigDelegateOdDbAssocDimDependencyBodyBase_4();
    // Delegate to enable marshalling of openedForModify(OdDbObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_40(IntPtr pObject);
    // Delegate to enable marshalling of modified(OdDbObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_41(IntPtr pObject);
    // Delegate to enable marshalling of subObjModified(OdDbObject const *, OdRxObject *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_42(IntPtr pObject, IntPtr pSubObj);
    // Delegate to enable marshalling of modifyUndone(OdDbObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_43(IntPtr pObject);
    // Delegate to enable marshalling of modifiedXData(OdDbObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_44(IntPtr pObject);
    // Delegate to enable marshalling of unappended(OdDbObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_45(IntPtr pObject);
    // Delegate to enable marshalling of reappended(OdDbObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_46(IntPtr pObject);
    // Delegate to enable marshalling of objectClosed(OdDbObjectId const &) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_47(IntPtr objectId);
    // Delegate to enable marshalling of modifiedGraphics(OdDbObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_48(IntPtr pObject);
    // Delegate to enable marshalling of copyMeFrom(OdRxObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_49(IntPtr pSource);
    // Delegate to enable marshalling of id()
    public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBodyBase_5();
    // Delegate to enable marshalling of getObjectSaveVersion(OdDbFiler *, OdDb::MaintReleaseVer &) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
    // Delegate to enable marshalling of getObjectSaveVersion(OdDbFiler *) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_51(IntPtr pFiler);
    // Delegate to enable marshalling of decomposeForSave(OdDb::DwgVersion, OdDbObjectId const &, bool &) argument
    public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBodyBase_52(int ver, IntPtr replaceId, bool exchangeXData);
    // Delegate to enable marshalling of decomposeForSave(OdDb::SaveType, OdDb::DwgVersion, OdDbObjectId const &, bool &) argument
    public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBodyBase_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
    // Delegate to enable marshalling of composeForLoad(OdDb::SaveType, OdDb::DwgVersion, OdDbAuditInfo *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_54(int format, int version, IntPtr pAuditInfo);
    // Delegate to enable marshalling of drawable()
    public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBodyBase_55();
    // Delegate to enable marshalling of setField(OdChar const *, OdDbField *) argument
    public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBodyBase_56([MarshalAs (UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
    // Delegate to enable marshalling of removeField(OdDbObjectId) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_57(IntPtr fieldId);
    // Delegate to enable marshalling of removeField(OdChar const *) argument
    public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBodyBase_58([MarshalAs (UnmanagedType.LPWStr)] string fieldName);
    // Delegate to enable marshalling of saveAsClass(OdRxClass *) argument
    public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBodyBase_59(IntPtr pClass);
    // Delegate to enable marshalling of setGsNode(OdGsCache *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_6(IntPtr pNode);
    // Delegate to enable marshalling of subGetClassID(void *) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_60(IntPtr pClsid);
    // Delegate to enable marshalling of auditAssociativeDataOverride(OdDbAssocStatus &) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_61(OdDbAssocStatus parentActionHandling);
    // Delegate to enable marshalling of evaluateOverride()
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_62();
    // Delegate to enable marshalling of updateDependentOnObjectOverride()
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_63();
    // Delegate to enable marshalling of hasCachedValueOverride(bool &) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_64(bool arg0);
    // Delegate to enable marshalling of isRelevantChangeOverride(bool &) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_65(bool isRelevChange);
    // Delegate to enable marshalling of isDependentOnTheSameThingAsOverride(OdDbAssocDependency *, bool &) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_66(IntPtr arg0, bool arg1);
    // Delegate to enable marshalling of isEqualToOverride(OdDbAssocDependency *, bool &) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_67(IntPtr arg0, bool arg1);
    // Delegate to enable marshalling of erasedOverride(OdDbObject const *, bool) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_68(IntPtr pDbObj, bool isErasing);
    // Delegate to enable marshalling of modifiedOverride(OdDbObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_69(IntPtr pDbObj);
    // Delegate to enable marshalling of gsNode()
    public delegate IntPtr SwigDelegateOdDbAssocDimDependencyBodyBase_7();
    // Delegate to enable marshalling of clonedOverride(OdDbObject const *, OdDbObject const *) argument
    public delegate void SwigDelegateOdDbAssocDimDependencyBodyBase_70(IntPtr arg0, IntPtr arg1);
    // Delegate to enable marshalling of getEntityTextOverride()
    [return: MarshalAs (UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDbAssocDimDependencyBodyBase_71();
    // Delegate to enable marshalling of setEntityTextOverride(OdChar const *) argument
    public delegate int SwigDelegateOdDbAssocDimDependencyBodyBase_72([MarshalAs (UnmanagedType.LPWStr)] string newText);
    // Delegate to enable marshalling of getEntityMeasurementOverride()
    public delegate double SwigDelegateOdDbAssocDimDependencyBodyBase_73();
    // Delegate to enable marshalling of isEntityAttachmentChangedOverride()
    public delegate bool SwigDelegateOdDbAssocDimDependencyBodyBase_74();
    // Delegate to enable marshalling of subViewportDrawLogicalFlags(OdGiViewportDraw *) argument
    public delegate uint SwigDelegateOdDbAssocDimDependencyBodyBase_8(IntPtr vd);
    // Delegate to enable marshalling of subRegenSupportFlags()
    public delegate uint SwigDelegateOdDbAssocDimDependencyBodyBase_9();
  }

}
}
}
