/*
 * Wraps a native builder object from OCasToDotNet.dll behind a managed class, forwarding each
 * method to one P/Invoke export. The public constructor asks the native library for a new builder
 * and stores the returned pointer in the inherited handle field. Every later call passes that
 * pointer first, then the native pointers of its shape, geometry, mesh and location arguments,
 * each reached by casting the wrapper through OpenCascade.Handle to IntPtr. Doubles, flags and
 * enum values go by value and points by reference. Native failures arriving as SEHException or
 * AccessViolationException are rethrown as OpenCascade.Exception, so callers deal with one
 * exception type.
 */
namespace BRep {
  using System;
  using System.Runtime.InteropServices;
  /// <summary>
  /// The attribute is set on the class and again on each import. Under Code Access Security it lets
  /// these native calls skip the runtime's permission stack walk, so callers are not checked for
  /// unmanaged-code permission on each call.
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class Builder : TopoDS.Builder3D {
    /// <summary>
    /// Without an EntryPoint setting, each import is bound to the export whose name matches the
    /// method name. Renaming any of these externs therefore fails at the first call at run time,
    /// not at compile time. The numeric suffix gives every native variant a unique name, and each
    /// managed overload maps onto exactly one of them.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr BRep_Builder_Create_0();
    /// <summary>
    /// In this import and all that follow, the first IntPtr is the builder's own native pointer.
    /// The rest are the native pointers of the wrapped arguments, in the same order as in the
    /// managed signature.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeFace_1(IntPtr handle, IntPtr F);
    /// <summary>
    /// Tol is sent as a plain double by value. Nothing on the managed side checks its sign or size
    /// before the call.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeFace_2(IntPtr handle, IntPtr F, IntPtr S, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeFace_3(IntPtr handle, IntPtr F, IntPtr S, IntPtr L, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeFace_4(IntPtr handle, IntPtr F, IntPtr T);
    /// <summary>
    /// This import has the same parameter list as MakeFace_3, so only the export name decides which
    /// native routine runs. Swapping the two names would compile and marshal without complaint.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateFace_5(IntPtr handle, IntPtr F, IntPtr S, IntPtr L, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateFace_6(IntPtr handle, IntPtr F, IntPtr T);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateFace_7(IntPtr handle, IntPtr F, double Tol);
    /// <summary>
    /// MarshalAs Bool sends the flag as a 4-byte integer holding 1 or 0. The native side must read
    /// a 4-byte value, or it will read the wrong bytes.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_NaturalRestriction_8(IntPtr handle, IntPtr F, [MarshalAs(UnmanagedType.Bool)] bool N);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeEdge_9(IntPtr handle, IntPtr E);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeEdge_10(IntPtr handle, IntPtr E, IntPtr C, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeEdge_11(IntPtr handle, IntPtr E, IntPtr C, IntPtr L, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeEdge_12(IntPtr handle, IntPtr E, IntPtr P);
    /// <summary>
    /// N and T are two separate pointers in a fixed order, the polygon-on-triangulation first and
    /// the triangulation second. Exchanging them still type-checks here, because both are IntPtr.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeEdge_13(IntPtr handle, IntPtr E, IntPtr N, IntPtr T);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeEdge_14(IntPtr handle, IntPtr E, IntPtr N, IntPtr T, IntPtr L);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_15(IntPtr handle, IntPtr E, IntPtr C, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_16(IntPtr handle, IntPtr E, IntPtr C, IntPtr L, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_17(IntPtr handle, IntPtr E, IntPtr C, IntPtr F, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_18(IntPtr handle, IntPtr E, IntPtr C1, IntPtr C2, IntPtr F, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_19(IntPtr handle, IntPtr E, IntPtr C, IntPtr S, IntPtr L, double Tol);
    /// <summary>
    /// Pf and Pl are marshalled by reference, so the native function receives pointers instead of
    /// values. The managed layout of gp.Pnt2d must match what the native side reads at those
    /// addresses.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_20(IntPtr handle, IntPtr E, IntPtr C, IntPtr S, IntPtr L, double Tol, ref gp.Pnt2d Pf, ref gp.Pnt2d Pl);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_21(IntPtr handle, IntPtr E, IntPtr C1, IntPtr C2, IntPtr S, IntPtr L, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_22(IntPtr handle, IntPtr E, IntPtr C1, IntPtr C2, IntPtr S, IntPtr L, double Tol, ref gp.Pnt2d Pf, ref gp.Pnt2d Pl);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_23(IntPtr handle, IntPtr E, IntPtr P);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_24(IntPtr handle, IntPtr E, IntPtr P, IntPtr L);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_25(IntPtr handle, IntPtr E, IntPtr N, IntPtr T);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_26(IntPtr handle, IntPtr E, IntPtr N, IntPtr T, IntPtr L);
    /// <summary>
    /// N1 and N2 precede T and L here, and the _28 variant below drops only the trailing L. Each
    /// native variant depends on this positional order.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_27(IntPtr handle, IntPtr E, IntPtr N1, IntPtr N2, IntPtr T, IntPtr L);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_28(IntPtr handle, IntPtr E, IntPtr N1, IntPtr N2, IntPtr T);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_29(IntPtr handle, IntPtr E, IntPtr P, IntPtr S);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_30(IntPtr handle, IntPtr E, IntPtr P, IntPtr S, IntPtr T);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_31(IntPtr handle, IntPtr E, IntPtr P1, IntPtr P2, IntPtr S);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_32(IntPtr handle, IntPtr E, IntPtr P1, IntPtr P2, IntPtr S, IntPtr L);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateEdge_33(IntPtr handle, IntPtr E, double Tol);
    /// <summary>
    /// MarshalAs I4 sends the GeomAbs.Shape value as its 32-bit integer. The managed enum members
    /// must therefore keep the same numbers as the native enumeration they stand for.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_Continuity_34(IntPtr handle, IntPtr E, IntPtr F1, IntPtr F2, [MarshalAs(UnmanagedType.I4)] GeomAbs.Shape C);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_Continuity_35(IntPtr handle, IntPtr E, IntPtr S1, IntPtr S2, IntPtr L1, IntPtr L2, [MarshalAs(UnmanagedType.I4)] GeomAbs.Shape C);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_SameParameter_36(IntPtr handle, IntPtr E, [MarshalAs(UnmanagedType.Bool)] bool S);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_SameRange_37(IntPtr handle, IntPtr E, [MarshalAs(UnmanagedType.Bool)] bool S);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_Degenerated_38(IntPtr handle, IntPtr E, [MarshalAs(UnmanagedType.Bool)] bool D);
    /// <summary>
    /// First and Last go through unchanged. Nothing here orders them or checks that First is below
    /// Last.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_Range_39(IntPtr handle, IntPtr E, double First, double Last, [MarshalAs(UnmanagedType.Bool)] bool Only3d);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_Range_40(IntPtr handle, IntPtr E, IntPtr S, IntPtr L, double First, double Last);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_Range_41(IntPtr handle, IntPtr E, IntPtr F, double First, double Last);
    /// <summary>
    /// The two edge pointers are sent with Ein first and Eout second. Reversing the managed
    /// arguments reverses them on the native side too.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_Transfert_42(IntPtr handle, IntPtr Ein, IntPtr Eout);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeVertex_43(IntPtr handle, IntPtr V);
    /// <summary>
    /// P is passed by reference, so the native side gets a pointer to a gp.Pnt rather than three
    /// coordinates by value.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_MakeVertex_44(IntPtr handle, IntPtr V, ref gp.Pnt P, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateVertex_45(IntPtr handle, IntPtr V, ref gp.Pnt P, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateVertex_46(IntPtr handle, IntPtr V, double P, IntPtr E, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateVertex_47(IntPtr handle, IntPtr V, double P, IntPtr E, IntPtr F, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateVertex_48(IntPtr handle, IntPtr V, double P, IntPtr E, IntPtr S, IntPtr L, double Tol);
    /// <summary>
    /// Here the vertex pointer is named Ve, and V is a plain double sent right after U. This
    /// differs from the neighbouring imports, where V is the vertex.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateVertex_49(IntPtr handle, IntPtr Ve, double U, double V, IntPtr F, double Tol);
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_UpdateVertex_50(IntPtr handle, IntPtr V, double Tol);
    /// <summary>
    /// This variant sends four pointers in the order Ein, Eout, Vin, Vout: two edges followed by
    /// two vertices.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void BRep_Builder_Transfert_51(IntPtr handle, IntPtr Ein, IntPtr Eout, IntPtr Vin, IntPtr Vout);
    /// <summary>
    /// Adopts an existing native pointer without calling the create export, and is reachable only
    /// from inside this assembly. h is handed to the base as given, with no check for zero.
    /// </summary>
    internal Builder(IntPtr h) : base(h) {
    }
    /// <summary>
    /// Passes IntPtr.Zero to the base because the native object does not exist yet; the real
    /// pointer is stored only after BRep_Builder_Create_0 returns. If creation fails, the
    /// translated exception leaves the constructor, so the caller never receives the object.
    /// </summary>
    public Builder() : base(IntPtr.Zero) {
      try {
        handle = BRep_Builder_Create_0();
      } catch (SEHException) {
        // An SEHException stands for a native failure the runtime could not map to a more specific
        // managed type. It is replaced by a message-less OpenCascade.Exception, so handlers above
        // this class never see the SEHException itself.
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        // An access violation gets its own message, which lets callers tell a memory fault inside
        // the native code apart from other native failures.
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Sends only the face pointer. The native call gets whatever pointer F's handle currently
    /// holds, and nothing here checks that pointer for zero.
    /// </summary>
    public virtual void MakeFace(TopoDS.Face F) {
      try {
        // The double cast first converts the wrapper to OpenCascade.Handle and then takes its
        // IntPtr. The same pattern is used for every object argument in this class.
        BRep_Builder_MakeFace_1(handle, (IntPtr)(OpenCascade.Handle)F);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the face, the surface and the tolerance in that order, with no location.
    /// </summary>
    public virtual void MakeFace(TopoDS.Face F, Geom.Surface S, double Tol) {
      try {
        BRep_Builder_MakeFace_2(handle, (IntPtr)(OpenCascade.Handle)F, (IntPtr)(OpenCascade.Handle)S, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Works like the overload above but also sends the location pointer, so the native call
    /// receives face, surface, location and tolerance.
    /// </summary>
    public virtual void MakeFace(TopoDS.Face F, Geom.Surface S, TopLoc.Location L, double Tol) {
      try {
        BRep_Builder_MakeFace_3(handle, (IntPtr)(OpenCascade.Handle)F, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the face and a triangulation pointer, with no tolerance argument.
    /// </summary>
    public virtual void MakeFace(TopoDS.Face F, Poly.Triangulation T) {
      try {
        BRep_Builder_MakeFace_4(handle, (IntPtr)(OpenCascade.Handle)F, (IntPtr)(OpenCascade.Handle)T);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// UpdateFace has no overload that takes a surface without a location. Callers with no
    /// placement to apply must still pass a TopLoc.Location.
    /// </summary>
    public virtual void UpdateFace(TopoDS.Face F, Geom.Surface S, TopLoc.Location L, double Tol) {
      try {
        BRep_Builder_UpdateFace_5(handle, (IntPtr)(OpenCascade.Handle)F, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends only the face and triangulation pointers, mirroring the triangulation form of
    /// MakeFace.
    /// </summary>
    public virtual void UpdateFace(TopoDS.Face F, Poly.Triangulation T) {
      try {
        BRep_Builder_UpdateFace_6(handle, (IntPtr)(OpenCascade.Handle)F, (IntPtr)(OpenCascade.Handle)T);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends just the face and a tolerance, with no geometry pointer.
    /// </summary>
    public virtual void UpdateFace(TopoDS.Face F, double Tol) {
      try {
        BRep_Builder_UpdateFace_7(handle, (IntPtr)(OpenCascade.Handle)F, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// N is sent as a 4-byte boolean. Passing true or false selects between the two native states,
    /// and no other value can arrive.
    /// </summary>
    public virtual void NaturalRestriction(TopoDS.Face F, bool N) {
      try {
        BRep_Builder_NaturalRestriction_8(handle, (IntPtr)(OpenCascade.Handle)F, N);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends only the edge pointer, like the single-argument MakeFace. Nothing here checks that
    /// pointer for zero.
    /// </summary>
    public virtual void MakeEdge(TopoDS.Edge E) {
      try {
        BRep_Builder_MakeEdge_9(handle, (IntPtr)(OpenCascade.Handle)E);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the edge, the 3D curve and the tolerance. The curve is a Geom.Curve, unlike the
    /// Geom2d.Curve taken by several UpdateEdge overloads below.
    /// </summary>
    public virtual void MakeEdge(TopoDS.Edge E, Geom.Curve C, double Tol) {
      try {
        BRep_Builder_MakeEdge_10(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Adds a location pointer between the curve and the tolerance, in the same layout as the
    /// located MakeFace.
    /// </summary>
    public virtual void MakeEdge(TopoDS.Edge E, Geom.Curve C, TopLoc.Location L, double Tol) {
      try {
        BRep_Builder_MakeEdge_11(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, (IntPtr)(OpenCascade.Handle)L, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the edge and a Poly.Polygon3D pointer, with no tolerance argument.
    /// </summary>
    public virtual void MakeEdge(TopoDS.Edge E, Poly.Polygon3D P) {
      try {
        BRep_Builder_MakeEdge_12(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The polygon-on-triangulation N goes before its triangulation T, matching the import's
    /// argument slots.
    /// </summary>
    public virtual void MakeEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N, Poly.Triangulation T) {
      try {
        BRep_Builder_MakeEdge_13(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N, (IntPtr)(OpenCascade.Handle)T);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the same pointers as the overload above, followed by the location pointer.
    /// </summary>
    public virtual void MakeEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N, Poly.Triangulation T, TopLoc.Location L) {
      try {
        BRep_Builder_MakeEdge_14(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N, (IntPtr)(OpenCascade.Handle)T, (IntPtr)(OpenCascade.Handle)L);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// This first UpdateEdge form takes a 3D curve and a tolerance, matching the arguments of the
    /// MakeEdge counterpart.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Geom.Curve C, double Tol) {
      try {
        BRep_Builder_UpdateEdge_15(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the same pointers as the overload above, with the location pointer placed before the
    /// tolerance.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Geom.Curve C, TopLoc.Location L, double Tol) {
      try {
        BRep_Builder_UpdateEdge_16(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, (IntPtr)(OpenCascade.Handle)L, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Takes a Geom2d.Curve and a face. The native call receives edge, 2D curve, face and tolerance
    /// in that order.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C, TopoDS.Face F, double Tol) {
      try {
        BRep_Builder_UpdateEdge_17(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, (IntPtr)(OpenCascade.Handle)F, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the two 2D curves in the order C1 then C2, and that order is passed through unchanged.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C1, Geom2d.Curve C2, TopoDS.Face F, double Tol) {
      try {
        BRep_Builder_UpdateEdge_18(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C1, (IntPtr)(OpenCascade.Handle)C2, (IntPtr)(OpenCascade.Handle)F, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Takes a surface and a location instead of a face, with the tolerance still last.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C, Geom.Surface S, TopLoc.Location L, double Tol) {
      try {
        BRep_Builder_UpdateEdge_19(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Pf and Pl are ref parameters, so callers must supply assignable gp.Pnt2d variables.
    /// Properties and readonly fields cannot be passed directly.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C, Geom.Surface S, TopLoc.Location L, double Tol, ref gp.Pnt2d Pf, ref gp.Pnt2d Pl) {
      try {
        BRep_Builder_UpdateEdge_20(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol, ref Pf, ref Pl);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Works like the single-curve surface form but sends C1 and C2 together before the surface and
    /// location.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C1, Geom2d.Curve C2, Geom.Surface S, TopLoc.Location L, double Tol) {
      try {
        BRep_Builder_UpdateEdge_21(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C1, (IntPtr)(OpenCascade.Handle)C2, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Combines the two-curve surface form with the Pf and Pl reference points, which are appended
    /// after the tolerance.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Geom2d.Curve C1, Geom2d.Curve C2, Geom.Surface S, TopLoc.Location L, double Tol, ref gp.Pnt2d Pf, ref gp.Pnt2d Pl) {
      try {
        BRep_Builder_UpdateEdge_22(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)C1, (IntPtr)(OpenCascade.Handle)C2, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol, ref Pf, ref Pl);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the edge and a 3D polygon, with no location and no tolerance.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon3D P) {
      try {
        BRep_Builder_UpdateEdge_23(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the same pointers as the overload above, followed by the location.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon3D P, TopLoc.Location L) {
      try {
        BRep_Builder_UpdateEdge_24(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P, (IntPtr)(OpenCascade.Handle)L);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the edge, the polygon-on-triangulation N and the triangulation T.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N, Poly.Triangulation T) {
      try {
        BRep_Builder_UpdateEdge_25(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N, (IntPtr)(OpenCascade.Handle)T);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the same pointers as the overload above, followed by the location.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N, Poly.Triangulation T, TopLoc.Location L) {
      try {
        BRep_Builder_UpdateEdge_26(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N, (IntPtr)(OpenCascade.Handle)T, (IntPtr)(OpenCascade.Handle)L);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends two polygons on one triangulation, then the location. N1 and N2 keep their positions
    /// through the call.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N1, Poly.PolygonOnTriangulation N2, Poly.Triangulation T, TopLoc.Location L) {
      try {
        BRep_Builder_UpdateEdge_27(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N1, (IntPtr)(OpenCascade.Handle)N2, (IntPtr)(OpenCascade.Handle)T, (IntPtr)(OpenCascade.Handle)L);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The same as the overload above but without a location, and it maps to a different export.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Poly.PolygonOnTriangulation N1, Poly.PolygonOnTriangulation N2, Poly.Triangulation T) {
      try {
        BRep_Builder_UpdateEdge_28(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)N1, (IntPtr)(OpenCascade.Handle)N2, (IntPtr)(OpenCascade.Handle)T);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// In this overload S is a TopoDS.Face, not a surface. It occupies the third pointer slot of
    /// its import.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon2D P, TopoDS.Face S) {
      try {
        BRep_Builder_UpdateEdge_29(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P, (IntPtr)(OpenCascade.Handle)S);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Here T is a TopLoc.Location, not a triangulation, and S is a Geom.Surface. The native call
    /// receives edge, polygon, surface and location in that order.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon2D P, Geom.Surface S, TopLoc.Location T) {
      try {
        BRep_Builder_UpdateEdge_30(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)T);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends two 2D polygons followed by the face S, in the order P1 then P2.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon2D P1, Poly.Polygon2D P2, TopoDS.Face S) {
      try {
        BRep_Builder_UpdateEdge_31(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P1, (IntPtr)(OpenCascade.Handle)P2, (IntPtr)(OpenCascade.Handle)S);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Works like the overload above but with a surface and a location in place of the face.
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, Poly.Polygon2D P1, Poly.Polygon2D P2, Geom.Surface S, TopLoc.Location L) {
      try {
        BRep_Builder_UpdateEdge_32(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)P1, (IntPtr)(OpenCascade.Handle)P2, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends only the edge and a tolerance. It is the edge counterpart of UpdateFace(F, Tol).
    /// </summary>
    public virtual void UpdateEdge(TopoDS.Edge E, double Tol) {
      try {
        BRep_Builder_UpdateEdge_33(handle, (IntPtr)(OpenCascade.Handle)E, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the edge, then F1 and F2 in order, then C as a 32-bit integer.
    /// </summary>
    public virtual void Continuity(TopoDS.Edge E, TopoDS.Face F1, TopoDS.Face F2, GeomAbs.Shape C) {
      try {
        BRep_Builder_Continuity_34(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)F1, (IntPtr)(OpenCascade.Handle)F2, C);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Gives surfaces and locations in place of faces, ordered S1, S2, L1, L2. Each location is
    /// therefore not placed next to its surface in the argument list.
    /// </summary>
    public virtual void Continuity(TopoDS.Edge E, Geom.Surface S1, Geom.Surface S2, TopLoc.Location L1, TopLoc.Location L2, GeomAbs.Shape C) {
      try {
        BRep_Builder_Continuity_35(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)S1, (IntPtr)(OpenCascade.Handle)S2, (IntPtr)(OpenCascade.Handle)L1, (IntPtr)(OpenCascade.Handle)L2, C);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// S is sent as a 4-byte boolean flag on the edge. The same marshalling is used by SameRange
    /// and Degenerated below.
    /// </summary>
    public virtual void SameParameter(TopoDS.Edge E, bool S) {
      try {
        BRep_Builder_SameParameter_36(handle, (IntPtr)(OpenCascade.Handle)E, S);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends the edge and a boolean flag, marshalled like SameParameter above.
    /// </summary>
    public virtual void SameRange(TopoDS.Edge E, bool S) {
      try {
        BRep_Builder_SameRange_37(handle, (IntPtr)(OpenCascade.Handle)E, S);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// D is sent as a 4-byte boolean. As with the other flag setters, nothing is returned to report
    /// the result.
    /// </summary>
    public virtual void Degenerated(TopoDS.Edge E, bool D) {
      try {
        BRep_Builder_Degenerated_38(handle, (IntPtr)(OpenCascade.Handle)E, D);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Only3d is the only boolean among the three Range overloads. The other two Range forms take a
    /// surface with a location, or a face.
    /// </summary>
    public virtual void Range(TopoDS.Edge E, double First, double Last, bool Only3d) {
      try {
        BRep_Builder_Range_39(handle, (IntPtr)(OpenCascade.Handle)E, First, Last, Only3d);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// The surface and location come before First and Last here, which is a different order from
    /// the face form below.
    /// </summary>
    public virtual void Range(TopoDS.Edge E, Geom.Surface S, TopLoc.Location L, double First, double Last) {
      try {
        BRep_Builder_Range_40(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, First, Last);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends edge, face, First and Last. As in the other Range forms, the two bounds pass through
    /// without any check.
    /// </summary>
    public virtual void Range(TopoDS.Edge E, TopoDS.Face F, double First, double Last) {
      try {
        BRep_Builder_Range_41(handle, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)F, First, Last);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends two edge pointers, Ein then Eout, with no vertices; the four-argument form appears at
    /// the end of the class.
    /// </summary>
    public virtual void Transfert(TopoDS.Edge Ein, TopoDS.Edge Eout) {
      try {
        BRep_Builder_Transfert_42(handle, (IntPtr)(OpenCascade.Handle)Ein, (IntPtr)(OpenCascade.Handle)Eout);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends only the vertex pointer, the vertex counterpart of MakeEdge(E) and MakeFace(F).
    /// </summary>
    public virtual void MakeVertex(TopoDS.Vertex V) {
      try {
        BRep_Builder_MakeVertex_43(handle, (IntPtr)(OpenCascade.Handle)V);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// P is a ref parameter, so callers must pass a gp.Pnt variable rather than a property value.
    /// </summary>
    public virtual void MakeVertex(TopoDS.Vertex V, ref gp.Pnt P, double Tol) {
      try {
        BRep_Builder_MakeVertex_44(handle, (IntPtr)(OpenCascade.Handle)V, ref P, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Has the same parameter list as the MakeVertex overload above but maps to a different export.
    /// </summary>
    public virtual void UpdateVertex(TopoDS.Vertex V, ref gp.Pnt P, double Tol) {
      try {
        BRep_Builder_UpdateVertex_45(handle, (IntPtr)(OpenCascade.Handle)V, ref P, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Here P is a double, not a point. It is sent together with the edge E and the tolerance.
    /// </summary>
    public virtual void UpdateVertex(TopoDS.Vertex V, double P, TopoDS.Edge E, double Tol) {
      try {
        BRep_Builder_UpdateVertex_46(handle, (IntPtr)(OpenCascade.Handle)V, P, (IntPtr)(OpenCascade.Handle)E, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Adds the face F after the edge, while keeping the double P before them.
    /// </summary>
    public virtual void UpdateVertex(TopoDS.Vertex V, double P, TopoDS.Edge E, TopoDS.Face F, double Tol) {
      try {
        BRep_Builder_UpdateVertex_47(handle, (IntPtr)(OpenCascade.Handle)V, P, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)F, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Takes a surface and a location in place of the face, with the tolerance last.
    /// </summary>
    public virtual void UpdateVertex(TopoDS.Vertex V, double P, TopoDS.Edge E, Geom.Surface S, TopLoc.Location L, double Tol) {
      try {
        BRep_Builder_UpdateVertex_48(handle, (IntPtr)(OpenCascade.Handle)V, P, (IntPtr)(OpenCascade.Handle)E, (IntPtr)(OpenCascade.Handle)S, (IntPtr)(OpenCascade.Handle)L, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Ve is the vertex and V is a double, sent after U and before the face.
    /// </summary>
    public virtual void UpdateVertex(TopoDS.Vertex Ve, double U, double V, TopoDS.Face F, double Tol) {
      try {
        BRep_Builder_UpdateVertex_49(handle, (IntPtr)(OpenCascade.Handle)Ve, U, V, (IntPtr)(OpenCascade.Handle)F, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends only the vertex and a tolerance, the vertex counterpart of UpdateEdge(E, Tol).
    /// </summary>
    public virtual void UpdateVertex(TopoDS.Vertex V, double Tol) {
      try {
        BRep_Builder_UpdateVertex_50(handle, (IntPtr)(OpenCascade.Handle)V, Tol);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Sends both edges and then both vertices to the native call, in the order Ein, Eout, Vin,
    /// Vout.
    /// </summary>
    public virtual void Transfert(TopoDS.Edge Ein, TopoDS.Edge Eout, TopoDS.Vertex Vin, TopoDS.Vertex Vout) {
      try {
        BRep_Builder_Transfert_51(handle, (IntPtr)(OpenCascade.Handle)Ein, (IntPtr)(OpenCascade.Handle)Eout, (IntPtr)(OpenCascade.Handle)Vin, (IntPtr)(OpenCascade.Handle)Vout);
      } catch (SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }

  }
}
