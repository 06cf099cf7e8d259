/*
 * Exposes a set of OpenCascade topology utilities to .NET by forwarding each call to a native
 * export in OCasToDotNet.dll. Each public method turns its managed shape, box, map or builder
 * arguments into raw pointers through OpenCascade.Handle, calls the matching private extern, and
 * passes back any native result as out doubles, as a bool, or wrapped in a new managed object by
 * OpenCascade.Handle.Create. The class keeps no state of its own, so the methods can be called in
 * any order. Structured exceptions and access violations raised during a native call are rethrown
 * as OpenCascade.Exception, so callers only need to catch that one type.
 */
namespace BRepTools {
  /// <summary>
  /// Under .NET Framework this attribute drops the per-call security stack walk for unmanaged code,
  /// which matters here because every public method makes exactly one native call.
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class General {
    /// <summary>
    /// The entry point name is taken from the method name, so each extern must keep the exact
    /// exported name. The numeric suffix is what tells the overloads apart on the native side,
    /// because plain C exports cannot be overloaded. No CallingConvention is given, so the
    /// DllImport default applies and the native exports must match it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_UVBounds_0(System.IntPtr F, out double UMin, out double UMax, out double VMin, out double VMax);
    /// <summary>
    /// Same shape as the face-only bounds call, with the wire handle added between the face and the
    /// four out doubles.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_UVBounds_1(System.IntPtr F, System.IntPtr W, out double UMin, out double UMax, out double VMin, out double VMax);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_UVBounds_2(System.IntPtr F, System.IntPtr E, out double UMin, out double UMax, out double VMin, out double VMax);
    /// <summary>
    /// Returns nothing, so the Bnd.Box2d handle B is the only argument through which a result can
    /// come back to the caller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_AddUVBounds_3(System.IntPtr F, System.IntPtr B);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_AddUVBounds_4(System.IntPtr F, System.IntPtr W, System.IntPtr B);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_AddUVBounds_5(System.IntPtr F, System.IntPtr E, System.IntPtr B);
    /// <summary>
    /// Each Update extern takes a single pointer, so the signatures alone cannot say which shape
    /// type is expected. Only the public overloads below fix which managed type reaches which
    /// suffix, for example the Shell overload calls _10 and the Solid overload calls _11, even
    /// though both externs name their parameter S.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_Update_6(System.IntPtr V);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_Update_7(System.IntPtr E);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_Update_8(System.IntPtr W);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_Update_9(System.IntPtr F);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_Update_10(System.IntPtr S);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_Update_11(System.IntPtr S);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_Update_12(System.IntPtr C);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_Update_13(System.IntPtr C);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_Update_14(System.IntPtr S);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_UpdateFaceUVPoints_15(System.IntPtr F);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_Clean_16(System.IntPtr S);
    /// <summary>
    /// A bool return uses the default P/Invoke rule of a 4-byte BOOL, so the native side must
    /// return an int-sized value and any nonzero value reads as true.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static bool BRepTools_Triangulation_17(System.IntPtr S, double deflec);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static bool BRepTools_Compare_18(System.IntPtr V1, System.IntPtr V2);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static bool BRepTools_Compare_19(System.IntPtr E1, System.IntPtr E2);
    /// <summary>
    /// Returns a raw pointer rather than a managed object; the public wrapper below is responsible
    /// for wrapping it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static System.IntPtr BRepTools_OuterWire_20(System.IntPtr F);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static System.IntPtr BRepTools_OuterShell_21(System.IntPtr S);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static void BRepTools_Map3DEdges_22(System.IntPtr S, System.IntPtr M);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static bool BRepTools_IsReallyClosed_23(System.IntPtr E, System.IntPtr F);
    /// <summary>
    /// File is marshalled as a null-terminated ANSI string, so only characters representable in the
    /// system ANSI code page reach the native side unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static bool BRepTools_Write_27(System.IntPtr Sh, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string File);
    [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    extern static bool BRepTools_Read_28(System.IntPtr Sh, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string File, System.IntPtr B);
    /// <summary>
    /// The four bounds are filled by the native call through the out parameters. If the call
    /// throws, the method never returns normally and the caller never sees those values.
    /// </summary>
    public static void UVBounds(TopoDS.Face F, out double UMin, out double UMax, out double VMin, out double VMax) {
      // Every public method uses this same try block, so a failure inside the native call surfaces
      // as OpenCascade.Exception rather than as a raw interop exception.
      try {
        // Two explicit conversions run in sequence: the face is first cast to OpenCascade.Handle,
        // then Handle's conversion to IntPtr yields the pointer the extern expects.
        BRepTools_UVBounds_0((System.IntPtr)(OpenCascade.Handle)F, out UMin, out UMax, out VMin, out VMax);
      } catch (System.Runtime.InteropServices.SEHException) {
        // A structured exception raised in native code arrives as SEHException. It is replaced by
        // a bare OpenCascade.Exception, and the caught exception is not attached to it.
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        // Access violations get a fixed message, so callers can tell them apart from other native
        // failures only by the message text.
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Same as the face-only overload but routes to the _1 export with the wire pointer as the
    /// second argument.
    /// </summary>
    public static void UVBounds(TopoDS.Face F, TopoDS.Wire W, out double UMin, out double UMax, out double VMin, out double VMax) {
      try {
        BRepTools_UVBounds_1((System.IntPtr)(OpenCascade.Handle)F, (System.IntPtr)(OpenCascade.Handle)W, out UMin, out UMax, out VMin, out VMax);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Routes to the _2 export, with the edge pointer taking the place of the wire.
    /// </summary>
    public static void UVBounds(TopoDS.Face F, TopoDS.Edge E, out double UMin, out double UMax, out double VMin, out double VMax) {
      try {
        BRepTools_UVBounds_2((System.IntPtr)(OpenCascade.Handle)F, (System.IntPtr)(OpenCascade.Handle)E, out UMin, out UMax, out VMin, out VMax);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// B is passed by its handle rather than returned, so the caller must create the box before the
    /// call and read it afterwards.
    /// </summary>
    public static void AddUVBounds(TopoDS.Face F, Bnd.Box2d B) {
      try {
        BRepTools_AddUVBounds_3((System.IntPtr)(OpenCascade.Handle)F, (System.IntPtr)(OpenCascade.Handle)B);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Wire variant of AddUVBounds, routed to the _4 export with the wire between the face and the
    /// box.
    /// </summary>
    public static void AddUVBounds(TopoDS.Face F, TopoDS.Wire W, Bnd.Box2d B) {
      try {
        BRepTools_AddUVBounds_4((System.IntPtr)(OpenCascade.Handle)F, (System.IntPtr)(OpenCascade.Handle)W, (System.IntPtr)(OpenCascade.Handle)B);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Edge variant of AddUVBounds, routed to the _5 export.
    /// </summary>
    public static void AddUVBounds(TopoDS.Face F, TopoDS.Edge E, Bnd.Box2d B) {
      try {
        BRepTools_AddUVBounds_5((System.IntPtr)(OpenCascade.Handle)F, (System.IntPtr)(OpenCascade.Handle)E, (System.IntPtr)(OpenCascade.Handle)B);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The Update overloads differ only in the managed type they accept; overload resolution at
    /// compile time picks the export suffix, here _6 for a vertex.
    /// </summary>
    public static void Update(TopoDS.Vertex V) {
      try {
        BRepTools_Update_6((System.IntPtr)(OpenCascade.Handle)V);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    public static void Update(TopoDS.Edge E) {
      try {
        BRepTools_Update_7((System.IntPtr)(OpenCascade.Handle)E);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    public static void Update(TopoDS.Wire W) {
      try {
        BRepTools_Update_8((System.IntPtr)(OpenCascade.Handle)W);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    public static void Update(TopoDS.Face F) {
      try {
        BRepTools_Update_9((System.IntPtr)(OpenCascade.Handle)F);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// A TopoDS.Shell argument goes to _10.
    /// </summary>
    public static void Update(TopoDS.Shell S) {
      try {
        BRepTools_Update_10((System.IntPtr)(OpenCascade.Handle)S);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// A TopoDS.Solid argument goes to _11.
    /// </summary>
    public static void Update(TopoDS.Solid S) {
      try {
        BRepTools_Update_11((System.IntPtr)(OpenCascade.Handle)S);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// CompSolid and Compound map to _12 and _13 respectively.
    /// </summary>
    public static void Update(TopoDS.CompSolid C) {
      try {
        BRepTools_Update_12((System.IntPtr)(OpenCascade.Handle)C);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    public static void Update(TopoDS.Compound C) {
      try {
        BRepTools_Update_13((System.IntPtr)(OpenCascade.Handle)C);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Overload resolution uses the static type, so a value held in a TopoDS.Shape variable always
    /// reaches _14 even if it is a face or a solid at run time.
    /// </summary>
    public static void Update(TopoDS.Shape S) {
      try {
        BRepTools_Update_14((System.IntPtr)(OpenCascade.Handle)S);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Single-argument call on a face, routed to the _15 export.
    /// </summary>
    public static void UpdateFaceUVPoints(TopoDS.Face F) {
      try {
        BRepTools_UpdateFaceUVPoints_15((System.IntPtr)(OpenCascade.Handle)F);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Takes the most general shape type, so any shape can be passed, and it is routed to the _16
    /// export.
    /// </summary>
    public static void Clean(TopoDS.Shape S) {
      try {
        BRepTools_Clean_16((System.IntPtr)(OpenCascade.Handle)S);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// deflec is forwarded unchanged, with no check on the managed side, so a zero or negative
    /// value reaches the native call as given.
    /// </summary>
    public static bool Triangulation(TopoDS.Shape S, double deflec) {
      try {
        bool ReturnValue = BRepTools_Triangulation_17((System.IntPtr)(OpenCascade.Handle)S, deflec);
        return ReturnValue;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The bool comes straight from the native export; the managed side adds no comparison of its
    /// own.
    /// </summary>
    public static bool Compare(TopoDS.Vertex V1, TopoDS.Vertex V2) {
      try {
        bool ReturnValue = BRepTools_Compare_18((System.IntPtr)(OpenCascade.Handle)V1, (System.IntPtr)(OpenCascade.Handle)V2);
        return ReturnValue;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Edge variant of Compare, routed to the _19 export.
    /// </summary>
    public static bool Compare(TopoDS.Edge E1, TopoDS.Edge E2) {
      try {
        bool ReturnValue = BRepTools_Compare_19((System.IntPtr)(OpenCascade.Handle)E1, (System.IntPtr)(OpenCascade.Handle)E2);
        return ReturnValue;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Handle.Create wraps the returned pointer, and the `as` cast turns any result that is not a
    /// TopoDS.Wire into null instead of throwing, so callers should check for null.
    /// </summary>
    public static TopoDS.Wire OuterWire(TopoDS.Face F) {
      try {
        TopoDS.Wire ReturnValue = OpenCascade.Handle.Create(BRepTools_OuterWire_20((System.IntPtr)(OpenCascade.Handle)F)) as TopoDS.Wire;
        return ReturnValue;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Same pattern as OuterWire: a result that is not a TopoDS.Shell comes back as null rather
    /// than as an exception.
    /// </summary>
    public static TopoDS.Shell OuterShell(TopoDS.Solid S) {
      try {
        TopoDS.Shell ReturnValue = OpenCascade.Handle.Create(BRepTools_OuterShell_21((System.IntPtr)(OpenCascade.Handle)S)) as TopoDS.Shell;
        return ReturnValue;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// M is passed by its handle and nothing is returned, so the caller must supply an existing map
    /// and read it after the call.
    /// </summary>
    public static void Map3DEdges(TopoDS.Shape S, TopTools.IndexedMapOfShape M) {
      try {
        BRepTools_Map3DEdges_22((System.IntPtr)(OpenCascade.Handle)S, (System.IntPtr)(OpenCascade.Handle)M);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The edge comes first and the face second, matching the order of the extern's parameters.
    /// </summary>
    public static bool IsReallyClosed(TopoDS.Edge E, TopoDS.Face F) {
      try {
        bool ReturnValue = BRepTools_IsReallyClosed_23((System.IntPtr)(OpenCascade.Handle)E, (System.IntPtr)(OpenCascade.Handle)F);
        return ReturnValue;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// A null File is marshalled as a null pointer. The returned bool is the only success signal,
    /// because native failures that raise no exception still return normally.
    /// </summary>
    public static bool Write(TopoDS.Shape Sh, string File) {
      try {
        bool ReturnValue = BRepTools_Write_27((System.IntPtr)(OpenCascade.Handle)Sh, File);
        return ReturnValue;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The shape, file name and builder are all passed in, and only a bool comes back, so any shape
    /// that is read must reach the caller through the Sh and B objects supplied to the call.
    /// </summary>
    public static bool Read(TopoDS.Shape Sh, string File, BRep.Builder B) {
      try {
        bool ReturnValue = BRepTools_Read_28((System.IntPtr)(OpenCascade.Handle)Sh, File, (System.IntPtr)(OpenCascade.Handle)B);
        return ReturnValue;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
