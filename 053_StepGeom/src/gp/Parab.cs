using System;
using System.Runtime.InteropServices;
namespace gp {
  ///<summary>
  /// Describes a parabola in 3D space.
  /// A parabola is defined by its local coordinate system (gp_Ax2 object)
  /// and its focal length (distance between focus and apex).
  /// The local coordinate system of the parabola is defined with an
  /// origin which is the apex of the parabola, a "main Direction"
  /// (or X Direction) which is the axis of symmetry of the parabola
  /// (from the apex to the parameter value nearest to the focal parameter).
  /// This gives the implicit orientation of the parabola.
  /// The parameter on a parabola is its angle with the X Direction of
  /// the local coordinate system.
  ///<br><br><pre>Note: gp_Ax1 also describes a parabola when its focal length is not null:
  /// the gp_Ax1 is then the directrix of the parabola.</pre>
  ///<br><br>
  /// An orientation (like a trigonometric sense of rotation) is used
  /// in the following functions : UReversed, TrimmedDomain and SetTrim.
  ///
  /// The TrimmedParabola parabola is limited by two parameters.
  /// It is normally described in the trigonometric sense but this
  /// can be modified by changing the orientation.
  ///<br><br><pre>Note: These arcs of parabola will be used to build arcs of parabola in CAD models.
  ///As a consequence, several concepts are coupled (orientation, parametration...)
  ///to fit the CAD shape description.</pre></summary>
  ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::C0']/*" />
  [System.Security.SuppressUnmanagedCodeSecurity()]
  public class Parab:OpenCascade.Handle {
    /// <summary>
    /// The attribute skips the code-access security stack walk on every call into the native
    /// library. This keeps the many small per-operation calls cheap, and it applies to every extern
    /// declared below.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Creates a indefinite parabola with null focal length and firectrix.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::C0']/*" />
    private extern static System.IntPtr gp_Parab_Create_0();

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Creates a parabola with the local coordinate system <A2>
    /// and the focal distance <Focal>.
    /// The XDirection of <A2> defines the axis of symmetry of the parabola. The symmetry
    /// axis is oriented from the apex of the parabola to the parameter value
    /// nearest to the focus.
    /// The YDirection of <A2> is parallel to the directrix of the parabola.
    /// The Location of <A2> defines the location of the apex of the parabola.
    ///
    /// Warnings :
    /// If <Focal> is 0.0 the directrix is not defined.
    /// Raises ConstructionError if Focal < 0.0.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::C1']/*" />
    private extern static System.IntPtr gp_Parab_Create_1(ref gp.Ax2 A2, double Focal);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// D is the directrix of the parabola and F the focus point.
    /// Raises ConstructionError if the distance between D and F is null.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::C2']/*" />
    private extern static System.IntPtr gp_Parab_Create_2(ref gp.Ax1 D, ref gp.Pnt F);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Modifies this parabola, by redefining its local coordinate system.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::SetAxis']/*" />
    private extern static void gp_Parab_SetAxis_3(System.IntPtr handle, ref gp.Ax1 A1);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Modifies this parabola, by redefining its focal length.
    /// Warnings :
    /// If <Focal> is 0.0 the directrix is not defined.
    /// Raises ConstructionError if <Focal> is negative.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::SetFocal']/*" />
    private extern static void gp_Parab_SetFocal_4(System.IntPtr handle, double Focal);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    ///Changes the location of the local coordinate system of <me>
    /// without changing the other characteristics of the parabola.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::SetLocation']/*" />
    private extern static void gp_Parab_SetLocation_5(System.IntPtr handle, ref gp.Pnt P);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Changes the local coordinates system of <me> without changing
    /// the other characteristics of the parabola.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::SetPosition']/*" />
    private extern static void gp_Parab_SetPosition_6(System.IntPtr handle, ref gp.Ax2 A2);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Returns a non persistent copy of the local coordinate system of <me>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Axis']/*" />
    private extern static gp.Ax1 gp_Parab_Axis_7(System.IntPtr handle);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Returns the directrix of <me> (the "normal to the normal to the
    /// symmetry plane" which goes through the reference point).
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Directrix']/*" />
    private extern static gp.Ax1 gp_Parab_Directrix_8(System.IntPtr handle);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Returns the distance between the focus and the apex of <me>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Focal']/*" />
    private extern static double gp_Parab_Focal_9(System.IntPtr handle);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Returns the focus of the parabola defining it.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Focus']/*" />
    private extern static gp.Pnt gp_Parab_Focus_10(System.IntPtr handle);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Returns the location point, i.e. the apex of <me>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Location']/*" />
    private extern static gp.Pnt gp_Parab_Location_11(System.IntPtr handle);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    ///Returns the focal distance = the distance between the focus and the
    /// directrix of <me>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Parameter']/*" />
    private extern static double gp_Parab_Parameter_12(System.IntPtr handle);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Returns a non persistent copy of the local coordinates system of <me>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Position']/*" />
    private extern static gp.Ax2 gp_Parab_Position_13(System.IntPtr handle);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// An axis defined by:
    /// . the apex of the parabola as origin, and
    /// . the unitary vector of its local coordinates system as main Direction.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::XAxis']/*" />
    private extern static gp.Ax1 gp_Parab_XAxis_14(System.IntPtr handle);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// An axis defined by:
    /// . the apex of the parabola as origin, and
    /// . the "YDirection" of its local coordinates system as main Direction.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::YAxis']/*" />
    private extern static gp.Ax1 gp_Parab_YAxis_15(System.IntPtr handle);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Performs the symmetrical transformation of <me>
    /// with respect to the point <P> which is the symmetry
    /// center.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirror']/*" />
    private extern static void gp_Parab_Mirror_16(System.IntPtr handle, ref gp.Pnt P);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Performs the symmetrical transformation of <me>
    /// with respect to the point <P> which is the symmetry
    /// center and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirrored']/*" />
    private extern static System.IntPtr gp_Parab_Mirrored_17(System.IntPtr handle, ref gp.Pnt P);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Performs the symmetrical transformation of <me> with
    /// respect to an axis placement which is the axis of the
    /// symmetry.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirror']/*" />
    private extern static void gp_Parab_Mirror_18(System.IntPtr handle, ref gp.Ax1 A1);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Performs the symmetrical transformation of <me> with
    /// respect to an axis placement which is the axis of the
    /// symmetry and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirrored']/*" />
    private extern static System.IntPtr gp_Parab_Mirrored_19(System.IntPtr handle, ref gp.Ax1 A1);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Performs the symmetrical transformation of <me>
    /// with respect to a plane. The axis placement <A2>
    /// locates the plane of the symmetry (Location, XDirection)
    /// and (Location, YDirection).
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirror']/*" />
    private extern static void gp_Parab_Mirror_20(System.IntPtr handle, ref gp.Ax2 A2);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Performs the symmetrical transformation of <me>
    /// with respect to a plane. The axis placement <A2>
    /// locates the plane of the symmetry (Location, XDirection)
    /// and (Location, YDirection) and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirrored']/*" />
    private extern static System.IntPtr gp_Parab_Mirrored_21(System.IntPtr handle, ref gp.Ax2 A2);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Rotate <me> through the axis <A1> by <Ang> degree.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Rotate']/*" />
    private extern static void gp_Parab_Rotate_22(System.IntPtr handle, ref gp.Ax1 A1, double Ang);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Rotate <me> through the axis<A1> by <Ang> degree
    /// and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Rotated']/*" />
    private extern static System.IntPtr gp_Parab_Rotated_23(System.IntPtr handle, ref gp.Ax1 A1, double Ang);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Scales <me> with a ratio of absolute value <S>.
    /// WARNING: If S is negative the transformation symmetrizes
    /// <me> with respect to the point <P>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Scale']/*" />
    private extern static void gp_Parab_Scale_24(System.IntPtr handle, ref gp.Pnt P, double S);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Scales <me> with a ratio of absolute value <S> and returns the result.
    /// WARNING: If S is negative the transformation symmetrizes
    /// <me> with respect to the point <P>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Scaled']/*" />
    private extern static System.IntPtr gp_Parab_Scaled_25(System.IntPtr handle, ref gp.Pnt P, double S);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Transforms <me> with the transformation <T>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Transform']/*" />
    private extern static void gp_Parab_Transform_26(System.IntPtr handle, System.IntPtr T);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Transforms <me> with the transformation <T > and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Transformed']/*" />
    private extern static System.IntPtr gp_Parab_Transformed_27(System.IntPtr handle, System.IntPtr T);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Translate <me> by <V> from its current location.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Translate']/*" />
    private extern static void gp_Parab_Translate_28(System.IntPtr handle, ref gp.Vec V);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Translate <me> by <V> from its current location
    /// and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Translated']/*" />
    private extern static System.IntPtr gp_Parab_Translated_29(System.IntPtr handle, ref gp.Vec V);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Translates a Parab from the point <P1> to the point
    /// <P2>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Translate']/*" />
    private extern static void gp_Parab_Translate_30(System.IntPtr handle, ref gp.Pnt P1, ref gp.Pnt P2);

    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    ///<summary>
    /// Translates a Parab from the point <P1> to the point
    /// <P2> and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Translated']/*" />
    private extern static System.IntPtr gp_Parab_Translated_31(System.IntPtr handle, ref gp.Pnt P1, ref gp.Pnt P2);

    /// <summary>
    /// Wraps a native parabola that already exists, without creating a new one. The pointer must
    /// refer to a native parabola, because every method passes it straight to the kernel.
    /// </summary>
    internal Parab(System.IntPtr h):base(h) {
    }
    ///<summary>
    /// Creates a indefinite parabola with null focal length and firectrix.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::C0']/*" />
    public Parab():base (System.IntPtr.Zero) {
      // The base is built with a zero pointer, and handle is assigned only after the native
      // constructor succeeds. If the native call faults, handle stays zero and the exception
      // leaves the object unconstructed.
      try {
        // Produces the default native parabola, with a focal length of zero and no defined
        // directrix. Call SetFocal and SetPosition before relying on Focus or Directrix.
        handle = gp_Parab_Create_0();
      }
      catch (SEHException) {
        // Native exceptions surface as SEHException, which carries no kernel message, so the
        // ConstructionError case and any other kernel failure all reach callers as the same
        // parameterless OpenCascade.Exception.
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        // An access violation means the native side read or wrote through a bad pointer, for
        // example a handle that was never set. Reporting it as OpenCascade.Exception gives callers
        // one exception type to catch for every kernel failure.
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Creates a parabola with the local coordinate system <A2>
    /// and the focal distance <Focal>.
    /// The XDirection of <A2> defines the axis of symmetry of the parabola. The symmetry
    /// axis is oriented from the apex of the parabola to the parameter value
    /// nearest to the focus.
    /// The YDirection of <A2> is parallel to the directrix of the parabola.
    /// The Location of <A2> defines the location of the apex of the parabola.
    ///
    /// Warnings :
    /// If <Focal> is 0.0 the directrix is not defined.
    /// Raises ConstructionError if Focal < 0.0.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::C1']/*" />
    public Parab(ref gp.Ax2 A2, double Focal):base (System.IntPtr.Zero) {
      try {
        // A2 is passed by reference only to avoid copying the struct across the boundary. Focal
        // must be zero or positive. With Focal 0.0 the object is still created, but the directrix
        // has no defined position.
        handle = gp_Parab_Create_1(ref A2, Focal);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// D is the directrix of the parabola and F the focus point.
    /// Raises ConstructionError if the distance between D and F is null.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::C2']/*" />
    public Parab(ref gp.Ax1 D, ref gp.Pnt F):base (System.IntPtr.Zero) {
      try {
        // The focus must not lie on D. The apex lies halfway between F and D, so the focal length
        // is half their distance. For example, F at distance 8 from D gives a focal length of 4,
        // with the apex 4 from each.
        handle = gp_Parab_Create_2(ref D, ref F);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Modifies this parabola, by redefining its local coordinate system.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::SetAxis']/*" />
    public virtual void SetAxis(ref gp.Ax1 A1) {
      try {
        // Only the main direction and location given by A1 are applied. The focal length is kept,
        // and the X direction is recomputed by the kernel to stay perpendicular to the new axis.
        gp_Parab_SetAxis_3(handle, ref A1);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Modifies this parabola, by redefining its focal length.
    /// Warnings :
    /// If <Focal> is 0.0 the directrix is not defined.
    /// Raises ConstructionError if <Focal> is negative.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::SetFocal']/*" />
    public virtual void SetFocal(double Focal) {
      try {
        // Negative values make the kernel raise ConstructionError, which reaches callers as
        // OpenCascade.Exception. Zero is accepted, but it leaves the directrix undefined.
        gp_Parab_SetFocal_4(handle, Focal);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    ///Changes the location of the local coordinate system of <me>
    /// without changing the other characteristics of the parabola.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::SetLocation']/*" />
    public virtual void SetLocation(ref gp.Pnt P) {
      try {
        // Only the apex moves; the axis directions and the focal length stay the same. A follow-up
        // call to Focus or Directrix will therefore shift by the same offset.
        gp_Parab_SetLocation_5(handle, ref P);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Changes the local coordinates system of <me> without changing
    /// the other characteristics of the parabola.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::SetPosition']/*" />
    public virtual void SetPosition(ref gp.Ax2 A2) {
      try {
        // Replaces the whole coordinate system, both the apex and the X and Y directions, while
        // keeping the focal length.
        gp_Parab_SetPosition_6(handle, ref A2);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Returns a non persistent copy of the local coordinate system of <me>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Axis']/*" />
    public virtual gp.Ax1 Axis() {
      try {
        // The struct is marshaled back by value from native memory, so the result carries no link
        // to this parabola.
        gp.Ax1 _OCas_Dotnet_Return=gp_Parab_Axis_7(handle);
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Returns the directrix of <me> (the "normal to the normal to the
    /// symmetry plane" which goes through the reference point).
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Directrix']/*" />
    public virtual gp.Ax1 Directrix() {
      try {
        // Worked example: apex at the origin, X direction +x and focal length 5. The focus is then
        // at (5,0,0), and the directrix passes through (-5,0,0) parallel to the Y direction. Like
        // every struct returned here, the value is a copy, so changing it does not move the
        // parabola.
        gp.Ax1 _OCas_Dotnet_Return=gp_Parab_Directrix_8(handle);
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Returns the distance between the focus and the apex of <me>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Focal']/*" />
    public virtual double Focal() {
      try {
        // Apex-to-focus distance. It is zero or positive, since the constructors and SetFocal
        // reject negative values.
        double _OCas_Dotnet_Return=gp_Parab_Focal_9(handle);
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Returns the focus of the parabola defining it.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Focus']/*" />
    public virtual gp.Pnt Focus() {
      try {
        // The focus lies on the symmetry axis, Focal units from the apex in the X direction. With
        // a focal length of 0 it coincides with the apex.
        gp.Pnt _OCas_Dotnet_Return=gp_Parab_Focus_10(handle);
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Returns the location point, i.e. the apex of <me>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Location']/*" />
    public virtual gp.Pnt Location() {
      try {
        // Same point as the origin of Position and of XAxis.
        gp.Pnt _OCas_Dotnet_Return=gp_Parab_Location_11(handle);
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    ///Returns the focal distance = the distance between the focus and the
    /// directrix of <me>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Parameter']/*" />
    public virtual double Parameter() {
      try {
        // Parameter is twice the focal length, because it is the focus-to-directrix distance. For
        // example, Focal 5 gives Parameter 10; use Focal when the apex-to-focus distance is
        // wanted.
        double _OCas_Dotnet_Return=gp_Parab_Parameter_12(handle);
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Returns a non persistent copy of the local coordinates system of <me>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Position']/*" />
    public virtual gp.Ax2 Position() {
      try {
        // Returned by value, so edits to the result must be passed back through SetPosition to
        // take effect.
        gp.Ax2 _OCas_Dotnet_Return=gp_Parab_Position_13(handle);
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// An axis defined by:
    /// . the apex of the parabola as origin, and
    /// . the unitary vector of its local coordinates system as main Direction.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::XAxis']/*" />
    public virtual gp.Ax1 XAxis() {
      try {
        // The direction of this axis points from the apex toward the focus.
        gp.Ax1 _OCas_Dotnet_Return=gp_Parab_XAxis_14(handle);
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// An axis defined by:
    /// . the apex of the parabola as origin, and
    /// . the "YDirection" of its local coordinates system as main Direction.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::YAxis']/*" />
    public virtual gp.Ax1 YAxis() {
      try {
        // This axis is parallel to the directrix and passes through the apex.
        gp.Ax1 _OCas_Dotnet_Return=gp_Parab_YAxis_15(handle);
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Performs the symmetrical transformation of <me>
    /// with respect to the point <P> which is the symmetry
    /// center.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirror']/*" />
    public virtual void Mirror(ref gp.Pnt P) {
      try {
        // Point symmetry reverses the X and Y directions but keeps the focal length.
        gp_Parab_Mirror_16(handle, ref P);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Performs the symmetrical transformation of <me>
    /// with respect to the point <P> which is the symmetry
    /// center and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirrored']/*" />
    public virtual Parab Mirrored(ref gp.Pnt P) {
      try {
        // The native call allocates a new parabola, and OpenCascade.Handle.Create wraps that
        // pointer. The "as" cast yields null rather than throwing if the wrapper is not a
        // gp.Parab, so callers that dereference the result rely on Create returning a Parab here.
        gp.Parab _OCas_Dotnet_Return=OpenCascade.Handle.Create (gp_Parab_Mirrored_17(handle, ref P)) as gp.Parab;
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Performs the symmetrical transformation of <me> with
    /// respect to an axis placement which is the axis of the
    /// symmetry.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirror']/*" />
    public virtual void Mirror(ref gp.Ax1 A1) {
      try {
        // Reflection across the line A1. The focal length is preserved; only the apex and the
        // directions change.
        gp_Parab_Mirror_18(handle, ref A1);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Performs the symmetrical transformation of <me> with
    /// respect to an axis placement which is the axis of the
    /// symmetry and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirrored']/*" />
    public virtual Parab Mirrored(ref gp.Ax1 A1) {
      try {
        // Non-mutating form of the axis reflection; the result is a separate native object.
        gp.Parab _OCas_Dotnet_Return=OpenCascade.Handle.Create (gp_Parab_Mirrored_19(handle, ref A1)) as gp.Parab;
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Performs the symmetrical transformation of <me>
    /// with respect to a plane. The axis placement <A2>
    /// locates the plane of the symmetry (Location, XDirection)
    /// and (Location, YDirection).
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirror']/*" />
    public virtual void Mirror(ref gp.Ax2 A2) {
      try {
        // Reflection across the plane through A2's location spanned by its X and Y directions. A
        // reflection reverses handedness, so the resulting coordinate system has the opposite
        // orientation.
        gp_Parab_Mirror_20(handle, ref A2);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Performs the symmetrical transformation of <me>
    /// with respect to a plane. The axis placement <A2>
    /// locates the plane of the symmetry (Location, XDirection)
    /// and (Location, YDirection) and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Mirrored']/*" />
    public virtual Parab Mirrored(ref gp.Ax2 A2) {
      try {
        // Non-mutating form of the plane reflection; the returned parabola has the reversed
        // orientation described for Mirror.
        gp.Parab _OCas_Dotnet_Return=OpenCascade.Handle.Create (gp_Parab_Mirrored_21(handle, ref A2)) as gp.Parab;
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Rotate <me> through the axis <A1> by <Ang> degree.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Rotate']/*" />
    public virtual void Rotate(ref gp.Ax1 A1, double Ang) {
      try {
        // Ang is passed to the kernel unchanged, with no unit conversion on this side. The
        // rotation is about the line A1, so points on A1 stay fixed.
        gp_Parab_Rotate_22(handle, ref A1, Ang);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Rotate <me> through the axis<A1> by <Ang> degree
    /// and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Rotated']/*" />
    public virtual Parab Rotated(ref gp.Ax1 A1, double Ang) {
      try {
        // Non-mutating counterpart of Rotate. The original keeps its position, and the result is a
        // separate native object.
        gp.Parab _OCas_Dotnet_Return=OpenCascade.Handle.Create (gp_Parab_Rotated_23(handle, ref A1, Ang)) as gp.Parab;
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Scales <me> with a ratio of absolute value <S>.
    /// WARNING: If S is negative the transformation symmetrizes
    /// <me> with respect to the point <P>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Scale']/*" />
    public virtual void Scale(ref gp.Pnt P, double S) {
      try {
        // A negative S also mirrors the parabola through P. For example, S = -2 about P places the
        // apex on the far side of P at twice its distance and doubles the focal length, from 5 to
        // 10. S = 0 collapses the curve, and the kernel may reject it.
        gp_Parab_Scale_24(handle, ref P, S);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Scales <me> with a ratio of absolute value <S> and returns the result.
    /// WARNING: If S is negative the transformation symmetrizes
    /// <me> with respect to the point <P>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Scaled']/*" />
    public virtual Parab Scaled(ref gp.Pnt P, double S) {
      try {
        // Same rules for S as in Scale. The receiver is unchanged, and a new native parabola is
        // wrapped and returned.
        gp.Parab _OCas_Dotnet_Return=OpenCascade.Handle.Create (gp_Parab_Scaled_25(handle, ref P, S)) as gp.Parab;
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Transforms <me> with the transformation <T>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Transform']/*" />
    public virtual void Transform(gp.Trsf T) {
      try {
        gp_Parab_Transform_26(handle, (System.IntPtr)(OpenCascade.Handle)T);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        // The transformation object is passed to native code as its raw pointer, so T must stay
        // reachable and unchanged until this call returns. The parabola then takes whatever
        // mapping T holds, which can include scaling, mirroring and translation together.
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Transforms <me> with the transformation <T > and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Transformed']/*" />
    public virtual Parab Transformed(gp.Trsf T) {
      try {
        // Same conversion of T to its native pointer as in Transform. The result is a new native
        // parabola; this instance and T are both left as they were.
        gp.Parab _OCas_Dotnet_Return=OpenCascade.Handle.Create (gp_Parab_Transformed_27(handle, (System.IntPtr)(OpenCascade.Handle)T)) as gp.Parab;
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Translate <me> by <V> from its current location.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Translate']/*" />
    public virtual void Translate(ref gp.Vec V) {
      try {
        // Moves the apex by V; the directions and the focal length are unchanged.
        gp_Parab_Translate_28(handle, ref V);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Translate <me> by <V> from its current location
    /// and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Translated']/*" />
    public virtual Parab Translated(ref gp.Vec V) {
      try {
        gp.Parab _OCas_Dotnet_Return=OpenCascade.Handle.Create (gp_Parab_Translated_29(handle, ref V)) as gp.Parab;
        // Non-mutating form of the vector translation. A new wrapper is returned, and this
        // instance is unchanged.
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Translates a Parab from the point <P1> to the point
    /// <P2>.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Translate']/*" />
    public virtual void Translate(ref gp.Pnt P1, ref gp.Pnt P2) {
      try {
        // Equivalent to translating by the vector from P1 to P2. For example, P1 (1,0,0) and P2
        // (4,2,0) shift the apex by (3,2,0). Equal points leave the parabola unchanged.
        gp_Parab_Translate_30(handle, ref P1, ref P2);
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }


    ///<summary>
    /// Translates a Parab from the point <P1> to the point
    /// <P2> and returns the result.
    ///</summary>
    ///<include file="gp/Parab.xml" path="doc/doc[@for='Parab::Translated']/*" />
    public virtual Parab Translated(ref gp.Pnt P1, ref gp.Pnt P2) {
      try {
        // Non-mutating form of the point-to-point translation; the receiver stays where it was.
        gp.Parab _OCas_Dotnet_Return=OpenCascade.Handle.Create (gp_Parab_Translated_31(handle, ref P1, ref P2)) as gp.Parab;
        return _OCas_Dotnet_Return;
      }
      catch (SEHException) {
        throw new OpenCascade.Exception ();
      }
      catch (AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }
}
