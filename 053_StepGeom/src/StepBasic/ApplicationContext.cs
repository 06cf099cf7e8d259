/*
 * Wraps a native STEP application context entity whose one field here is an application string
 * held as a TCollection.HAsciiString. It can be created empty through the native library and then
 * filled by Init or SetApplication. Application reads the string back as a managed wrapper. Each
 * call hands the pointer in handle to an OCasToDotNet entry point and converts native structured
 * or access-violation faults into OpenCascade.Exception.
 */
namespace StepBasic
{
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Security;

/// <summary>
/// Representation of STEP entity ApplicationContext
/// </summary>
[SuppressUnmanagedCodeSecurityAttribute()]
public class ApplicationContext : MMgt.TShared
{
    /// <summary>
    /// Native factory returning a pointer to a new, empty context.
    /// </summary>
    [DllImport("OCasToDotNet", EntryPoint="StepBasic_ApplicationContext_Create_0")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepBasic_ApplicationContext_Create_0();

    /// <summary>
    /// Wraps a native context that already exists.
    /// </summary>
    internal ApplicationContext(IntPtr h) : base(h)
    {
    }

    /// <summary>
    /// handle starts as IntPtr.Zero via the base and is set from the factory result, so a failure
    /// leaves no constructed instance.
    /// </summary>
    public ApplicationContext()
        : base (IntPtr.Zero)
    {
        try
        {
            handle = StepBasic_ApplicationContext_Create_0();
        }
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    [DllImport("OCasToDotNet", EntryPoint="StepBasic_ApplicationContext_Init_1")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern void StepBasic_ApplicationContext_Init_1(IntPtr handle,IntPtr aApplication);

    /// <summary>
    /// Initializes the ApplicationContext
    /// </summary>
    /// <param name="aApplication">an instance of HAsciiString from TCollection</param>
    public virtual void Init(TCollection.HAsciiString aApplication)
    {
        try
        {
            // A null string is forwarded as IntPtr.Zero; only the pointer held by the HAsciiString
            // wrapper crosses to the native side.
            StepBasic_ApplicationContext_Init_1(handle,(aApplication == null)? IntPtr.Zero : aApplication.GetHandle());
        }
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    [DllImport("OCasToDotNet", EntryPoint="StepBasic_ApplicationContext_SetApplication_2")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern void StepBasic_ApplicationContext_SetApplication_2(IntPtr handle,IntPtr aApplication);

    /// <summary>
    /// </summary>
    /// <param name="aApplication">an instance of HAsciiString from TCollection</param>
    public virtual void SetApplication(TCollection.HAsciiString aApplication)
    {
        try
        {
            // The managed code is the same as Init; the two differ only in the native entry point
            // they call.
            StepBasic_ApplicationContext_SetApplication_2(handle,(aApplication == null)? IntPtr.Zero : aApplication.GetHandle());
        }
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    [DllImport("OCasToDotNet", EntryPoint="StepBasic_ApplicationContext_Application_3")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepBasic_ApplicationContext_Application_3(IntPtr handle);

    /// <summary>
    /// </summary>
    /// <returns>an instance of HAsciiString from TCollection</returns>
    public virtual TCollection.HAsciiString Application()
    {
        try
        {
			// The returned pointer becomes a managed HAsciiString via OpenCascade.Handle.Create,
			// and as makes the result null if the wrapper is of another type.
			TCollection.HAsciiString __retval = OpenCascade.Handle.Create(StepBasic_ApplicationContext_Application_3(handle)) as TCollection.HAsciiString;
			return __retval;
		}
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
}
}
