/*
 * Wraps a native record with four fields: a name string, a definition string, and two
 * AssemblyComponentUsage references used as the base and the substitute. The public constructor
 * creates the native object, and Init sets all four fields in one call. Each field also has its
 * own getter and setter, which read or write the native object directly; the wrapper keeps no
 * managed copy. Getters pass the returned pointer to OpenCascade.Handle.Create and cast the result
 * with as, so a wrapper of an unexpected type comes back as null. Native SEH failures and access
 * violations are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepRepr {
  [SuppressUnmanagedCodeSecurity]
  public class AssemblyComponentUsageSubstitute : MMgt.TShared {
    /// <summary>
    /// Bindings for creation, the combined Init, and one getter and setter pair for each of the
    /// four fields, each with its own entry-point suffix.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_AssemblyComponentUsageSubstitute_Create_0")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepRepr_AssemblyComponentUsageSubstitute_Create_0();
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_AssemblyComponentUsageSubstitute_Init_1")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepRepr_AssemblyComponentUsageSubstitute_Init_1(System.IntPtr handle, System.IntPtr aName, System.IntPtr aDef, System.IntPtr aBase, System.IntPtr aSubs);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_AssemblyComponentUsageSubstitute_Name_2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepRepr_AssemblyComponentUsageSubstitute_Name_2(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_AssemblyComponentUsageSubstitute_SetName_3")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepRepr_AssemblyComponentUsageSubstitute_SetName_3(System.IntPtr handle, System.IntPtr aName);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_AssemblyComponentUsageSubstitute_Definition_4")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepRepr_AssemblyComponentUsageSubstitute_Definition_4(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_AssemblyComponentUsageSubstitute_SetDefinition_5")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepRepr_AssemblyComponentUsageSubstitute_SetDefinition_5(System.IntPtr handle, System.IntPtr aDef);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_AssemblyComponentUsageSubstitute_Base_6")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepRepr_AssemblyComponentUsageSubstitute_Base_6(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_AssemblyComponentUsageSubstitute_SetBase_7")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepRepr_AssemblyComponentUsageSubstitute_SetBase_7(System.IntPtr handle, System.IntPtr aBase);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_AssemblyComponentUsageSubstitute_Substitute_8")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr StepRepr_AssemblyComponentUsageSubstitute_Substitute_8(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepRepr_AssemblyComponentUsageSubstitute_SetSubstitute_9")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void StepRepr_AssemblyComponentUsageSubstitute_SetSubstitute_9(System.IntPtr handle, System.IntPtr aSubstitute);
    /// <summary>
    /// Adopts an existing native pointer without creating an object and without exception
    /// translation.
    /// </summary>
    internal AssemblyComponentUsageSubstitute(System.IntPtr h) : base(h) {
    }
    /// <summary>
    /// The base gets IntPtr.Zero first; handle is then set to the pointer of the new native object,
    /// with any native fault translated.
    /// </summary>
    public AssemblyComponentUsageSubstitute() : base(System.IntPtr.Zero) {
      try {
      handle = StepRepr_AssemblyComponentUsageSubstitute_Create_0();
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Argument order is name, definition, base, substitute. Because aBase and aSubs have the same
    /// type, swapping them compiles but reverses their roles in the native record.
    /// </summary>
    public virtual void Init(TCollection.HAsciiString aName, TCollection.HAsciiString aDef, StepRepr.AssemblyComponentUsage aBase, StepRepr.AssemblyComponentUsage aSubs) {
      try {
        StepRepr_AssemblyComponentUsageSubstitute_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aName, (System.IntPtr)(OpenCascade.Handle)aDef, (System.IntPtr)(OpenCascade.Handle)aBase, (System.IntPtr)(OpenCascade.Handle)aSubs);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Wraps the native name pointer; the as cast yields null if Create does not produce an
    /// HAsciiString.
    /// </summary>
    public virtual TCollection.HAsciiString Name() {
      try {
        TCollection.HAsciiString _ret = OpenCascade.Handle.Create(StepRepr_AssemblyComponentUsageSubstitute_Name_2(handle)) as TCollection.HAsciiString;
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Passes only the name pointer, so the definition, base and substitute are not part of this
    /// call.
    /// </summary>
    public virtual void SetName(TCollection.HAsciiString aName) {
      try {
        StepRepr_AssemblyComponentUsageSubstitute_SetName_3(handle, (System.IntPtr)(OpenCascade.Handle)aName);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Read through its own native getter, separate from Name, although both return HAsciiString.
    /// </summary>
    public virtual TCollection.HAsciiString Definition() {
      try {
        TCollection.HAsciiString _ret = OpenCascade.Handle.Create(StepRepr_AssemblyComponentUsageSubstitute_Definition_4(handle)) as TCollection.HAsciiString;
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Sets only the definition string; note that the native entry is named SetDefinition while
    /// Init calls this value aDef.
    /// </summary>
    public virtual void SetDefinition(TCollection.HAsciiString aDef) {
      try {
        StepRepr_AssemblyComponentUsageSubstitute_SetDefinition_5(handle, (System.IntPtr)(OpenCascade.Handle)aDef);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the usage that Init received as aBase; a wrapper of another type gives null through
    /// the as cast.
    /// </summary>
    public virtual StepRepr.AssemblyComponentUsage Base() {
      try {
        StepRepr.AssemblyComponentUsage _ret = OpenCascade.Handle.Create(StepRepr_AssemblyComponentUsageSubstitute_Base_6(handle)) as StepRepr.AssemblyComponentUsage;
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Replaces only the base usage; the substitute is set separately, so changing one never
    /// touches the other here.
    /// </summary>
    public virtual void SetBase(StepRepr.AssemblyComponentUsage aBase) {
      try {
        StepRepr_AssemblyComponentUsageSubstitute_SetBase_7(handle, (System.IntPtr)(OpenCascade.Handle)aBase);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the usage that Init received as aSubs, built the same way as Base.
    /// </summary>
    public virtual StepRepr.AssemblyComponentUsage Substitute() {
      try {
        StepRepr.AssemblyComponentUsage _ret = OpenCascade.Handle.Create(StepRepr_AssemblyComponentUsageSubstitute_Substitute_8(handle)) as StepRepr.AssemblyComponentUsage;
        return _ret;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The parameter is named aSubstitute here but aSubs in Init; both feed the same substitute
    /// field.
    /// </summary>
    public virtual void SetSubstitute(StepRepr.AssemblyComponentUsage aSubstitute) {
      try {
        StepRepr_AssemblyComponentUsageSubstitute_SetSubstitute_9(handle, (System.IntPtr)(OpenCascade.Handle)aSubstitute);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
