/*
 * Wraps a native STEP selection object that lives in OCasToDotNet.dll. The public constructor asks
 * the library to create the object and stores the returned pointer in the inherited handle.
 * ExploreLabel passes that handle back to the library to fetch a text label.
 */
namespace STEPSelections {
  using System;
  using System.Security;
  using System.Runtime.InteropServices;
  
  [SuppressUnmanagedCodeSecurity]
  public class SelectGSCurves : IFSelect.SelectExplore {
    [DllImport ("OCasToDotNet.dll",
         EntryPoint="STEPSelections_SelectGSCurves_Create_0")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr STEPSelections_SelectGSCurves_Create_0 (
      );

    [DllImport ("OCasToDotNet.dll",
         EntryPoint="STEPSelections_SelectGSCurves_ExploreLabel_2")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr STEPSelections_SelectGSCurves_ExploreLabel_2 (
      IntPtr handle);

    /// <summary>
    /// Wraps a native pointer that already exists, so no native create call is made.
    /// </summary>
    internal SelectGSCurves (IntPtr h) : base (h) { }

    public SelectGSCurves () : base (IntPtr.Zero) {
      try {
        handle = STEPSelections_SelectGSCurves_Create_0 ();
      } catch (SEHException) {
        // Native structured exceptions reach managed code as SEHException, and they are rethrown
        // here as OpenCascade.Exception, so callers catch only one exception type.
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    public virtual TCollection.AsciiString ExploreLabel () {
      try {
        // The as cast yields null instead of throwing when the object built by Handle.Create is
        // not an AsciiString.
        TCollection.AsciiString d = OpenCascade.Handle.Create (STEPSelections_SelectGSCurves_ExploreLabel_2 (handle)) as TCollection.AsciiString;
        return d;
      } catch (SEHException) {
        throw new OpenCascade.Exception ();
      } catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }
}
