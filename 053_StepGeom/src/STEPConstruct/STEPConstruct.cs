/*
 * Wraps a native STEP AP203 context object in a managed class so .NET code can create it, set and
 * read its default approval, date and time, person-and-organization and security-classification
 * level, read its role objects and assignment entities, and run its Init, Clear and Init* steps.
 * Each public method passes the object's handle field, plus any wrapper arguments converted to
 * IntPtr, to one exported function of OCasToDotNet.dll. Returned pointers become managed wrappers
 * through OpenCascade.Handle.Create and an as cast, so a result of an unexpected type arrives as
 * null. Native SEH faults and access violations come back out as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace STEPConstruct {

/// <summary>
/// The attribute sits on the class and again on every import. It tells the .NET Framework runtime
/// to skip the code-access security stack walk on each unmanaged call, and every public member here
/// makes exactly one such call.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class AP203Context : OpenCascade.Handle
{
  /// <summary>
  /// Factory export with no arguments. It returns a pointer to a new native context, which the
  /// public constructor stores as the wrapper's handle.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_Create_0")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_Create_0();
  /// <summary>
  /// The Default* getter and Set* setter exports come in four pairs. Each takes the context pointer
  /// first, and each setter also takes the value's pointer, produced at the call site by the
  /// wrapper type's explicit IntPtr conversion.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_DefaultApproval_1")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_DefaultApproval_1(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_SetDefaultApproval_2")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_SetDefaultApproval_2(IntPtr handle, IntPtr app);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_DefaultDateAndTime_3")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_DefaultDateAndTime_3(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_SetDefaultDateAndTime_4")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_SetDefaultDateAndTime_4(IntPtr handle, IntPtr dt);
  /// <summary>
  /// The person-and-organization pair follows the same shape as the approval and date-and-time
  /// pairs: the getter returns a raw pointer and the setter returns nothing.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_DefaultPersonAndOrganization_5")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_DefaultPersonAndOrganization_5(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_SetDefaultPersonAndOrganization_6")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_SetDefaultPersonAndOrganization_6(IntPtr handle, IntPtr po);
  /// <summary>
  /// The security-classification-level pair is the last Default/Set pair; the imports after it come
  /// only as getters or void actions.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_DefaultSecurityClassificationLevel_7")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_DefaultSecurityClassificationLevel_7(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_SetDefaultSecurityClassificationLevel_8")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_SetDefaultSecurityClassificationLevel_8(IntPtr handle, IntPtr sc);
  /// <summary>
  /// The seven Role* exports take only the context pointer and return a pointer, with no matching
  /// setter. Their wrapper methods can therefore only read roles, never replace them.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_RoleCreator_9")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_RoleCreator_9(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_RoleDesignOwner_10")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_RoleDesignOwner_10(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_RoleDesignSupplier_11")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_RoleDesignSupplier_11(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_RoleClassificationOfficer_12")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_RoleClassificationOfficer_12(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_RoleCreationDate_13")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_RoleCreationDate_13(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_RoleClassificationDate_14")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_RoleClassificationDate_14(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_RoleApprover_15")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_RoleApprover_15(IntPtr handle);
  /// <summary>
  /// The three Init exports are told apart by their numeric suffix, because each needs a distinct
  /// exported name. They receive different kinds of pointer: a shape definition representation, a
  /// Part and a next assembly usage occurrence.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_Init_16")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_Init_16(IntPtr handle, IntPtr sdr);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_Init_17")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_Init_17(IntPtr handle, IntPtr SDRTool);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_Init_18")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_Init_18(IntPtr handle, IntPtr nauo);
  /// <summary>
  /// The eleven Get* exports take only the context pointer and return a pointer to an entity held
  /// by the context. The managed side wraps each one into its own typed result.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_GetCreator_19")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_GetCreator_19(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_GetDesignOwner_20")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_GetDesignOwner_20(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_GetDesignSupplier_21")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_GetDesignSupplier_21(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_GetClassificationOfficer_22")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_GetClassificationOfficer_22(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_GetSecurity_23")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_GetSecurity_23(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_GetCreationDate_24")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_GetCreationDate_24(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_GetClassificationDate_25")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_GetClassificationDate_25(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_GetApproval_26")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_GetApproval_26(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_GetApprover_27")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_GetApprover_27(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_GetApprovalDateTime_28")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_GetApprovalDateTime_28(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_GetProductCategoryRelationship_29")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern IntPtr STEPConstruct_AP203Context_GetProductCategoryRelationship_29(IntPtr handle);
  /// <summary>
  /// Clear, InitRoles, InitSecurityRequisites and InitApprovalRequisites all take only the context
  /// pointer and return nothing, so any effect they have stays inside the native object.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_Clear_30")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_Clear_30(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_InitRoles_31")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_InitRoles_31(IntPtr handle);
  /// <summary>
  /// InitAssembly takes a next assembly usage occurrence pointer, like the third Init export, but
  /// it is bound to a different entry point.
  /// </summary>
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_InitAssembly_33")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_InitAssembly_33(IntPtr handle, IntPtr nauo);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_InitSecurityRequisites_34")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_InitSecurityRequisites_34(IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="STEPConstruct_AP203Context_InitApprovalRequisites_35")]
  [System.Security.SuppressUnmanagedCodeSecurity()]
  static extern void STEPConstruct_AP203Context_InitApprovalRequisites_35(IntPtr handle);
  /// <summary>
  /// Wraps a native pointer the caller already holds and skips the factory call. Being internal,
  /// only code in this assembly can attach a wrapper this way.
  /// </summary>
  internal AP203Context(IntPtr h) : base(h) {}
  /// <summary>
  /// The base constructor receives IntPtr.Zero, and the handle is filled in afterwards from the
  /// factory export. If the factory call faults, the exception leaves the constructor and no
  /// wrapper reaches the caller.
  /// </summary>
  public AP203Context() : base (IntPtr.Zero)
  {
	  // The try block covers only the native call. The same two catch clauses recur unchanged in
	  // every method of the class.
	  try {
		  handle = STEPConstruct_AP203Context_Create_0();
		  }
	  catch (SEHException e) {
		  // SEHException is how the runtime surfaces a native structured exception. It is replaced
		  // here by a parameterless OpenCascade.Exception, so the original exception object is not
		  // attached to what the caller receives.
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  // An AccessViolationException, raised by an invalid native memory access, is rethrown as
		  // OpenCascade.Exception with a fixed message.
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Reads the context's default approval. The raw pointer goes through OpenCascade.Handle.Create
  /// and then an as cast, so a wrapper that is not a StepBasic.Approval yields null instead of an
  /// InvalidCastException.
  /// </summary>
  public virtual StepBasic.Approval DefaultApproval()
  {
	  try {
    // Both conversion steps sit inside the try, so a fault inside the native getter is translated
    // the same way as one in a setter.
    StepBasic.Approval ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_DefaultApproval_1(handle)) as StepBasic.Approval;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Sends the approval's pointer to the native setter under this context's handle, which is the
  /// same handle DefaultApproval later reads through.
  /// </summary>
  public virtual void SetDefaultApproval(StepBasic.Approval app)
  {
	  try {
    // The explicit (IntPtr) conversion is defined on the wrapper type and decides which pointer
    // the native side receives.
    STEPConstruct_AP203Context_SetDefaultApproval_2(handle, (IntPtr)app);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Reads the default date and time through the same Create-then-as path, so a mismatched wrapper
  /// type comes back as null.
  /// </summary>
  public virtual StepBasic.DateAndTime DefaultDateAndTime()
  {
	  try {
    StepBasic.DateAndTime ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_DefaultDateAndTime_3(handle)) as StepBasic.DateAndTime;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Stores a date-and-time value as the context default by passing its converted pointer together
  /// with the context handle.
  /// </summary>
  public virtual void SetDefaultDateAndTime(StepBasic.DateAndTime dt)
  {
	  try {
    STEPConstruct_AP203Context_SetDefaultDateAndTime_4(handle, (IntPtr)dt);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Returns the default person and organization. A caller must check for null, since the as cast
  /// gives null when Create's wrapper is of another type.
  /// </summary>
  public virtual StepBasic.PersonAndOrganization DefaultPersonAndOrganization()
  {
	  try {
    StepBasic.PersonAndOrganization ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_DefaultPersonAndOrganization_5(handle)) as StepBasic.PersonAndOrganization;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Hands a person-and-organization pointer to the native setter. The managed object is not kept
  /// in any field of this class.
  /// </summary>
  public virtual void SetDefaultPersonAndOrganization(StepBasic.PersonAndOrganization po)
  {
	  try {
    STEPConstruct_AP203Context_SetDefaultPersonAndOrganization_6(handle, (IntPtr)po);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Reads the default security classification level through the shared wrap-and-cast path.
  /// </summary>
  public virtual StepBasic.SecurityClassificationLevel DefaultSecurityClassificationLevel()
  {
	  try {
    StepBasic.SecurityClassificationLevel ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_DefaultSecurityClassificationLevel_7(handle)) as StepBasic.SecurityClassificationLevel;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Passes a security classification level to the native setter, the last of the four setters this
  /// class offers.
  /// </summary>
  public virtual void SetDefaultSecurityClassificationLevel(StepBasic.SecurityClassificationLevel sc)
  {
	  try {
    STEPConstruct_AP203Context_SetDefaultSecurityClassificationLevel_8(handle, (IntPtr)sc);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Role getters take no argument and have no setter. Each result goes through Create and an as
  /// cast to StepBasic.PersonAndOrganizationRole, so a mismatch yields null.
  /// </summary>
  public virtual StepBasic.PersonAndOrganizationRole RoleCreator()
  {
	  try {
    StepBasic.PersonAndOrganizationRole ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleCreator_9(handle)) as StepBasic.PersonAndOrganizationRole;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Reads the design-owner role, typed the same as the creator role, from its own native export.
  /// </summary>
  public virtual StepBasic.PersonAndOrganizationRole RoleDesignOwner()
  {
	  try {
    StepBasic.PersonAndOrganizationRole ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleDesignOwner_10(handle)) as StepBasic.PersonAndOrganizationRole;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Reads the design-supplier role, again as a StepBasic.PersonAndOrganizationRole.
  /// </summary>
  public virtual StepBasic.PersonAndOrganizationRole RoleDesignSupplier()
  {
	  try {
    StepBasic.PersonAndOrganizationRole ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleDesignSupplier_11(handle)) as StepBasic.PersonAndOrganizationRole;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Reads the classification-officer role, the fourth of the person-and-organization roles.
  /// </summary>
  public virtual StepBasic.PersonAndOrganizationRole RoleClassificationOfficer()
  {
	  try {
    StepBasic.PersonAndOrganizationRole ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleClassificationOfficer_12(handle)) as StepBasic.PersonAndOrganizationRole;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// The creation-date and classification-date roles are cast to StepBasic.DateTimeRole rather than
  /// PersonAndOrganizationRole, so they follow a different as target than the four roles above.
  /// </summary>
  public virtual StepBasic.DateTimeRole RoleCreationDate()
  {
	  try {
    StepBasic.DateTimeRole ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleCreationDate_13(handle)) as StepBasic.DateTimeRole;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Same path as RoleCreationDate but bound to the classification-date export.
  /// </summary>
  public virtual StepBasic.DateTimeRole RoleClassificationDate()
  {
	  try {
    StepBasic.DateTimeRole ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleClassificationDate_14(handle)) as StepBasic.DateTimeRole;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// The approver role is the only getter here cast to StepBasic.ApprovalRole.
  /// </summary>
  public virtual StepBasic.ApprovalRole RoleApprover()
  {
	  try {
    StepBasic.ApprovalRole ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_RoleApprover_15(handle)) as StepBasic.ApprovalRole;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Sends a shape definition representation to the first Init export. C# picks among the three
  /// Init overloads at compile time from the argument's static type.
  /// </summary>
  public virtual void Init(StepShape.ShapeDefinitionRepresentation sdr)
  {
	  try {
    STEPConstruct_AP203Context_Init_16(handle, (IntPtr)sdr);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Takes a Part, named SDRTool, and forwards its converted pointer to a native entry point
  /// separate from the other two Init overloads.
  /// </summary>
  public virtual void Init(Part SDRTool)
  {
	  try {
    STEPConstruct_AP203Context_Init_17(handle, (IntPtr)SDRTool);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// This overload and InitAssembly both accept a StepRepr.NextAssemblyUsageOccurrence, but they
  /// call different exports, so choosing between them selects different native code.
  /// </summary>
  public virtual void Init(StepRepr.NextAssemblyUsageOccurrence nauo)
  {
	  try {
    STEPConstruct_AP203Context_Init_18(handle, (IntPtr)nauo);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Returns the creator assignment as StepAP203.CcDesignPersonAndOrganizationAssignment. Three
  /// other getters below share this type, so the name, not the type, tells the results apart.
  /// </summary>
  public virtual StepAP203.CcDesignPersonAndOrganizationAssignment GetCreator()
  {
	  try {
    StepAP203.CcDesignPersonAndOrganizationAssignment ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetCreator_19(handle)) as StepAP203.CcDesignPersonAndOrganizationAssignment;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Same return type as GetCreator, read from the design-owner export.
  /// </summary>
  public virtual StepAP203.CcDesignPersonAndOrganizationAssignment GetDesignOwner()
  {
	  try {
    StepAP203.CcDesignPersonAndOrganizationAssignment ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetDesignOwner_20(handle)) as StepAP203.CcDesignPersonAndOrganizationAssignment;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Reads the design-supplier assignment through the shared Create-then-as path.
  /// </summary>
  public virtual StepAP203.CcDesignPersonAndOrganizationAssignment GetDesignSupplier()
  {
	  try {
    StepAP203.CcDesignPersonAndOrganizationAssignment ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetDesignSupplier_21(handle)) as StepAP203.CcDesignPersonAndOrganizationAssignment;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Reads the classification-officer assignment, the last of the four person-and-organization
  /// assignment getters.
  /// </summary>
  public virtual StepAP203.CcDesignPersonAndOrganizationAssignment GetClassificationOfficer()
  {
	  try {
    StepAP203.CcDesignPersonAndOrganizationAssignment ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetClassificationOfficer_22(handle)) as StepAP203.CcDesignPersonAndOrganizationAssignment;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Returns the security classification entity cast to StepAP203.CcDesignSecurityClassification,
  /// or null if Create's wrapper is another type.
  /// </summary>
  public virtual StepAP203.CcDesignSecurityClassification GetSecurity()
  {
	  try {
    StepAP203.CcDesignSecurityClassification ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetSecurity_23(handle)) as StepAP203.CcDesignSecurityClassification;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Creation date and classification date share the StepAP203.CcDesignDateAndTimeAssignment return
  /// type but come from separate exports.
  /// </summary>
  public virtual StepAP203.CcDesignDateAndTimeAssignment GetCreationDate()
  {
	  try {
    StepAP203.CcDesignDateAndTimeAssignment ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetCreationDate_24(handle)) as StepAP203.CcDesignDateAndTimeAssignment;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Reads the classification-date assignment in the same way as GetCreationDate.
  /// </summary>
  public virtual StepAP203.CcDesignDateAndTimeAssignment GetClassificationDate()
  {
	  try {
    StepAP203.CcDesignDateAndTimeAssignment ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetClassificationDate_25(handle)) as StepAP203.CcDesignDateAndTimeAssignment;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Returns the design approval entity as StepAP203.CcDesignApproval.
  /// </summary>
  public virtual StepAP203.CcDesignApproval GetApproval()
  {
	  try {
    StepAP203.CcDesignApproval ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetApproval_26(handle)) as StepAP203.CcDesignApproval;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Unlike most Get* methods, this one casts to a StepBasic type,
  /// StepBasic.ApprovalPersonOrganization, rather than to a StepAP203 type.
  /// </summary>
  public virtual StepBasic.ApprovalPersonOrganization GetApprover()
  {
	  try {
    StepBasic.ApprovalPersonOrganization ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetApprover_27(handle)) as StepBasic.ApprovalPersonOrganization;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Reads the approval date-time entity, also cast to a StepBasic type.
  /// </summary>
  public virtual StepBasic.ApprovalDateTime GetApprovalDateTime()
  {
	  try {
    StepBasic.ApprovalDateTime ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetApprovalDateTime_28(handle)) as StepBasic.ApprovalDateTime;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Reads the product category relationship, the last of the eleven getters.
  /// </summary>
  public virtual StepBasic.ProductCategoryRelationship GetProductCategoryRelationship()
  {
	  try {
    StepBasic.ProductCategoryRelationship ret = OpenCascade.Handle.Create(STEPConstruct_AP203Context_GetProductCategoryRelationship_29(handle)) as StepBasic.ProductCategoryRelationship;
    return ret;
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Calls the native Clear on this context. The managed wrapper and its handle field are left
  /// unchanged, so later calls still reach the same native object.
  /// </summary>
  public virtual void Clear()
  {
	  try {
    STEPConstruct_AP203Context_Clear_30(handle);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Runs the native InitRoles on the context. It takes no input and returns nothing, so any result
  /// can only be seen through the Role* getters.
  /// </summary>
  public virtual void InitRoles()
  {
	  try {
    STEPConstruct_AP203Context_InitRoles_31(handle);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Passes an assembly usage occurrence pointer to InitAssembly, which is a separate export from
  /// the Init overload taking the same type.
  /// </summary>
  public virtual void InitAssembly(StepRepr.NextAssemblyUsageOccurrence nauo)
  {
	  try {
    STEPConstruct_AP203Context_InitAssembly_33(handle, (IntPtr)nauo);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Runs the native InitSecurityRequisites. Like the other Init* actions, it reports problems only
  /// by throwing OpenCascade.Exception.
  /// </summary>
  public virtual void InitSecurityRequisites()
  {
	  try {
    STEPConstruct_AP203Context_InitSecurityRequisites_34(handle);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }
  /// <summary>
  /// Runs the native InitApprovalRequisites, the final void action in the class.
  /// </summary>
  public virtual void InitApprovalRequisites()
  {
	  try {
    STEPConstruct_AP203Context_InitApprovalRequisites_35(handle);
	  }
	  catch (SEHException e) {
		  throw new OpenCascade.Exception();
	  }
	  catch (AccessViolationException e) {
		  throw new OpenCascade.Exception("Access violation in OpenCascade");
	  }
 }

}

/// <summary>
/// General declares no members, so it offers no operations and makes no unmanaged calls, which
/// leaves its attribute nothing to apply to.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class General
{
}

}
