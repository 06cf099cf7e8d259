/*
 * Extends product-definition effectivity with a link to a configuration design. Its Init sends the
 * identifier, the usage relationship and the configuration in one native call. The inherited Init
 * overloads remain callable and pass only the arguments they take. Configuration and
 * SetConfiguration read and replace the link through their own exports on the same handle.
 */
namespace StepRepr
{
using System;
using System.Runtime.InteropServices;
using MMgt;
using TCollection;


[System.Security.SuppressUnmanagedCodeSecurity]
public class ConfigurationEffectivity: StepBasic.ProductDefinitionEffectivity
{
[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ConfigurationEffectivity_Create_0")]
extern static IntPtr StepRepr_ConfigurationEffectivity_Create_0();

[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ConfigurationEffectivity_Init_1")]
extern static void StepRepr_ConfigurationEffectivity_Init_1(IntPtr  handle, 
              IntPtr  aEffectivity_Id, IntPtr  aProductDefinitionEffectivity_Usage, 
              IntPtr  aConfiguration);

[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ConfigurationEffectivity_Configuration_2")]
extern static IntPtr StepRepr_ConfigurationEffectivity_Configuration_2(IntPtr  handle);

[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ConfigurationEffectivity_SetConfiguration_3")]
extern static void StepRepr_ConfigurationEffectivity_SetConfiguration_3(IntPtr  handle, IntPtr  Configuration);

internal ConfigurationEffectivity(IntPtr  h):base(h)
{}

/// <summary>
/// This uses this class's own create export, and the base chain runs with IntPtr.Zero first.
/// </summary>
public ConfigurationEffectivity() : base(IntPtr.Zero)
{
try {
handle = StepRepr_ConfigurationEffectivity_Create_0();
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void Init(HAsciiString  aEffectivity_Id, StepBasic.ProductDefinitionRelationship  aProductDefinitionEffectivity_Usage, ConfigurationDesign  aConfiguration)
{
try {
// The three arguments are null-mapped independently and sent in the order identifier, usage,
// configuration, matching the import declaration.
StepRepr_ConfigurationEffectivity_Init_1(handle, 
(aEffectivity_Id == null) ? IntPtr.Zero : (IntPtr)aEffectivity_Id, 
(aProductDefinitionEffectivity_Usage == null) ? IntPtr.Zero : (IntPtr)aProductDefinitionEffectivity_Usage, 
(aConfiguration == null) ? IntPtr.Zero : (IntPtr)aConfiguration);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual ConfigurationDesign  Configuration()
{
try {
// The as cast yields null when the wrapped pointer is not a ConfigurationDesign.
ConfigurationDesign  result = OpenCascade.Handle.Create(
        StepRepr_ConfigurationEffectivity_Configuration_2(handle)) as ConfigurationDesign;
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

public virtual void SetConfiguration(ConfigurationDesign  Configuration)
{
try {
// Inside this body the parameter named Configuration shadows the method of the same name, so the
// null test checks the argument.
StepRepr_ConfigurationEffectivity_SetConfiguration_3(handle, 
  (Configuration == null) ? IntPtr.Zero : (IntPtr)Configuration);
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
