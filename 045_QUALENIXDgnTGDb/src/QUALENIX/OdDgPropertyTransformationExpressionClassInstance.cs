/*
 * Exposes a native property-transformation class instance to managed code through P/Invoke entry
 * points on TG_Db_GlobalsPINVOKE. Its public methods read and write a parser regular expression, a
 * transformation expression and an indexed list of required symbol-set strings. Every outbound
 * call is followed by a pending-exception check, so native errors surface as managed exceptions.
 * For the other direction, private SwigDirectorMethod* wrappers and the matching delegate types
 * let native code call back into overrides declared by managed subclasses. Reflection decides
 * which overrides exist.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX {
namespace Dgn {
namespace TG_Db {

/// <summary>
/// Holds two views of one native object: the base class receives the pointer upcast by the native
/// side, and this class keeps the raw pointer in swigCPtr for calls that target this exact type.
/// </summary>
public class OdDgPropertyTransformationExpressionClassInstance : OdDgECClassInstance {
    /// <summary>
    /// Raw native pointer used by every instance call here; Dispose resets it to IntPtr.Zero, after
    /// which the native object must not be addressed through this wrapper.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Each swigDelegateN pairs with swigMethodTypesN and one SwigDirectorMethod* wrapper. The
    /// fields keep the delegates reachable for as long as the wrapper lives, because native code
    /// holds only function pointers, and a delegate collected by the garbage collector would leave
    /// those pointers dangling.
    /// </summary>
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_0 swigDelegate0;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_1 swigDelegate1;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_2 swigDelegate2;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_3 swigDelegate3;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_4 swigDelegate4;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_5 swigDelegate5;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_6 swigDelegate6;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_7 swigDelegate7;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_8 swigDelegate8;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_9 swigDelegate9;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_10 swigDelegate10;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_11 swigDelegate11;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_12 swigDelegate12;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_13 swigDelegate13;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_14 swigDelegate14;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_15 swigDelegate15;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_16 swigDelegate16;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_17 swigDelegate17;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_18 swigDelegate18;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_19 swigDelegate19;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_20 swigDelegate20;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_21 swigDelegate21;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_22 swigDelegate22;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_23 swigDelegate23;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_24 swigDelegate24;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_25 swigDelegate25;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_26 swigDelegate26;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_27 swigDelegate27;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_28 swigDelegate28;
    private SwigDelegateOdDgPropertyTransformationExpressionClassInstance_29 swigDelegate29;
  private object locker = new object();


  /// <summary>
  /// Hidden from IntelliSense because callers normally obtain instances through createObject or
  /// cast rather than from a raw pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgPropertyTransformationExpressionClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef ties the pointer to this wrapper, so the wrapper stays alive for the duration
    // of any P/Invoke call that receives swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgPropertyTransformationExpressionClassInstance obj) {
    // A null wrapper maps to a zero handle, so passing null to any native entry point sends a null
    // pointer rather than throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads cannot both see a live handle and delete the
  /// native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a wrapper built with cMemoryOwn false just forgets the
        // pointer and leaves the native object alone.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. Example: on the first Dispose of an owning
          // wrapper the object is deleted and the handle is zeroed; a second Dispose finds a zero
          // handle and goes straight to base.Dispose.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgPropertyTransformationExpressionClassInstance(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not this level released anything, so the base class always gets to
      // release its own upcast pointer state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the returned pointer; the second and
  /// third arguments to GetRXObject are both true here, whereas desc, isA and queryX pass false for
  /// the second.
  /// </summary>
  public static OdDgPropertyTransformationExpressionClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgPropertyTransformationExpressionClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyTransformationExpressionClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native layer reports failures by setting a pending exception instead of throwing across
    // the boundary; checking it right after the call turns that into a managed exception, and the
    // same check follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static accessor for the runtime class descriptor of this type, obtained from native code
  /// without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, the explicit native entry point is called, which by the
    // director convention runs the native implementation directly instead of dispatching back to
    // the managed override; that would otherwise recurse into the subclass. Without an override,
    // the ordinary virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_isASwigExplicitOdDgPropertyTransformationExpressionClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same choice between explicit and virtual entry points as isA, keyed on whether a
    // subclass declares queryX(OdRxClass); protocolClass is converted to a handle, and null
    // becomes a zero pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_queryXSwigExplicitOdDgPropertyTransformationExpressionClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory for a new native instance; GetRXObject receives true for both flags, as in cast.
  /// </summary>
  public static OdDgPropertyTransformationExpressionClassInstance createObject() {
    OdDgPropertyTransformationExpressionClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPropertyTransformationExpressionClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the parser regular expression stored on the native instance, marshalled back as a
  /// managed string.
  /// </summary>
  public virtual string getParserRegularExpression() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_getParserRegularExpression(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores strValue on the native instance; any native failure is rethrown by the
  /// pending-exception check below.
  /// </summary>
  public virtual void setParserRegularExpression(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_setParserRegularExpression(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the transformation expression text from the native instance; it is independent of the
  /// parser regular expression.
  /// </summary>
  public virtual string getTransformationECExpression() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_getTransformationECExpression(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTransformationECExpression(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_setTransformationECExpression(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Number of entries in the required-symbol-sets list; together with getRequiredSymbolSetsItem it
  /// lets callers walk the list by uint index.
  /// </summary>
  public virtual uint getRequiredSymbolSetsItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_getRequiredSymbolSetsItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index-based read of one required-symbol-set entry; handling of an index at or beyond the count
  /// is left to native code, and any error arrives through the pending-exception check.
  /// </summary>
  public virtual string getRequiredSymbolSetsItem(uint uIndex) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_getRequiredSymbolSetsItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the entry at uIndex in place; use addRequiredSymbolSetsItem to grow the list.
  /// </summary>
  public virtual void setRequiredSymbolSetsItem(uint uIndex, string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_setRequiredSymbolSetsItem(swigCPtr, uIndex, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends strValue to the required-symbol-sets list on the native side.
  /// </summary>
  public virtual void addRequiredSymbolSetsItem(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_addRequiredSymbolSetsItem(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the entry at uIndex; the indexes of the later entries may therefore change, so callers
  /// walking the list should not reuse indexes taken before a delete.
  /// </summary>
  public virtual void deleteRequiredSymbolSetsItem(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_deleteRequiredSymbolSetsItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes true as the second constructor argument of the returned OdDgECClassReference, the same
  /// slot that in this class is the ownership flag.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can be used before any wrapper for that
  /// pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the virtual methods that a managed subclass actually overrides.
  /// Every other delegate field stays null, and director_connect receives those nulls alongside the
  /// real ones in one fixed positional order, 0 through 29.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the swigMethodTypes array with the same number, so overloads such as
    // getPropertyInstance(uint) and getPropertyInstance(string) are told apart by their parameter
    // types.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getParserRegularExpression", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_21(SwigDirectorMethodgetParserRegularExpression);
    if (SwigDerivedClassHasMethod("setParserRegularExpression", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_22(SwigDirectorMethodsetParserRegularExpression);
    if (SwigDerivedClassHasMethod("getTransformationECExpression", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_23(SwigDirectorMethodgetTransformationECExpression);
    if (SwigDerivedClassHasMethod("setTransformationECExpression", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_24(SwigDirectorMethodsetTransformationECExpression);
    if (SwigDerivedClassHasMethod("getRequiredSymbolSetsItemCount", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_25(SwigDirectorMethodgetRequiredSymbolSetsItemCount);
    if (SwigDerivedClassHasMethod("getRequiredSymbolSetsItem", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_26(SwigDirectorMethodgetRequiredSymbolSetsItem);
    if (SwigDerivedClassHasMethod("setRequiredSymbolSetsItem", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_27(SwigDirectorMethodsetRequiredSymbolSetsItem);
    if (SwigDerivedClassHasMethod("addRequiredSymbolSetsItem", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_28(SwigDirectorMethodaddRequiredSymbolSetsItem);
    if (SwigDerivedClassHasMethod("deleteRequiredSymbolSetsItem", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgPropertyTransformationExpressionClassInstance_29(SwigDirectorMethoddeleteRequiredSymbolSetsItem);
    // The argument order must match the delegate numbering exactly; inserting or reordering a
    // delegate here without changing the native side would make native code call the wrong
    // callback.
    TG_Db_GlobalsPINVOKE.OdDgPropertyTransformationExpressionClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29);
  }

  /// <summary>
  /// Tells whether the runtime type declares its own version of a method, below this class in the
  /// hierarchy.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type, with an exact
    // parameter-type match, so a same-named method with different parameters is not picked up.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. Example: a subclass that overrides
    // getParserRegularExpression yields that subclass as DeclaringType, so the result is true; on
    // a plain instance DeclaringType is this class or one of its bases, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgPropertyTransformationExpressionClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX: wraps the incoming class pointer, calls the managed override, and
  /// returns the raw handle of the result, or zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor produced by the managed isA override, so native code sees
  /// the subclass's answer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The clone result is handed back only as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross back into native code, so every failure of the managed copyFrom is
  /// caught here and handed to the native error helpers instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The catch clauses run from the most specific OD error type to OdError, and only then to
      // System.Exception. Any other exception is reduced to its ToString text for
      // throw_native_exception_string.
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
  /// LPWStr marshals the returned string to native code as a null-terminated UTF-16 pointer; the
  /// string delegates declared below use the same marshalling.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Value-type results such as this int pass back unchanged, with no conversion.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same exception-translation pattern as copyFrom; because the method returns void, nothing
  /// follows the error helper call.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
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
    return isDefault();
  }

  /// <summary>
  /// Non-void wrappers end each catch with throw, since every path of a method with a return value
  /// must return or throw; the error has already been passed to the native helper at that point.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// The 64-bit schema id is returned as a plain UInt64 with no wrapping.
  /// </summary>
  private UInt64 SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming native pointer with false in the ownership slot; this class's Dispose shows
  /// that only an owning wrapper deletes its native object, so the callback does not free what
  /// native code passed in.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based getPropertyInstance overload; its result is returned as a raw handle, zero if the
  /// override returns null, with the same translation of thrown exceptions.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Name-based overload of the previous callback; the name arrives as UTF-16 and is handed to the
  /// override unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Single-argument setPropertyInstance overload; the property instance is wrapped without
  /// ownership, as in addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index-plus-instance overload, matched by swigMethodTypes17 (uint, OdDgECPropertyInstance).
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletion by property name, told apart from deletion by index only by the string parameter type
  /// in swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps its argument through GetRXObject as
  /// OdDgECCustomClassInstance, passing true as the second argument instead of false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Lets native code read the parser regular expression from a managed override.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetParserRegularExpression() {
    return getParserRegularExpression();
  }

  /// <summary>
  /// Writes from native code go through the managed setter, so a subclass override can check or
  /// transform the value; its exceptions are translated like those of every other void callback.
  /// </summary>
  private void SwigDirectorMethodsetParserRegularExpression([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setParserRegularExpression(strValue);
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
  /// Read-side callback for the transformation expression, mirroring the parser regular expression
  /// pair above.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetTransformationECExpression() {
    return getTransformationECExpression();
  }

  private void SwigDirectorMethodsetTransformationECExpression([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setTransformationECExpression(strValue);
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
  /// Count callback used by native code to size its iteration over the managed symbol-set list.
  /// </summary>
  private uint SwigDirectorMethodgetRequiredSymbolSetsItemCount() {
    return getRequiredSymbolSetsItemCount();
  }

  /// <summary>
  /// Returns one entry chosen by the managed override; an out-of-range index is handled entirely by
  /// that override.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetRequiredSymbolSetsItem(uint uIndex) {
    return getRequiredSymbolSetsItem(uIndex);
  }

  /// <summary>
  /// The index and the UTF-16 value are passed straight to the managed setter; failures reach
  /// native code through the error helpers rather than as a thrown exception.
  /// </summary>
  private void SwigDirectorMethodsetRequiredSymbolSetsItem(uint uIndex, [MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setRequiredSymbolSetsItem(uIndex, strValue);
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
  /// Append callback; like the other void callbacks, it reports failure only through the error
  /// helpers.
  /// </summary>
  private void SwigDirectorMethodaddRequiredSymbolSetsItem([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      addRequiredSymbolSetsItem(strValue);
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
  /// Delete-by-index callback, the last of the thirty director wrappers, ending at delegate slot
  /// 29.
  /// </summary>
  private void SwigDirectorMethoddeleteRequiredSymbolSetsItem(uint uIndex) {
    try {
      deleteRequiredSymbolSetsItem(uIndex);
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
  /// Parameter signatures used by SwigDerivedClassHasMethod; array N describes the managed method
  /// behind swigDelegateN, and an empty array selects the parameterless overload.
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
  /// Two entries because this overload of setPropertyInstance takes an index and an instance; the
  /// order must match the method's parameter order for the exact-match lookup to succeed.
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
  private static Type[] swigMethodTypes26 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(uint), typeof(string) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(uint) };

  /// <summary>
  /// Native-facing signatures for the callbacks: managed objects cross as IntPtr handles and
  /// strings as UTF-16 pointers, in the same order that director_connect receives them.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgPropertyTransformationExpressionClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgPropertyTransformationExpressionClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgPropertyTransformationExpressionClassInstance_2();
  public delegate void SwigDelegateOdDgPropertyTransformationExpressionClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyTransformationExpressionClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyTransformationExpressionClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyTransformationExpressionClassInstance_6();
  public delegate int SwigDelegateOdDgPropertyTransformationExpressionClassInstance_7();
  public delegate void SwigDelegateOdDgPropertyTransformationExpressionClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgPropertyTransformationExpressionClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgPropertyTransformationExpressionClassInstance_10();
  public delegate UInt64 SwigDelegateOdDgPropertyTransformationExpressionClassInstance_11();
  public delegate uint SwigDelegateOdDgPropertyTransformationExpressionClassInstance_12();
  public delegate bool SwigDelegateOdDgPropertyTransformationExpressionClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgPropertyTransformationExpressionClassInstance_14(uint uIndex);
  /// <summary>
  /// Parameter-level LPWStr lets native code pass a wide-character name that arrives as a managed
  /// string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgPropertyTransformationExpressionClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPropertyTransformationExpressionClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPropertyTransformationExpressionClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgPropertyTransformationExpressionClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgPropertyTransformationExpressionClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgPropertyTransformationExpressionClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyTransformationExpressionClassInstance_21();
  public delegate void SwigDelegateOdDgPropertyTransformationExpressionClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyTransformationExpressionClassInstance_23();
  public delegate void SwigDelegateOdDgPropertyTransformationExpressionClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate uint SwigDelegateOdDgPropertyTransformationExpressionClassInstance_25();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPropertyTransformationExpressionClassInstance_26(uint uIndex);
  public delegate void SwigDelegateOdDgPropertyTransformationExpressionClassInstance_27(uint uIndex, [MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgPropertyTransformationExpressionClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  /// <summary>
  /// The delegate in the last slot takes only a uint index and returns nothing, matching
  /// deleteRequiredSymbolSetsItem.
  /// </summary>
  public delegate void SwigDelegateOdDgPropertyTransformationExpressionClassInstance_29(uint uIndex);

}
}
}
}
