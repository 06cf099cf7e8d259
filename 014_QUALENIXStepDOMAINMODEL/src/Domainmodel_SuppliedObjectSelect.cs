/*
 * Wraps a native select value whose content can be one of many domain model entity types. For each
 * type it offers an is-test and a setter, and both forward to native entry points in
 * DOMAINMODEL_GlobalsPINVOKE. The wrapper keeps its own native pointer in swigCPtr, while the base
 * OdDAI_SelectWrapper receives an upcast form of the same pointer. An inherited ownership flag
 * decides whether Dispose deletes the native object. Every native call is followed by a
 * SWIGPendingException check, so an error recorded on the native side is thrown as a managed
 * exception from the method that made the call.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDAI_SelectWrapper, so the base select behaviour is available beside the typed
/// test and set pairs declared here. The swigCMemOwn flag read and cleared in Dispose is inherited
/// from that base rather than declared in this class.
/// </summary>
public class Domainmodel_SuppliedObjectSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Native pointer for this type, wrapped in a HandleRef whose owner is this wrapper, so the
  /// wrapper stays reachable while a platform call that takes the handle is running. Dispose
  /// replaces it with a zero handle, and that zero value is how Dispose tells a released wrapper
  /// from a live one.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. The base receives the pointer converted by
  /// Domainmodel_SuppliedObjectSelect_SWIGUpcast together with the ownership flag, while the
  /// unconverted cPtr is kept here, so each level holds the pointer in its own type. With
  /// cMemoryOwn true this wrapper deletes the native object in Dispose; with false, disposal only
  /// drops the pointer. EditorBrowsableState.Never hides this constructor from IDE completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SuppliedObjectSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // Runs after the base constructor has finished, so the base already holds its upcast pointer
    // when this class stores its own handle.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls expect for a wrapper. For null it builds a HandleRef with
  /// no owner and IntPtr.Zero, so a null wrapper reaches native code as a zero pointer instead of
  /// raising NullReferenceException. For a disposed wrapper it returns the zero handle that Dispose
  /// left in swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_SuppliedObjectSelect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native side at most once per wrapper. The lock on this instance serialises
  /// concurrent Dispose calls, and the zero-handle test makes a repeated call skip straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Deletes only when this wrapper owns the native object; a wrapper built with cMemoryOwn
        // false just forgets the pointer.
        if (swigCMemOwn) {
          // The inherited flag is cleared before the delete call, so base.Dispose below, and any
          // later Dispose, already see the object as not owned.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SuppliedObjectSelect(swigCPtr);
        }
        // The handle is zeroed whether or not a delete happened, so calls made after Dispose pass
        // IntPtr.Zero rather than the old pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every Dispose call, including a repeated one where the handle was already zero, so
      // the checks above never skip base cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select over the given OdDAI_Select through
  /// new_Domainmodel_SuppliedObjectSelect. It then chains to the pointer constructor with ownership
  /// true, so this wrapper's Dispose deletes the native object created here. The select argument is
  /// passed as the handle produced by OdDAI_Select.getCPtr.
  /// </summary>
  public Domainmodel_SuppliedObjectSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SuppliedObjectSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // C# runs the this(...) initializer first, so this check happens only after both constructors
    // have stored the returned pointer. If a native error is pending, the exception leaves here
    // with the wrapper already built around that pointer.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native select whether it currently holds an Activity. The boolean is read before the
  /// error check and is discarded if an exception is thrown.
  /// </summary>
  public bool isActivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isActivity(swigCPtr);
    // Same pattern as after every native call in this class: Pending reports that the native side
    // recorded an error, and Retrieve supplies the exception that is thrown here.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores an Activity in the select. Domainmodel_Activity.getCPtr turns the argument into its
  /// native handle, and the parameter type means only an Activity wrapper can reach this native
  /// entry.
  /// </summary>
  public void setActivity(Domainmodel_Activity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setActivity(swigCPtr, Domainmodel_Activity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each test calls its own native entry, so the native side answers isActivity and this test
  /// separately.
  /// </summary>
  public bool isActivityMethod() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isActivityMethod(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper keeps no managed copy of the value; after this call the stored ActivityMethod
  /// exists only in the native select.
  /// </summary>
  public void setActivityMethod(Domainmodel_ActivityMethod valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setActivityMethod(swigCPtr, Domainmodel_ActivityMethod.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No managed cache is consulted; the answer always comes from the native entry for
  /// AlternativeSolution.
  /// </summary>
  public bool isAlternativeSolution() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isAlternativeSolution(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native entry receives the handle from Domainmodel_AlternativeSolution.getCPtr, not the
  /// managed object itself.
  /// </summary>
  public void setAlternativeSolution(Domainmodel_AlternativeSolution valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setAlternativeSolution(swigCPtr, Domainmodel_AlternativeSolution.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Breakdown and the four Breakdown-prefixed cases below each have their own native test entry;
  /// sharing a prefix does not merge them here.
  /// </summary>
  public bool isBreakdown() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isBreakdown(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the handle held in swigCPtr; after Dispose that handle is IntPtr.Zero, and it
  /// is still passed on, because no managed check guards the call.
  /// </summary>
  public void setBreakdown(Domainmodel_Breakdown valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setBreakdown(swigCPtr, Domainmodel_Breakdown.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Answered by the BreakdownElement entry, independently of the Breakdown test above.
  /// </summary>
  public bool isBreakdownElement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isBreakdownElement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method returns nothing, so a native failure shows up only as the exception thrown on the
  /// next line.
  /// </summary>
  public void setBreakdownElement(Domainmodel_BreakdownElement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setBreakdownElement(swigCPtr, Domainmodel_BreakdownElement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The version form of BreakdownElement has an entry separate from both BreakdownElement and
  /// BreakdownVersion.
  /// </summary>
  public bool isBreakdownElementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isBreakdownElementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter type is the only check made on the managed side before the value reaches native
  /// code.
  /// </summary>
  public void setBreakdownElementVersion(Domainmodel_BreakdownElementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setBreakdownElementVersion(swigCPtr, Domainmodel_BreakdownElementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The view form of BreakdownElement is tested through its own native entry.
  /// </summary>
  public bool isBreakdownElementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isBreakdownElementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes two handles, this select's first and the value's second, to the BreakdownElementView
  /// entry.
  /// </summary>
  public void setBreakdownElementView(Domainmodel_BreakdownElementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setBreakdownElementView(swigCPtr, Domainmodel_BreakdownElementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate from isBreakdownElementVersion despite the similar name; each calls a different
  /// native entry.
  /// </summary>
  public bool isBreakdownVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isBreakdownVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a native error is pending, the exception is raised after the native set call has already
  /// run.
  /// </summary>
  public void setBreakdownVersion(Domainmodel_BreakdownVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setBreakdownVersion(swigCPtr, Domainmodel_BreakdownVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain Class case; ClassAttribute, ProductClass and the External class cases are tested by
  /// their own methods.
  /// </summary>
  public bool isClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Class wrapper is converted with Domainmodel_Class.getCPtr before the call.
  /// </summary>
  public void setClass(Domainmodel_Class valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setClass(swigCPtr, Domainmodel_Class.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not derived from isClass; the ClassAttribute entry answers on its own.
  /// </summary>
  public bool isClassAttribute() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isClassAttribute(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every setter here, it checks for a pending error right after the native call and has no
  /// other error path.
  /// </summary>
  public void setClassAttribute(Domainmodel_ClassAttribute valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setClassAttribute(swigCPtr, Domainmodel_ClassAttribute.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Condition is tested apart from ConditionalConfiguration below.
  /// </summary>
  public bool isCondition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isCondition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both handles are forwarded unchanged; no managed state of this wrapper changes when a
  /// Condition is set.
  /// </summary>
  public void setCondition(Domainmodel_Condition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setCondition(swigCPtr, Domainmodel_Condition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ConditionalConfiguration has its own entry, distinct from the Condition test above.
  /// </summary>
  public bool isConditionalConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isConditionalConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setting this case leaves swigCPtr and every other managed field untouched.
  /// </summary>
  public void setConditionalConfiguration(Domainmodel_ConditionalConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setConditionalConfiguration(swigCPtr, Domainmodel_ConditionalConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ConfiguredAssemblyEffectivity is tested apart from the plain Effectivity case further down.
  /// </summary>
  public bool isConfiguredAssemblyEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isConfiguredAssemblyEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a Domainmodel_ConfiguredAssemblyEffectivity wrapper can be passed, since the parameter is
  /// typed for that case.
  /// </summary>
  public void setConfiguredAssemblyEffectivity(Domainmodel_ConfiguredAssemblyEffectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setConfiguredAssemblyEffectivity(swigCPtr, Domainmodel_ConfiguredAssemblyEffectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contract test, forwarded with this wrapper's own handle rather than the upcast pointer held by
  /// the base.
  /// </summary>
  public bool isContract() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isContract(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Contract value's handle comes from Domainmodel_Contract.getCPtr.
  /// </summary>
  public void setContract(Domainmodel_Contract valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setContract(swigCPtr, Domainmodel_Contract.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Document is tested separately from DocumentDefinition and DocumentVersion, which follow.
  /// </summary>
  public bool isDocument() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isDocument(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A pending native error surfaces as an exception after the Document has been passed to the
  /// native side.
  /// </summary>
  public void setDocument(Domainmodel_Document valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setDocument(swigCPtr, Domainmodel_Document.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DocumentDefinition entry answers this test independently of isDocument.
  /// </summary>
  public bool isDocumentDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isDocumentDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument's handle, not its managed reference, is what the native select receives.
  /// </summary>
  public void setDocumentDefinition(Domainmodel_DocumentDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setDocumentDefinition(swigCPtr, Domainmodel_DocumentDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DocumentVersion has its own test entry, as the other version cases in this class do.
  /// </summary>
  public bool isDocumentVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isDocumentVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards this select's handle and the DocumentVersion handle in that order.
  /// </summary>
  public void setDocumentVersion(Domainmodel_DocumentVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setDocumentVersion(swigCPtr, Domainmodel_DocumentVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain Effectivity case, tested apart from ConfiguredAssemblyEffectivity above.
  /// </summary>
  public bool isEffectivity() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isEffectivity(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No managed bookkeeping records which setter was called last; only the native select knows the
  /// current case.
  /// </summary>
  public void setEffectivity(Domainmodel_Effectivity valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setEffectivity(swigCPtr, Domainmodel_Effectivity.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Event test; the bool result is returned only when no native error is pending.
  /// </summary>
  public bool isEvent() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isEvent(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Event value is converted by Domainmodel_Event.getCPtr before crossing to native code.
  /// </summary>
  public void setEvent(Domainmodel_Event valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setEvent(swigCPtr, Domainmodel_Event.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ExternalClassSystem and ExternalOwlClass have separate native entries and separate tests.
  /// </summary>
  public bool isExternalClassSystem() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isExternalClassSystem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// After Dispose this still calls the native entry, with a zero select handle.
  /// </summary>
  public void setExternalClassSystem(Domainmodel_ExternalClassSystem valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setExternalClassSystem(swigCPtr, Domainmodel_ExternalClassSystem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Answered by the ExternalOwlClass entry, independently of isExternalClassSystem.
  /// </summary>
  public bool isExternalOwlClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isExternalOwlClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Typed parameter keeps other wrappers out of this native entry at compile time.
  /// </summary>
  public void setExternalOwlClass(Domainmodel_ExternalOwlClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setExternalOwlClass(swigCPtr, Domainmodel_ExternalOwlClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// File test, using the derived-type handle stored in swigCPtr.
  /// </summary>
  public bool isFile() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isFile(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method has no return value; the only error signal is the exception thrown from the pending
  /// check.
  /// </summary>
  public void setFile(Domainmodel_File valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setFile(swigCPtr, Domainmodel_File.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// FormatProperty is tested through its own native entry.
  /// </summary>
  public bool isFormatProperty() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isFormatProperty(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handles for the select and for the FormatProperty value are passed together in one native
  /// call.
  /// </summary>
  public void setFormatProperty(Domainmodel_FormatProperty valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setFormatProperty(swigCPtr, Domainmodel_FormatProperty.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IndividualPartView is tested separately from PartView and the other Part cases below.
  /// </summary>
  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value's handle comes from Domainmodel_IndividualPartView.getCPtr.
  /// </summary>
  public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InformationRight is tested apart from InformationUsageRight, which follows.
  /// </summary>
  public bool isInformationRight() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isInformationRight(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the InformationRight entry; the managed side keeps no copy of the value.
  /// </summary>
  public void setInformationRight(Domainmodel_InformationRight valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setInformationRight(swigCPtr, Domainmodel_InformationRight.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native test from isInformationRight despite the shared prefix.
  /// </summary>
  public bool isInformationUsageRight() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isInformationUsageRight(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A pending native error is thrown only after the InformationUsageRight set call returns.
  /// </summary>
  public void setInformationUsageRight(Domainmodel_InformationUsageRight valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setInformationUsageRight(swigCPtr, Domainmodel_InformationUsageRight.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MaterialIdentification test, answered entirely by native code.
  /// </summary>
  public bool isMaterialIdentification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isMaterialIdentification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The typed parameter means only a MaterialIdentification wrapper reaches this entry.
  /// </summary>
  public void setMaterialIdentification(Domainmodel_MaterialIdentification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setMaterialIdentification(swigCPtr, Domainmodel_MaterialIdentification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Observation test, forwarded with this wrapper's own handle.
  /// </summary>
  public bool isObservation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isObservation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Observation handle is produced by its type's getCPtr before the call.
  /// </summary>
  public void setObservation(Domainmodel_Observation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setObservation(swigCPtr, Domainmodel_Observation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Occurrence is tested through its own native entry.
  /// </summary>
  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native select changes when an Occurrence is set; this wrapper's fields stay as they
  /// were.
  /// </summary>
  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Organization is tested apart from PersonInOrganization below.
  /// </summary>
  public bool isOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards both handles to the Organization entry and then checks for a pending native error.
  /// </summary>
  public void setOrganization(Domainmodel_Organization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setOrganization(swigCPtr, Domainmodel_Organization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain Part case; PartVersion, PartView and IndividualPartView have their own tests.
  /// </summary>
  public bool isPart() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isPart(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// After Dispose the zero select handle is still forwarded here, since nothing on the managed
  /// side blocks the call.
  /// </summary>
  public void setPart(Domainmodel_Part valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setPart(swigCPtr, Domainmodel_Part.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PartVersion test, separate from isPart.
  /// </summary>
  public bool isPartVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The PartVersion value crosses as the handle from Domainmodel_PartVersion.getCPtr.
  /// </summary>
  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PartView test, separate from isIndividualPartView above.
  /// </summary>
  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every setter in this class, it reports native failure only by throwing.
  /// </summary>
  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PersonInOrganization has its own entry and is not answered by isOrganization.
  /// </summary>
  public bool isPersonInOrganization() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isPersonInOrganization(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the typed PersonInOrganization wrapper is accepted as the value.
  /// </summary>
  public void setPersonInOrganization(Domainmodel_PersonInOrganization valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setPersonInOrganization(swigCPtr, Domainmodel_PersonInOrganization.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ProcessOperationDefinition is tested apart from ProcessPlan, which follows.
  /// </summary>
  public bool isProcessOperationDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isProcessOperationDefinition(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the select handle and the ProcessOperationDefinition handle to one native entry.
  /// </summary>
  public void setProcessOperationDefinition(Domainmodel_ProcessOperationDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setProcessOperationDefinition(swigCPtr, Domainmodel_ProcessOperationDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ProcessPlan test, answered by its own native entry.
  /// </summary>
  public bool isProcessPlan() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isProcessPlan(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed wrapper keeps no record of the ProcessPlan once it has been passed on.
  /// </summary>
  public void setProcessPlan(Domainmodel_ProcessPlan valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setProcessPlan(swigCPtr, Domainmodel_ProcessPlan.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ProductClass is tested separately from the plain Class case above.
  /// </summary>
  public bool isProductClass() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isProductClass(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ProductClass value is converted to its handle before the call.
  /// </summary>
  public void setProductClass(Domainmodel_ProductClass valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setProductClass(swigCPtr, Domainmodel_ProductClass.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ProductConfiguration has its own entry, separate from ConditionalConfiguration.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the ProductConfiguration and throws if the native side recorded an error.
  /// </summary>
  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Project test; the result is discarded if an exception is raised.
  /// </summary>
  public bool isProject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isProject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Project handle comes from Domainmodel_Project.getCPtr.
  /// </summary>
  public void setProject(Domainmodel_Project valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setProject(swigCPtr, Domainmodel_Project.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Representation is tested through its own native entry.
  /// </summary>
  public bool isRepresentation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The typed parameter restricts this entry to Representation wrappers.
  /// </summary>
  public void setRepresentation(Domainmodel_Representation valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setRepresentation(swigCPtr, Domainmodel_Representation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain Requirement case; RequirementSatisfactionAssertion, RequirementVersion and
  /// RequirementView are tested by the methods that follow.
  /// </summary>
  public bool isRequirement() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isRequirement(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards both handles to the Requirement entry; no managed state changes.
  /// </summary>
  public void setRequirement(Domainmodel_Requirement valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setRequirement(swigCPtr, Domainmodel_Requirement.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native test from isRequirement despite the shared prefix.
  /// </summary>
  public bool isRequirementSatisfactionAssertion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isRequirementSatisfactionAssertion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The assertion value crosses as its handle, converted by its own getCPtr.
  /// </summary>
  public void setRequirementSatisfactionAssertion(Domainmodel_RequirementSatisfactionAssertion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setRequirementSatisfactionAssertion(swigCPtr, Domainmodel_RequirementSatisfactionAssertion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RequirementVersion test, distinct from RequirementView below.
  /// </summary>
  public bool isRequirementVersion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isRequirementVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports failure only through the pending-exception check that follows the call.
  /// </summary>
  public void setRequirementVersion(Domainmodel_RequirementVersion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setRequirementVersion(swigCPtr, Domainmodel_RequirementVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RequirementView has its own native test entry.
  /// </summary>
  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A disposed select forwards its zero handle here, as with every other setter.
  /// </summary>
  public void setRequirementView(Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SecurityClassification test, answered by native code alone.
  /// </summary>
  public bool isSecurityClassification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isSecurityClassification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The SecurityClassification handle is produced by its type's getCPtr.
  /// </summary>
  public void setSecurityClassification(Domainmodel_SecurityClassification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setSecurityClassification(swigCPtr, Domainmodel_SecurityClassification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Specification is tested apart from SpecificationCategory and SpecificationInclusion below.
  /// </summary>
  public bool isSpecification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isSpecification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a Specification wrapper can be passed to this entry.
  /// </summary>
  public void setSpecification(Domainmodel_Specification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setSpecification(swigCPtr, Domainmodel_Specification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SpecificationCategory has its own entry, separate from isSpecification.
  /// </summary>
  public bool isSpecificationCategory() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isSpecificationCategory(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value crosses as a handle; the managed object itself is not handed to native code.
  /// </summary>
  public void setSpecificationCategory(Domainmodel_SpecificationCategory valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setSpecificationCategory(swigCPtr, Domainmodel_SpecificationCategory.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SpecificationInclusion is tested independently of the other Specification cases.
  /// </summary>
  public bool isSpecificationInclusion() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isSpecificationInclusion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Throws after the native call if an error is pending; otherwise it returns with no result.
  /// </summary>
  public void setSpecificationInclusion(Domainmodel_SpecificationInclusion valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setSpecificationInclusion(swigCPtr, Domainmodel_SpecificationInclusion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WorkOrder is tested apart from WorkRequest, the last case in this class.
  /// </summary>
  public bool isWorkOrder() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isWorkOrder(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the select handle and the WorkOrder handle together.
  /// </summary>
  public void setWorkOrder(Domainmodel_WorkOrder valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setWorkOrder(swigCPtr, Domainmodel_WorkOrder.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WorkRequest test, answered by its own native entry like every other case here.
  /// </summary>
  public bool isWorkRequest() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_isWorkRequest(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Final setter, following the same order as every other: convert the value, call native code,
  /// then check for a pending error.
  /// </summary>
  public void setWorkRequest(Domainmodel_WorkRequest valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SuppliedObjectSelect_setWorkRequest(swigCPtr, Domainmodel_WorkRequest.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
