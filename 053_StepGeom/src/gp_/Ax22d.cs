/*
 * Wraps a native two-dimensional coordinate-system object from OCasToDotNet.dll behind
 * OpenCascade.Handle, which keeps the native pointer in handle. Constructors create the native
 * object and store its pointer, and the internal constructor adopts a pointer that already exists.
 * Setters and getters pass that pointer to native entry points for the location, the two axes and
 * the two directions. Each transformation comes as a pair: a void form, and a form whose result
 * comes back as a gp.Ax22d rather than as a new wrapper of this class. Every method converts an
 * SEHException or AccessViolationException raised during the native call into an
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

 using gp;

namespace gp_
{

/// <summary>
/// Together with the same attribute on each import, this lets calls from this class into native
/// code skip the runtime's unmanaged-code security stack walk.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity]
public class Ax22d :OpenCascade.Handle
{
    /// <summary>
    /// Each import binds by its method name as the entry point. The numeric suffix keeps same-named
    /// wrappers apart, such as Mirror_15 and Mirror_17, because the exported names themselves
    /// cannot be overloaded.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr gp_Ax22d_Create_0();

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr gp_Ax22d_Create_1(ref gp.Pnt2d P,ref gp.Dir2d Vx,ref gp.Dir2d Vy);

    /// <summary>
    /// MarshalAs(UnmanagedType.Bool) passes Sense as a four-byte integer, nonzero for true, as a
    /// Win32 BOOL rather than a one-byte bool.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr gp_Ax22d_Create_2(ref gp.Pnt2d P,ref gp.Dir2d V,[MarshalAs(UnmanagedType.Bool)] bool Sense);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern System.IntPtr gp_Ax22d_Create_3(ref gp.Ax2d A,[MarshalAs(UnmanagedType.Bool)] bool Sense);

    /// <summary>
    /// The SetAxis import takes a gp.Ax22d, which is a different type from this gp_.Ax22d wrapper,
    /// and passes it by reference.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_SetAxis_4(System.IntPtr _this,ref gp.Ax22d A1);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_SetXAxis_5(System.IntPtr _this,ref gp.Ax2d A1);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_SetYAxis_6(System.IntPtr _this,ref gp.Ax2d A1);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_SetLocation_7(System.IntPtr _this,ref gp.Pnt2d P);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_SetXDirection_8(System.IntPtr _this,ref gp.Dir2d Vx);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_SetYDirection_9(System.IntPtr _this,ref gp.Dir2d Vy);

    /// <summary>
    /// The getter imports take only the handle and return the marshalled native result.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Ax2d gp_Ax22d_XAxis_10(System.IntPtr _this);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Ax2d gp_Ax22d_YAxis_11(System.IntPtr _this);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Pnt2d gp_Ax22d_Location_12(System.IntPtr _this);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Dir2d gp_Ax22d_XDirection_13(System.IntPtr _this);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Dir2d gp_Ax22d_YDirection_14(System.IntPtr _this);

    /// <summary>
    /// Mirror imports 15 and 16 take a point, and 17 and 18 take an axis. The rotate, scale and
    /// translate imports below follow the same pairing of a void form with a form returning
    /// gp.Ax22d.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_Mirror_15(System.IntPtr _this,ref gp.Pnt2d P);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Ax22d gp_Ax22d_Mirrored_16(System.IntPtr _this,ref gp.Pnt2d P);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_Mirror_17(System.IntPtr _this,ref gp.Ax2d A);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Ax22d gp_Ax22d_Mirrored_18(System.IntPtr _this,ref gp.Ax2d A);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_Rotate_19(System.IntPtr _this,ref gp.Pnt2d P,double Ang);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Ax22d gp_Ax22d_Rotated_20(System.IntPtr _this,ref gp.Pnt2d P,double Ang);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_Scale_21(System.IntPtr _this,ref gp.Pnt2d P,double S);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Ax22d gp_Ax22d_Scaled_22(System.IntPtr _this,ref gp.Pnt2d P,double S);

    /// <summary>
    /// The transform imports take the Trsf2d as a raw pointer rather than by reference; the
    /// wrappers get that pointer through gp.Trsf2d's explicit IntPtr conversion.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_Transform_23(System.IntPtr _this,System.IntPtr T);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Ax22d gp_Ax22d_Transformed_24(System.IntPtr _this,System.IntPtr T);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_Translate_25(System.IntPtr _this,ref gp.Vec2d V);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Ax22d gp_Ax22d_Translated_26(System.IntPtr _this,ref gp.Vec2d V);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void gp_Ax22d_Translate_27(System.IntPtr _this,ref gp.Pnt2d P1,ref gp.Pnt2d P2);

    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern gp.Ax22d gp_Ax22d_Translated_28(System.IntPtr _this,ref gp.Pnt2d P1,ref gp.Pnt2d P2);

    /// <summary>
    /// Adopts an existing native pointer as handle without calling any create import; only code in
    /// this assembly can use it.
    /// </summary>
    internal Ax22d(System.IntPtr h):base(h)
    {
    }

    /// <summary>
    /// The base gets IntPtr.Zero first, and handle is assigned only after the native create call
    /// returns. If that call throws, the exception leaves the constructor and no object is
    /// produced.
    /// </summary>
    public Ax22d() : base(IntPtr.Zero)
    {
        try {
            handle = gp_Ax22d_Create_0();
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
    /// P, Vx and Vy are passed by reference, so each must be an assignable variable. Nothing in
    /// this wrapper checks how Vx and Vy relate to each other.
    /// </summary>
    public Ax22d(ref gp.Pnt2d P,ref gp.Dir2d Vx,ref gp.Dir2d Vy) : base(IntPtr.Zero)
    {
        try {
            handle = gp_Ax22d_Create_1(ref P,ref Vx,ref Vy);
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
    /// Takes one direction plus the Sense flag instead of a second direction; Sense is marshalled
    /// as a BOOL.
    /// </summary>
    public Ax22d(ref gp.Pnt2d P,ref gp.Dir2d V,bool Sense) : base(IntPtr.Zero)
    {
        try {
            handle = gp_Ax22d_Create_2(ref P,ref V,Sense);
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
    /// Builds from an existing axis A and the Sense flag; A is passed by reference.
    /// </summary>
    public Ax22d(ref gp.Ax2d A,bool Sense) : base(IntPtr.Zero)
    {
        try {
            handle = gp_Ax22d_Create_3(ref A,Sense);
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
    /// A1 is a gp.Ax22d, not this wrapper. To copy from another gp_.Ax22d, a caller first needs a
    /// gp.Ax22d value, such as one returned by Mirrored or Translated.
    /// </summary>
    public virtual void SetAxis(ref gp.Ax22d A1)
    {
        try {
            gp_Ax22d_SetAxis_4(handle,ref A1);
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
    /// SetXAxis and SetYAxis each pass one gp.Ax2d by reference along with handle.
    /// </summary>
    public virtual void SetXAxis(ref gp.Ax2d A1)
    {
        try {
            gp_Ax22d_SetXAxis_5(handle,ref A1);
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

    public virtual void SetYAxis(ref gp.Ax2d A1)
    {
        try {
            gp_Ax22d_SetYAxis_6(handle,ref A1);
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
    /// The location and direction setters follow the same pattern with gp.Pnt2d and gp.Dir2d.
    /// </summary>
    public virtual void SetLocation(ref gp.Pnt2d P)
    {
        try {
            gp_Ax22d_SetLocation_7(handle,ref P);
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

    public virtual void SetXDirection(ref gp.Dir2d Vx)
    {
        try {
            gp_Ax22d_SetXDirection_8(handle,ref Vx);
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

    public virtual void SetYDirection(ref gp.Dir2d Vy)
    {
        try {
            gp_Ax22d_SetYDirection_9(handle,ref Vy);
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
    /// Takes only handle and returns the value the native call gives back. YAxis, Location,
    /// XDirection and YDirection below work the same way.
    /// </summary>
    public virtual gp.Ax2d XAxis()
    {
        try {
            return gp_Ax22d_XAxis_10(handle);
        }
        catch (System.Runtime.InteropServices.SEHException e)
        {
            // As in every method, the caught exception is replaced rather than wrapped, so its
            // details do not reach the caller.
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException e)
        {
            // Access violations get a fixed message, while native structured exceptions use the
            // parameterless OpenCascade.Exception constructor, so the message tells the two cases
            // apart.
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    public virtual gp.Ax2d YAxis()
    {
        try {
            return gp_Ax22d_YAxis_11(handle);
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

    public virtual gp.Pnt2d Location()
    {
        try {
            return gp_Ax22d_Location_12(handle);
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

    public virtual gp.Dir2d XDirection()
    {
        try {
            return gp_Ax22d_XDirection_13(handle);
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

    public virtual gp.Dir2d YDirection()
    {
        try {
            return gp_Ax22d_YDirection_14(handle);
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
    /// This form returns nothing; the Mirrored overload below instead hands its result back as a
    /// gp.Ax22d.
    /// </summary>
    public virtual void Mirror(ref gp.Pnt2d P)
    {
        try {
            gp_Ax22d_Mirror_15(handle,ref P);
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
    /// The result type is gp.Ax22d, not gp_.Ax22d, so no new handle-backed wrapper is created for
    /// it.
    /// </summary>
    public virtual gp.Ax22d Mirrored(ref gp.Pnt2d P)
    {
        try {
            return gp_Ax22d_Mirrored_16(handle,ref P);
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
    /// Takes an axis instead of a point. It pairs with the Mirrored overload that follows, which
    /// takes the same argument.
    /// </summary>
    public virtual void Mirror(ref gp.Ax2d A)
    {
        try {
            gp_Ax22d_Mirror_17(handle,ref A);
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

    public virtual gp.Ax22d Mirrored(ref gp.Ax2d A)
    {
        try {
            return gp_Ax22d_Mirrored_18(handle,ref A);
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
    /// Ang goes to native code unchanged; the wrapper enforces no range on it.
    /// </summary>
    public virtual void Rotate(ref gp.Pnt2d P,double Ang)
    {
        try {
            gp_Ax22d_Rotate_19(handle,ref P,Ang);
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
    /// Same arguments as Rotate, but the result comes back as a gp.Ax22d value.
    /// </summary>
    public virtual gp.Ax22d Rotated(ref gp.Pnt2d P,double Ang)
    {
        try {
            return gp_Ax22d_Rotated_20(handle,ref P,Ang);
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
    /// S goes to native code unchanged; the wrapper rejects neither zero nor negative values.
    /// </summary>
    public virtual void Scale(ref gp.Pnt2d P,double S)
    {
        try {
            gp_Ax22d_Scale_21(handle,ref P,S);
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

    public virtual gp.Ax22d Scaled(ref gp.Pnt2d P,double S)
    {
        try {
            return gp_Ax22d_Scaled_22(handle,ref P,S);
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
    /// T is handed over as its native pointer through the explicit IntPtr conversion, which runs
    /// inside the try block.
    /// </summary>
    public virtual void Transform(gp.Trsf2d T)
    {
        try {
            gp_Ax22d_Transform_23(handle,(System.IntPtr)T);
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
    /// Takes T in the same form as Transform, but the result comes back as a gp.Ax22d.
    /// </summary>
    public virtual gp.Ax22d Transformed(gp.Trsf2d T)
    {
        try {
            return gp_Ax22d_Transformed_24(handle,(System.IntPtr)T);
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
    /// The translation is given as one vector V, passed by reference.
    /// </summary>
    public virtual void Translate(ref gp.Vec2d V)
    {
        try {
            gp_Ax22d_Translate_25(handle,ref V);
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
    /// Same vector argument as Translate, but the result comes back as a gp.Ax22d.
    /// </summary>
    public virtual gp.Ax22d Translated(ref gp.Vec2d V)
    {
        try {
            return gp_Ax22d_Translated_26(handle,ref V);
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
    /// The translation is given by two points instead of a vector; both go by reference, so each
    /// must be an assignable variable.
    /// </summary>
    public virtual void Translate(ref gp.Pnt2d P1,ref gp.Pnt2d P2)
    {
        try {
            gp_Ax22d_Translate_27(handle,ref P1,ref P2);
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
    /// As with the other methods ending in "ed", the result is a gp.Ax22d value rather than a new
    /// wrapper.
    /// </summary>
    public virtual gp.Ax22d Translated(ref gp.Pnt2d P1,ref gp.Pnt2d P2)
    {
        try {
            return gp_Ax22d_Translated_28(handle,ref P1,ref P2);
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
