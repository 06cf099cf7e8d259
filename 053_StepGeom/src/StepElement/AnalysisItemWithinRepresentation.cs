/*
 * Holds, through a native handle, a record that links a name and a description to one
 * representation item within one representation. Init sets all four fields in a single native
 * call. Each field also has its own getter and setter pair, so a later setter replaces the value
 * Init stored for that field. Getters wrap the returned native pointer in a managed object and
 * cast it to the expected type. Every call turns native structured exceptions and access
 * violations into OpenCascade.Exception.
 */
namespace StepElement {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// SuppressUnmanagedCodeSecurity skips the runtime's stack walk for the unmanaged-code permission
/// on each native call made from this class.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class AnalysisItemWithinRepresentation : MMgt.TShared {
[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_AnalysisItemWithinRepresentation_Create_0();

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepElement_AnalysisItemWithinRepresentation_Init_1(System.IntPtr handle, System.IntPtr aName, System.IntPtr aDescription, System.IntPtr aItem, System.IntPtr aRep);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_AnalysisItemWithinRepresentation_Name_2(System.IntPtr handle);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepElement_AnalysisItemWithinRepresentation_SetName_3(System.IntPtr handle, System.IntPtr Name);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_AnalysisItemWithinRepresentation_Description_4(System.IntPtr handle);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepElement_AnalysisItemWithinRepresentation_SetDescription_5(System.IntPtr handle, System.IntPtr Description);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_AnalysisItemWithinRepresentation_Item_6(System.IntPtr handle);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepElement_AnalysisItemWithinRepresentation_SetItem_7(System.IntPtr handle, System.IntPtr Item);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr StepElement_AnalysisItemWithinRepresentation_Rep_8(System.IntPtr handle);

[DllImport("OCasToDotNet.dll")]
  [System.Security.SuppressUnmanagedCodeSecurity]
  private static extern void StepElement_AnalysisItemWithinRepresentation_SetRep_9(System.IntPtr handle, System.IntPtr Rep);


    /// <summary>
    /// Adopts a handle that already refers to a native object, without creating a new one.
    /// </summary>
    internal AnalysisItemWithinRepresentation(System.IntPtr h) : base(h) {}


public AnalysisItemWithinRepresentation() : base(System.IntPtr.Zero) {
  	try {
    // If this call fails, the SEHException or access violation is rethrown as
    // OpenCascade.Exception, so construction fails instead of returning a wrapper with no native
    // object.
    handle = StepElement_AnalysisItemWithinRepresentation_Create_0();
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 /// <summary>
 /// Each argument is converted to its raw handle before the call. The two string arguments share
 /// one type, so swapping them still compiles but stores each value in the other's field.
 /// </summary>
 public virtual new void Init(TCollection.HAsciiString aName, TCollection.HAsciiString aDescription, StepRepr.RepresentationItem aItem, StepRepr.Representation aRep) {
  	try {
    StepElement_AnalysisItemWithinRepresentation_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aDescription, (System.IntPtr)(OpenCascade.Handle)aItem, (System.IntPtr)(OpenCascade.Handle)aRep);
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new TCollection.HAsciiString Name() {
  	try {
    // The native pointer is wrapped by OpenCascade.Handle.Create and cast with as. A wrapper of
    // any other type therefore arrives as null instead of raising an InvalidCastException.
    TCollection.HAsciiString result = OpenCascade.Handle.Create(StepElement_AnalysisItemWithinRepresentation_Name_2(handle)) as TCollection.HAsciiString;    return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new void SetName(TCollection.HAsciiString Name) {
  	try {
    // Sends only the new name's raw handle to native code; the other three fields are not passed
    // in this call.
    StepElement_AnalysisItemWithinRepresentation_SetName_3(handle, (System.IntPtr)(OpenCascade.Handle)Name);
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new TCollection.HAsciiString Description() {
  	try {
    // Reads the description with the same wrap-and-cast pattern as Name.
    TCollection.HAsciiString result = OpenCascade.Handle.Create(StepElement_AnalysisItemWithinRepresentation_Description_4(handle)) as TCollection.HAsciiString;    return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new void SetDescription(TCollection.HAsciiString Description) {
  	try {
    // The catch blocks rethrow without passing the original exception, so its message and native
    // details are not kept as an inner exception.
    StepElement_AnalysisItemWithinRepresentation_SetDescription_5(handle, (System.IntPtr)(OpenCascade.Handle)Description);
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new StepRepr.RepresentationItem Item() {
  	try {
    // Returns the item as a RepresentationItem wrapper, or null when the as cast does not match.
    StepRepr.RepresentationItem result = OpenCascade.Handle.Create(StepElement_AnalysisItemWithinRepresentation_Item_6(handle)) as StepRepr.RepresentationItem;    return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new void SetItem(StepRepr.RepresentationItem Item) {
  	try {
    // Only the raw handle crosses to native code; this wrapper keeps no field holding the managed
    // Item object.
    StepElement_AnalysisItemWithinRepresentation_SetItem_7(handle, (System.IntPtr)(OpenCascade.Handle)Item);
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new StepRepr.Representation Rep() {
  	try {
    // Returns the representation through the same wrap-and-cast path, so a mismatched wrapper type
    // also comes back as null.
    StepRepr.Representation result = OpenCascade.Handle.Create(StepElement_AnalysisItemWithinRepresentation_Rep_8(handle)) as StepRepr.Representation;    return result;
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
 public virtual new void SetRep(StepRepr.Representation Rep) {
  	try {
    // Works like SetItem but for the representation field. Exceptions other than the two caught
    // types pass through unchanged.
    StepElement_AnalysisItemWithinRepresentation_SetRep_9(handle, (System.IntPtr)(OpenCascade.Handle)Rep);
  } catch(System.Runtime.InteropServices.SEHException) {
    throw new OpenCascade.Exception();
  } catch(System.AccessViolationException) {
    throw new OpenCascade.Exception("Access violation in OpenCascade");
  }
}
}

} // namespace StepElement
