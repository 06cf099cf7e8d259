/*
 * Wraps a native point-set object from OCasToDotNet.dll behind the GProp.GProps base class, which
 * keeps the native pointer in handle. Each public constructor passes IntPtr.Zero to the base and
 * then stores the pointer returned by a native create call. The internal constructor adopts a
 * pointer that already exists. AddPoint calls reach the native object through that handle, so a
 * constructor must run first. The static Barycentre overloads use no instance and pass the point
 * and density arrays straight to native code. Every wrapper turns an SEHException or
 * AccessViolationException from the native call into an OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

 using gp;
 using TColgp;
 using TColStd;

namespace GProp
{

/// <summary>
/// With this attribute on the class and on each import, calls into native code skip the runtime's
/// unmanaged-code security stack walk.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class PGProps :GProp.GProps
{
    /// <summary>
    /// Creates an empty native object and returns its pointer, which the parameterless constructor
    /// stores in handle.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr GProp_PGProps_Create_0();

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void GProp_PGProps_AddPoint_1(System.IntPtr _this,ref gp.Pnt P);

    /// <summary>
    /// Density goes by value as a double, but the point goes by reference, so the caller must pass
    /// an assignable variable.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void GProp_PGProps_AddPoint_2(System.IntPtr _this,ref gp.Pnt P,double Density);

    /// <summary>
    /// Imports 3 to 6 take the native pointers of the arrays, which the constructors get through
    /// each array type's explicit IntPtr conversion. Imports 3 and 5 take one-dimensional arrays,
    /// and 4 and 6 take two-dimensional ones.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr GProp_PGProps_Create_3(System.IntPtr Pnts);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr GProp_PGProps_Create_4(System.IntPtr Pnts);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr GProp_PGProps_Create_5(System.IntPtr Pnts,System.IntPtr Density);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr GProp_PGProps_Create_6(System.IntPtr Pnts,System.IntPtr Density);

    /// <summary>
    /// Only the Barycentre imports use this constant. It names the same DLL as the string literals
    /// above, so all imports bind to one library.
    /// </summary>
    const string LibraryName = "OCasToDotNet.dll";

    [DllImport(LibraryName)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt GProp_PGProps_Barycentre_7(System.IntPtr Pnts);

    [DllImport(LibraryName)]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt GProp_PGProps_Barycentre_8(System.IntPtr Pnts);

    /// <summary>
    /// The runtime fills Mass and G from the native out parameters after the call returns.
    /// </summary>
    [DllImport(LibraryName)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void GProp_PGProps_Barycentre_9(System.IntPtr Pnts,System.IntPtr Density,out double Mass,out gp.Pnt G);

    [DllImport(LibraryName)]
    [SuppressUnmanagedCodeSecurity]
    private static extern void GProp_PGProps_Barycentre_10(System.IntPtr Pnts,System.IntPtr Density,out double Mass,out gp.Pnt G);

    /// <summary>
    /// Adopts an existing native pointer without calling any create function; being internal, it
    /// can be reached only from this assembly.
    /// </summary>
    internal PGProps(System.IntPtr h):base(h)
    {
    }

    /// <summary>
    /// The base is built with IntPtr.Zero, and handle is set afterwards. If the native call throws,
    /// the constructor throws too, so no half-built object reaches the caller.
    /// </summary>
    public PGProps() : base(IntPtr.Zero)
    {
        try {
            handle = GProp_PGProps_Create_0();
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            // A native structured exception is replaced by a plain OpenCascade.Exception, and the
            // caught exception is not attached to it.
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    /// <summary>
    /// Acts on whatever native object handle names; on an instance from the internal constructor,
    /// that is the adopted pointer.
    /// </summary>
    public virtual void AddPoint(ref gp.Pnt P)
    {
        try {
            GProp_PGProps_AddPoint_1(handle,ref P);
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    public virtual void AddPoint(ref gp.Pnt P,double Density)
    {
        try {
            GProp_PGProps_AddPoint_2(handle,ref P,Density);
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    /// <summary>
    /// The array goes in as its native pointer. The two-dimensional and density overloads below use
    /// the same pattern with different imports.
    /// </summary>
    public PGProps(TColgp.Array1OfPnt Pnts) : base(IntPtr.Zero)
    {
        try {
            handle = GProp_PGProps_Create_3((System.IntPtr)Pnts);
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    public PGProps(TColgp.Array2OfPnt Pnts) : base(IntPtr.Zero)
    {
        try {
            handle = GProp_PGProps_Create_4((System.IntPtr)Pnts);
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    /// <summary>
    /// Points and densities travel as two separate pointers, and nothing in this wrapper checks
    /// that they line up.
    /// </summary>
    public PGProps(TColgp.Array1OfPnt Pnts,TColStd.Array1OfReal Density) : base(IntPtr.Zero)
    {
        try {
            handle = GProp_PGProps_Create_5((System.IntPtr)Pnts,(System.IntPtr)Density);
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    public PGProps(TColgp.Array2OfPnt Pnts,TColStd.Array2OfReal Density) : base(IntPtr.Zero)
    {
        try {
            handle = GProp_PGProps_Create_6((System.IntPtr)Pnts,(System.IntPtr)Density);
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    /// <summary>
    /// Static, so it needs no PGProps instance; it returns the gp.Pnt produced by the native call.
    /// </summary>
    public static gp.Pnt Barycentre(TColgp.Array1OfPnt Pnts)
    {
        try {
            return GProp_PGProps_Barycentre_7((System.IntPtr)Pnts);
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    public static gp.Pnt Barycentre(TColgp.Array2OfPnt Pnts)
    {
        try {
            return GProp_PGProps_Barycentre_8((System.IntPtr)Pnts);
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    /// <summary>
    /// Mass and G are out parameters, and the native out marshalling assigns both before a normal
    /// return. When the call throws, the caller sees neither value.
    /// </summary>
    public static void Barycentre(TColgp.Array1OfPnt Pnts,TColStd.Array1OfReal Density,out double Mass,out gp.Pnt G)
    {
        try {
            GProp_PGProps_Barycentre_9((System.IntPtr)Pnts,(System.IntPtr)Density,out Mass,out G);
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    /// <summary>
    /// This is the two-dimensional form of the overload above; it pairs Array2OfPnt with
    /// Array2OfReal.
    /// </summary>
    public static void Barycentre(TColgp.Array2OfPnt Pnts,TColStd.Array2OfReal Density,out double Mass,out gp.Pnt G)
    {
        try {
            GProp_PGProps_Barycentre_10((System.IntPtr)Pnts,(System.IntPtr)Density,out Mass,out G);
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

}

}
