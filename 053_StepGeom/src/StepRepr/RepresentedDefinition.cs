/*
 * Wraps a native select type for a represented definition, a value that holds one of several STEP
 * entity kinds, through calls into OCasToDotNet.dll. CaseNum asks native code which alternative a
 * given entity matches. Five accessors each read the held value as one alternative: general
 * property, property definition, property definition relationship, shape aspect or shape aspect
 * relationship. Each accessor wraps the native pointer with OpenCascade.Handle.Create and narrows
 * it with as, so an accessor whose type does not match the wrapped object returns null. Every call
 * maps SEHException and AccessViolationException to OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepRepr {

[System.Security.SuppressUnmanagedCodeSecurity]
public class RepresentedDefinition : StepData.SelectType {
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_Create_0")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepRepr_RepresentedDefinition_Create_0();
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_CaseNum_1")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern int StepRepr_RepresentedDefinition_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_GeneralProperty_2")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepRepr_RepresentedDefinition_GeneralProperty_2(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_PropertyDefinition_3")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepRepr_RepresentedDefinition_PropertyDefinition_3(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_PropertyDefinitionRelationship_4")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepRepr_RepresentedDefinition_PropertyDefinitionRelationship_4(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_ShapeAspect_5")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepRepr_RepresentedDefinition_ShapeAspect_5(System.IntPtr handle);
  [DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_RepresentedDefinition_ShapeAspectRelationship_6")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepRepr_RepresentedDefinition_ShapeAspectRelationship_6(System.IntPtr handle);

  /// <summary>
  /// Wraps an existing native pointer; no new native select value is created.
  /// </summary>
  internal RepresentedDefinition(System.IntPtr h) : base(h) {}

  /// <summary>
  /// handle stays zero until the native create returns; a failed create throws before the instance
  /// reaches the caller.
  /// </summary>
  public RepresentedDefinition() : base(System.IntPtr.Zero) {
    try {
      handle = StepRepr_RepresentedDefinition_Create_0();
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// ent crosses as a raw pointer, and the integer returned identifies which alternative native
  /// code matches it to. In OpenCascade select types, a result of 0 means ent fits none of them.
  /// </summary>
  public virtual int CaseNum(Standard.Transient ent) {
    try {
      int __ret = StepRepr_RepresentedDefinition_CaseNum_1(this.handle, (System.IntPtr)(OpenCascade.Handle)ent);
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Reads the held value as a GeneralProperty; if the wrapped object is another kind, the as-cast
  /// gives null instead of throwing.
  /// </summary>
  public virtual StepBasic.GeneralProperty GeneralProperty() {
    try {
      StepBasic.GeneralProperty __ret = OpenCascade.Handle.Create(StepRepr_RepresentedDefinition_GeneralProperty_2(this.handle)) as StepBasic.GeneralProperty;
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Same pattern, narrowed to PropertyDefinition, so a mismatch yields null.
  /// </summary>
  public virtual StepRepr.PropertyDefinition PropertyDefinition() {
    try {
      StepRepr.PropertyDefinition __ret = OpenCascade.Handle.Create(StepRepr_RepresentedDefinition_PropertyDefinition_3(this.handle)) as StepRepr.PropertyDefinition;
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Narrowed to PropertyDefinitionRelationship; a held value of another kind yields null.
  /// </summary>
  public virtual StepRepr.PropertyDefinitionRelationship PropertyDefinitionRelationship() {
    try {
      StepRepr.PropertyDefinitionRelationship __ret = OpenCascade.Handle.Create(StepRepr_RepresentedDefinition_PropertyDefinitionRelationship_4(this.handle)) as StepRepr.PropertyDefinitionRelationship;
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Narrowed to ShapeAspect through the same Handle.Create and as-cast path.
  /// </summary>
  public virtual StepRepr.ShapeAspect ShapeAspect() {
    try {
      StepRepr.ShapeAspect __ret = OpenCascade.Handle.Create(StepRepr_RepresentedDefinition_ShapeAspect_5(this.handle)) as StepRepr.ShapeAspect;
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }

  /// <summary>
  /// Narrowed to ShapeAspectRelationship; null when the wrapped object is another type.
  /// </summary>
  public virtual StepRepr.ShapeAspectRelationship ShapeAspectRelationship() {
    try {
      StepRepr.ShapeAspectRelationship __ret = OpenCascade.Handle.Create(StepRepr_RepresentedDefinition_ShapeAspectRelationship_6(this.handle)) as StepRepr.ShapeAspectRelationship;
      return __ret;
    }
    catch(SEHException) {
      throw new OpenCascade.Exception();
    }
    catch(AccessViolationException) {
      throw new OpenCascade.Exception("Access violation in OpenCascade");
    }
  }
}
}
