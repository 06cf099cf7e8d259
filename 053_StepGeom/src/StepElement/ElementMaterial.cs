/*
 * Keeps, through a native handle, a material record made of an identifier string, a description
 * string and an array of material property representations. Init fills all three fields in one
 * native call. Each field also has a getter and a setter that work on that field alone, so the
 * record can be built in either way. Getters wrap the returned pointer with
 * OpenCascade.Handle.Create and cast it. Every call maps native structured exceptions and access
 * violations to OpenCascade.Exception.
 */
namespace StepElement {

using System;
using System.Runtime.InteropServices;

[System.Security.SuppressUnmanagedCodeSecurity]
public class ElementMaterial : MMgt.TShared {
[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_ElementMaterial_Create_0();

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepElement_ElementMaterial_Init_1(System.IntPtr handle, System.IntPtr aMaterialId, System.IntPtr aDescription, System.IntPtr aProperties);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_ElementMaterial_MaterialId_2(System.IntPtr handle);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepElement_ElementMaterial_SetMaterialId_3(System.IntPtr handle, System.IntPtr MaterialId);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_ElementMaterial_Description_4(System.IntPtr handle);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepElement_ElementMaterial_SetDescription_5(System.IntPtr handle, System.IntPtr Description);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_ElementMaterial_Properties_6(System.IntPtr handle);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepElement_ElementMaterial_SetProperties_7(System.IntPtr handle, System.IntPtr Properties);


    /// <summary>
    /// Adopts an existing native handle; no native object is created here.
    /// </summary>
    internal ElementMaterial(System.IntPtr h) : base(h) {}


public ElementMaterial() : base(System.IntPtr.Zero) {
  	try {
    // The base constructor received IntPtr.Zero, so handle refers to a native object only after
    // this call returns.
    handle = StepElement_ElementMaterial_Create_0();
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 /// <summary>
 /// The identifier and the description share one type, so passing them in the wrong order compiles
 /// but stores each value in the other's field.
 /// </summary>
 public virtual new void Init(TCollection.HAsciiString aMaterialId, TCollection.HAsciiString aDescription, StepRepr.HArray1OfMaterialPropertyRepresentation aProperties) {
  	try {
    StepElement_ElementMaterial_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aMaterialId, (System.IntPtr)(OpenCascade.Handle)aDescription, (System.IntPtr)(OpenCascade.Handle)aProperties);
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new TCollection.HAsciiString MaterialId() {
  	try {
    // Returns null, not an exception, when the wrapper built for the pointer is not an
    // HAsciiString.
    TCollection.HAsciiString result = OpenCascade.Handle.Create(StepElement_ElementMaterial_MaterialId_2(handle)) as TCollection.HAsciiString;    return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new void SetMaterialId(TCollection.HAsciiString MaterialId) {
  	try {
    // Forwards only the new identifier's raw handle to native code; this class keeps no managed
    // copy of it.
    StepElement_ElementMaterial_SetMaterialId_3(handle, (System.IntPtr)(OpenCascade.Handle)MaterialId);
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new TCollection.HAsciiString Description() {
  	try {
    // Uses the same wrap-and-cast pattern as MaterialId, applied to the description.
    TCollection.HAsciiString result = OpenCascade.Handle.Create(StepElement_ElementMaterial_Description_4(handle)) as TCollection.HAsciiString;    return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new void SetDescription(TCollection.HAsciiString Description) {
  	try {
    // SEHException and AccessViolationException are rethrown without the original as an inner
    // exception; any other exception passes through unchanged.
    StepElement_ElementMaterial_SetDescription_5(handle, (System.IntPtr)(OpenCascade.Handle)Description);
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new StepRepr.HArray1OfMaterialPropertyRepresentation Properties() {
  	try {
    // Returns the property array wrapper, or null when the as cast does not match its type.
    StepRepr.HArray1OfMaterialPropertyRepresentation result = OpenCascade.Handle.Create(StepElement_ElementMaterial_Properties_6(handle)) as StepRepr.HArray1OfMaterialPropertyRepresentation;    return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new void SetProperties(StepRepr.HArray1OfMaterialPropertyRepresentation Properties) {
  	try {
    // Only the array's raw handle is passed; this class does not store the managed array wrapper.
    StepElement_ElementMaterial_SetProperties_7(handle, (System.IntPtr)(OpenCascade.Handle)Properties);
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
}

} // namespace StepElement
