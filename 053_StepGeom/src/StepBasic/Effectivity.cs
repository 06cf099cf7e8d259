/*
 * Wraps a native effectivity object that holds one identifier string. Construction, Init, and the
 * Id/SetId pair each forward the stored handle to an exported function of OCasToDotNet.dll. Every
 * wrapper turns a native SEHException or AccessViolationException into OpenCascade.Exception, so
 * callers catch one type. Any other exception passes through unchanged.
 */
namespace StepBasic
{
using System;
using System.Runtime.InteropServices;
using MMgt;
using TCollection;


/// <summary>
/// The attribute makes the runtime skip the code-access security demand on each P/Invoke call
/// declared in this class.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class Effectivity: TShared
{
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_Effectivity_Create_0")]
extern static IntPtr StepBasic_Effectivity_Create_0();
 
[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_Effectivity_Init_1")]
extern static void StepBasic_Effectivity_Init_1(IntPtr  handle, IntPtr  aid);

[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_Effectivity_Id_2")]
extern static IntPtr StepBasic_Effectivity_Id_2(IntPtr  handle);

[DllImport("OCasToDotNet.dll", EntryPoint="StepBasic_Effectivity_SetId_3")]
extern static void StepBasic_Effectivity_SetId_3(IntPtr  handle, IntPtr  aid);

/// <summary>
/// Wraps an existing native pointer h without calling the create export.
/// </summary>
internal Effectivity(IntPtr  h):base(h)
{}

/// <summary>
/// The base is built with a zero handle, and the native object is attached only after Create
/// returns. If that call faults, the translated exception means the caller never receives an
/// instance.
/// </summary>
public Effectivity() : base(IntPtr.Zero)
{
try {
handle = StepBasic_Effectivity_Create_0();
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
// The message separates access violations from other native faults, which get the parameterless
// exception instead.
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void Init(HAsciiString  aid)
{
try {
// A null aid is sent as IntPtr.Zero; any other value goes through its explicit IntPtr conversion.
StepBasic_Effectivity_Init_1(handle , (aid == null) ? IntPtr.Zero : (IntPtr)aid);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual HAsciiString  Id()
{
try {
// The returned pointer is wrapped by OpenCascade.Handle.Create, and the as cast yields null if
// that wrapper is not an HAsciiString.
HAsciiString  result = OpenCascade.Handle.Create(StepBasic_Effectivity_Id_2(handle)) as HAsciiString;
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

public virtual void SetId(HAsciiString  aid)
{
try {
StepBasic_Effectivity_SetId_3(handle , (aid == null) ? IntPtr.Zero : (IntPtr)aid);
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
