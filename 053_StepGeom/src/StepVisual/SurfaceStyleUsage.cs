/*
 * Wraps a native surface style usage object, which pairs a SurfaceSide value with a
 * SurfaceSideStyle object, and forwards each public member through P/Invoke to OCasToDotNet.dll.
 * The only managed state is the inherited handle: the public constructor creates it natively, and
 * the internal one takes an existing pointer as it is. Each method passes that handle as the first
 * native argument. Init sets the side and the style together, while SetSide/Side and
 * SetStyle/Style write or read them one at a time. SEH faults and access violations from native
 * code are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

//----------------------------------------------------------------------
// Name: StepVisual_SurfaceStyleUsage.cs
// Type: class
//----------------------------------------------------------------------


namespace StepVisual
{
/// <summary>
/// The attribute lets calls into unmanaged code skip the runtime's security stack walk on each
/// call, which matters here because nearly every member is a thin P/Invoke forward.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class SurfaceStyleUsage : MMgt.TShared
{
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr StepVisual_SurfaceStyleUsage_Create_0();
    /// <summary>
    /// The base receives IntPtr.Zero and the native pointer is assigned only after the create call
    /// returns, so a create that throws leaves no non-zero handle on this object.
    /// </summary>
    public SurfaceStyleUsage() : base(IntPtr.Zero)
    {
        try
        {
            handle = StepVisual_SurfaceStyleUsage_Create_0();
        }
        catch (SEHException)
        {
            // A structured exception from native code is rethrown as the library's exception type
            // with no message, and the original SEHException is not attached as an inner
            // exception.
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    internal SurfaceStyleUsage(IntPtr h) : base(h)
    {
    }
    [DllImport("OCasToDotNet.dll")]
    static extern void StepVisual_SurfaceStyleUsage_Init_1(IntPtr handle, [MarshalAs(UnmanagedType.I4)] SurfaceSide aSide, IntPtr aStyle);
    public virtual void Init(SurfaceSide aSide, SurfaceSideStyle aStyle)
    {
        try
        {
            // The explicit IntPtr conversion turns the style wrapper into its native pointer, and
            // side and style are written in a single native call.
            StepVisual_SurfaceStyleUsage_Init_1(handle, aSide, (IntPtr)aStyle);
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern void StepVisual_SurfaceStyleUsage_SetSide_2(IntPtr handle, [MarshalAs(UnmanagedType.I4)] SurfaceSide aSide);
    public virtual void SetSide(SurfaceSide aSide)
    {
        try
        {
            StepVisual_SurfaceStyleUsage_SetSide_2(handle, aSide);
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern SurfaceSide StepVisual_SurfaceStyleUsage_Side_3(IntPtr handle);
    public virtual SurfaceSide Side()
    {
        SurfaceSide __ret;
        try
        {
            __ret = StepVisual_SurfaceStyleUsage_Side_3(handle);
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern void StepVisual_SurfaceStyleUsage_SetStyle_4(IntPtr handle, IntPtr aStyle);
    public virtual void SetStyle(SurfaceSideStyle aStyle)
    {
        try
        {
            StepVisual_SurfaceStyleUsage_SetStyle_4(handle, (IntPtr)aStyle);
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr StepVisual_SurfaceStyleUsage_Style_5(IntPtr handle);
    public virtual SurfaceSideStyle Style()
    {
        SurfaceSideStyle __ret;
        try
        {
            // Handle.Create builds a managed wrapper around the returned pointer. If that wrapper
            // is not a SurfaceSideStyle, the as-cast yields null instead of throwing, so callers
            // need a null check.
            __ret = OpenCascade.Handle.Create(StepVisual_SurfaceStyleUsage_Style_5(handle)) as SurfaceSideStyle;
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
};
}
