/*
 * Extends the effectivity wrapper with a usage relationship. Init sets the identifier and the
 * usage in one native call, while Usage and SetUsage read and replace the usage alone.
 * Construction calls this class's own create export, not the base one, and assigns the handle
 * after the base constructor has run with zero. The inherited Id and SetId then act on that same
 * handle.
 */
namespace StepBasic
{
using System;
using System.Runtime.InteropServices;
using MMgt;
using TCollection;


[System.Security.SuppressUnmanagedCodeSecurity]
public class ProductDefinitionEffectivity: Effectivity
{
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinitionEffectivity_Create_0")]
extern static IntPtr StepBasic_ProductDefinitionEffectivity_Create_0();

[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinitionEffectivity_Init_1")]
extern static void StepBasic_ProductDefinitionEffectivity_Init_1(IntPtr  handle, 
                                                                 IntPtr  aId, IntPtr  aUsage);

[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinitionEffectivity_Usage_2")]
extern static IntPtr StepBasic_ProductDefinitionEffectivity_Usage_2(IntPtr  handle);

[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_ProductDefinitionEffectivity_SetUsage_3")]
extern static void StepBasic_ProductDefinitionEffectivity_SetUsage_3(IntPtr  handle, 
                                                                     IntPtr  aUsage);

/// <summary>
/// Wraps an existing native pointer without calling the create export.
/// </summary>
internal ProductDefinitionEffectivity(IntPtr  h):base(h)
{}

/// <summary>
/// The base chain runs with IntPtr.Zero first, and the handle comes from this class's create export
/// afterwards.
/// </summary>
public ProductDefinitionEffectivity():base(IntPtr.Zero)
{
try {
handle = StepBasic_ProductDefinitionEffectivity_Create_0();
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

/// <summary>
/// This is an overload beside the inherited Init(HAsciiString), which stays callable and passes no
/// usage at all.
/// </summary>
public virtual void Init(HAsciiString  aId, ProductDefinitionRelationship  aUsage)
{
try {
// Each argument is null-mapped on its own, so one can be IntPtr.Zero while the other carries a
// real handle.
StepBasic_ProductDefinitionEffectivity_Init_1(handle , 
(aId == null) ? IntPtr.Zero : (IntPtr)aId, (aUsage == null) ? IntPtr.Zero : (IntPtr)aUsage);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual ProductDefinitionRelationship  Usage()
{
try {
// The as cast returns null when the wrapper made by Handle.Create is not a
// ProductDefinitionRelationship, so the result can be null even after a successful native call.
ProductDefinitionRelationship  result = OpenCascade.Handle.Create(
      StepBasic_ProductDefinitionEffectivity_Usage_2(handle)) as ProductDefinitionRelationship;
return result;
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void SetUsage(ProductDefinitionRelationship  aUsage)
{
try {
// A null aUsage is passed as IntPtr.Zero rather than being rejected in managed code.
StepBasic_ProductDefinitionEffectivity_SetUsage_3(handle, 
(aUsage == null) ? IntPtr.Zero : (IntPtr)aUsage);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}


}

}
