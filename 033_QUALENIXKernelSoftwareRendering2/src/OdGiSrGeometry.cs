/*
 * Wraps a native software-rendering geometry object for managed code and lets managed subclasses
 * override its geometry callbacks, such as polylines, circles, text, images and shells. Calls flow
 * both ways. The public methods copy managed arguments to native memory and call native entry
 * points. The private callback methods receive raw native pointers, wrap them as non-owning
 * managed objects and dispatch to the virtual managed methods. The default constructor creates the
 * native object, and SwigDirectorConnect then uses reflection to hand native code a delegate only
 * for overloads a subclass overrides. Native errors are stored as pending and rethrown after each
 * call.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from the managed OdGiGeometrySimplifier wrapper. The base keeps a handle built from the
/// upcast pointer, while swigCPtr keeps the pointer typed as this class, and both refer to the same
/// native object.
/// </summary>
public class OdGiSrGeometry : QUALENIX.Kernel.TD_RootIntegrated.OdGiGeometrySimplifier {
  /// <summary>
  /// Native pointer for this object, paired with its managed wrapper. The constructor sets it once
  /// and every native call in the class passes it as the first argument. Dispose replaces it with a
  /// zero handle, after which native calls would receive a null pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// Wraps an existing native pointer without creating anything. cMemoryOwn says whether this
  /// wrapper must delete the native object: the default constructor passes true. The pointer is
  /// upcast for the base constructor, and the unconverted pointer is kept here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGiSrGeometry(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable and cannot be
    // finalized while a platform invoke call that takes the handle is still running.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls for a wrapper that may be null. This lets a caller
  /// with an optional OdGiSrGeometry pass null, and native code then receives a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdGiSrGeometry obj) {
    // A null wrapper maps to a HandleRef holding no wrapper and IntPtr.Zero, never to an
    // exception.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The first call with a live handle deletes the native
  /// object if this wrapper owns it, then zeroes the handle. Later calls find the zero handle and
  /// go straight to the base class. The base Dispose runs on every call, whether or not the native
  /// part did anything.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls, so two threads cannot both see
    // a nonzero handle and both delete the same native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn belongs to the base wrapper. Only an owning wrapper deletes. A wrapper made
        // with cMemoryOwn false just drops its pointer and leaves the native object alive.
        if(swigCMemOwn) {
          // The flag is cleared before the delete call. If Dispose is entered again on the same
          // thread during the native delete, it then finds nothing to delete and issues no second
          // delete for the pointer.
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdGiSrGeometry(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block. Non-owning wrappers reach
        // this line too, so they also stop referring to the native object.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and after the handle is cleared, so the base wrapper handles its own
      // pointer only after this class has finished with the native object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Signatures of the native callbacks, one per overridable overload. They are numbered in the
  /// same order as the delegate fields, the type lists and the connect arguments, so index n in
  /// each list belongs together. Objects arrive as raw IntPtr values, and scalars such as uint,
  /// int, double and bool arrive by value. Parameters named numPoints or nPts carry a pointer to a
  /// point array, not a count, except in number 40, which takes an int.
  /// </summary>
  public delegate void SwigDelegateOdGiSrGeometry_0(IntPtr polyline, IntPtr pXfm, uint fromIndex, uint numSegs);
  public delegate void SwigDelegateOdGiSrGeometry_1(IntPtr numPoints, IntPtr pNormal, IntPtr pExtrusion, IntPtr baseSubEntMarker);
  public delegate void SwigDelegateOdGiSrGeometry_2(IntPtr numPoints, IntPtr pColors, IntPtr pNormal, IntPtr pExtrusion, IntPtr baseSubEntMarker);
  public delegate void SwigDelegateOdGiSrGeometry_3(IntPtr numPoints, IntPtr pColors, IntPtr pNormal, IntPtr pExtrusion);
  public delegate void SwigDelegateOdGiSrGeometry_4(IntPtr numPoints, IntPtr pColors, IntPtr pNormal);
  public delegate void SwigDelegateOdGiSrGeometry_5(IntPtr numPoints, IntPtr pColors);
  public delegate void SwigDelegateOdGiSrGeometry_6(IntPtr numPoints, IntPtr pNormal, IntPtr pExtrusion);
  public delegate void SwigDelegateOdGiSrGeometry_7(IntPtr firstPoint, IntPtr secondPoint);
  public delegate void SwigDelegateOdGiSrGeometry_8(IntPtr basePoint, IntPtr throughPoint);
  public delegate void SwigDelegateOdGiSrGeometry_9(IntPtr numRows);
  public delegate void SwigDelegateOdGiSrGeometry_10(IntPtr numVertices);
  public delegate void SwigDelegateOdGiSrGeometry_11(IntPtr center, double radius, IntPtr normal, IntPtr pExtrusion);
  public delegate void SwigDelegateOdGiSrGeometry_12(IntPtr center, double radius, IntPtr normal, IntPtr startVector, IntPtr pExtrusion);
  public delegate void SwigDelegateOdGiSrGeometry_13(IntPtr center, double radius, IntPtr normal, IntPtr startVector);
  public delegate void SwigDelegateOdGiSrGeometry_14(IntPtr firstPoint, IntPtr secondPoint, IntPtr thirdPoint, IntPtr pExtrusion);
  public delegate void SwigDelegateOdGiSrGeometry_15(IntPtr center, double radius, IntPtr normal, IntPtr startVector, double sweepAngle, int arcType, IntPtr pExtrusion);
  public delegate void SwigDelegateOdGiSrGeometry_16(IntPtr firstPoint, IntPtr secondPoint, IntPtr thirdPoint, int arcType, IntPtr pExtrusion);
  public delegate void SwigDelegateOdGiSrGeometry_17(IntPtr ellipArc, IntPtr endPointOverrides, int arcType, IntPtr pExtrusion);
  public delegate void SwigDelegateOdGiSrGeometry_18(IntPtr nurbsCurve);
  /// <summary>
  /// msg is marshaled as a null-terminated UTF-16 string, so the callback receives a managed string
  /// rather than a pointer. Numbers 19 and 20 differ only in the extra extentsBox pointer.
  /// </summary>
  public delegate void SwigDelegateOdGiSrGeometry_19(IntPtr position, IntPtr u, IntPtr v, [MarshalAs(UnmanagedType.LPWStr)] string msg, bool raw, IntPtr pTextStyle, IntPtr pExtrusion);
  public delegate void SwigDelegateOdGiSrGeometry_20(IntPtr position, IntPtr u, IntPtr v, [MarshalAs(UnmanagedType.LPWStr)] string msg, bool raw, IntPtr pTextStyle, IntPtr pExtrusion, IntPtr extentsBox);
  public delegate void SwigDelegateOdGiSrGeometry_21(IntPtr position, IntPtr direction, IntPtr upVector, int shapeNumber, IntPtr pTextStyle, IntPtr pExtrusion);
  public delegate void SwigDelegateOdGiSrGeometry_22(IntPtr position, IntPtr direction, IntPtr upVector, int shapeNumber, IntPtr pTextStyle);
  public delegate void SwigDelegateOdGiSrGeometry_23(IntPtr origin, IntPtr u, IntPtr v, IntPtr pImage, IntPtr uvBoundary, bool transparency, double brightness, double contrast, double fade);
  public delegate void SwigDelegateOdGiSrGeometry_24(IntPtr origin, IntPtr u, IntPtr v, IntPtr pMetafile, bool dcAligned, bool allowClipping);
  public delegate void SwigDelegateOdGiSrGeometry_25(IntPtr origin, IntPtr u, IntPtr v, IntPtr pMetafile, bool dcAligned);
  public delegate void SwigDelegateOdGiSrGeometry_26(IntPtr origin, IntPtr u, IntPtr v, IntPtr pMetafile);
  public delegate void SwigDelegateOdGiSrGeometry_27(IntPtr basePoint, IntPtr direction);
  public delegate void SwigDelegateOdGiSrGeometry_28(IntPtr basePoint, IntPtr direction);
  public delegate void SwigDelegateOdGiSrGeometry_29(IntPtr arg0, bool arg1);
  public delegate void SwigDelegateOdGiSrGeometry_30(IntPtr arg0);
  /// <summary>
  /// Number 31 is the only callback that takes no parameters and returns a value. Numbers 31, 32,
  /// 45, 54 and 57 to 59 return a result to native code, and all the others are void.
  /// </summary>
  public delegate int SwigDelegateOdGiSrGeometry_31();
  public delegate bool SwigDelegateOdGiSrGeometry_32(char arg0, bool arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateOdGiSrGeometry_33(IntPtr arg0, uint arg1);
  public delegate void SwigDelegateOdGiSrGeometry_34(IntPtr numPoints, IntPtr pColors, IntPtr pTransparency, IntPtr pNormals, IntPtr pExtrusions, IntPtr pSubEntMarkers, int nPointSize);
  public delegate void SwigDelegateOdGiSrGeometry_35(IntPtr numPoints, IntPtr pColors, IntPtr pTransparency, IntPtr pNormals, IntPtr pExtrusions, IntPtr pSubEntMarkers);
  public delegate void SwigDelegateOdGiSrGeometry_36(IntPtr numPoints, IntPtr pColors, IntPtr pTransparency, IntPtr pNormals, IntPtr pExtrusions);
  public delegate void SwigDelegateOdGiSrGeometry_37(IntPtr numPoints, IntPtr pColors, IntPtr pTransparency, IntPtr pNormals);
  public delegate void SwigDelegateOdGiSrGeometry_38(IntPtr numPoints, IntPtr pColors, IntPtr pTransparency);
  public delegate void SwigDelegateOdGiSrGeometry_39(IntPtr numPoints, IntPtr pColors);
  /// <summary>
  /// This callback receives its point count as an int by value, unlike the point-array callbacks,
  /// which receive a pointer to the points.
  /// </summary>
  public delegate void SwigDelegateOdGiSrGeometry_40(int numPoints, IntPtr startPoint, IntPtr dirToNextPoint);
  public delegate void SwigDelegateOdGiSrGeometry_41(IntPtr pCloud, IntPtr pFilter);
  public delegate void SwigDelegateOdGiSrGeometry_42(IntPtr pCloud);
  public delegate void SwigDelegateOdGiSrGeometry_43(IntPtr edges, IntPtr pXform);
  public delegate void SwigDelegateOdGiSrGeometry_44(IntPtr edges);
  public delegate bool SwigDelegateOdGiSrGeometry_45(uint drawContextFlags);
  public delegate void SwigDelegateOdGiSrGeometry_46(IntPtr nPts);
  public delegate void SwigDelegateOdGiSrGeometry_47(IntPtr numPoints, IntPtr pColors);
  public delegate void SwigDelegateOdGiSrGeometry_48(IntPtr numPoints, IntPtr pNormal);
  public delegate void SwigDelegateOdGiSrGeometry_49(IntPtr numRows);
  public delegate void SwigDelegateOdGiSrGeometry_50(int numRows, int numColumns, IntPtr pFaceData);
  /// <summary>
  /// pEdgeData is declared with the managed EdgeData type rather than IntPtr, so the interop
  /// marshaler converts it before the callback runs instead of the callback wrapping a pointer
  /// itself.
  /// </summary>
  public delegate void SwigDelegateOdGiSrGeometry_51(IntPtr vertexList, IntPtr faceListSize, QUALENIX.Kernel.TD_RootIntegrated.EdgeData pEdgeData, IntPtr pFaceData);
  public delegate void SwigDelegateOdGiSrGeometry_52(IntPtr vertexList, IntPtr faceListSize, QUALENIX.Kernel.TD_RootIntegrated.EdgeData pEdgeData);
  public delegate void SwigDelegateOdGiSrGeometry_53(IntPtr vertexList, IntPtr faceListSize);
  /// <summary>
  /// The ellipse-arc callback with a width returns bool. It is a separate slot from number 17,
  /// although both reach managed ellipArcProc overloads.
  /// </summary>
  public delegate bool SwigDelegateOdGiSrGeometry_54(IntPtr ellipArc, double width);
  public delegate void SwigDelegateOdGiSrGeometry_55(IntPtr origin, IntPtr u, IntPtr v, IntPtr pImage, bool transparency, double brightness, double contrast, double fade);
  public delegate void SwigDelegateOdGiSrGeometry_56();
  /// <summary>
  /// The three fill callbacks differ only in how many trailing pointers they carry: number 57 has
  /// face data and a mapper entry, number 58 only face data, and number 59 neither.
  /// </summary>
  public delegate bool SwigDelegateOdGiSrGeometry_57(IntPtr pHatch, double fillDensity, IntPtr pVertexList, IntPtr faceListSize, IntPtr pFaceData, IntPtr pMapper);
  public delegate bool SwigDelegateOdGiSrGeometry_58(IntPtr pHatch, double fillDensity, IntPtr pVertexList, IntPtr faceListSize, IntPtr pFaceData);
  public delegate bool SwigDelegateOdGiSrGeometry_59(IntPtr pHatch, double fillDensity, IntPtr pVertexList, IntPtr faceListSize);

  /// <summary>
  /// Delegates handed to native code. Each field stays null unless SwigDirectorConnect finds a
  /// subclass override for its overload. Native code keeps only a function pointer, which does not
  /// keep a delegate alive. Holding each delegate in an instance field keeps it reachable as long
  /// as this wrapper lives, so native code never calls into a collected delegate.
  /// </summary>
  private SwigDelegateOdGiSrGeometry_0 swigDelegate0;
  private SwigDelegateOdGiSrGeometry_1 swigDelegate1;
  private SwigDelegateOdGiSrGeometry_2 swigDelegate2;
  private SwigDelegateOdGiSrGeometry_3 swigDelegate3;
  private SwigDelegateOdGiSrGeometry_4 swigDelegate4;
  private SwigDelegateOdGiSrGeometry_5 swigDelegate5;
  private SwigDelegateOdGiSrGeometry_6 swigDelegate6;
  private SwigDelegateOdGiSrGeometry_7 swigDelegate7;
  private SwigDelegateOdGiSrGeometry_8 swigDelegate8;
  private SwigDelegateOdGiSrGeometry_9 swigDelegate9;
  private SwigDelegateOdGiSrGeometry_10 swigDelegate10;
  private SwigDelegateOdGiSrGeometry_11 swigDelegate11;
  private SwigDelegateOdGiSrGeometry_12 swigDelegate12;
  private SwigDelegateOdGiSrGeometry_13 swigDelegate13;
  private SwigDelegateOdGiSrGeometry_14 swigDelegate14;
  private SwigDelegateOdGiSrGeometry_15 swigDelegate15;
  private SwigDelegateOdGiSrGeometry_16 swigDelegate16;
  private SwigDelegateOdGiSrGeometry_17 swigDelegate17;
  private SwigDelegateOdGiSrGeometry_18 swigDelegate18;
  private SwigDelegateOdGiSrGeometry_19 swigDelegate19;
  private SwigDelegateOdGiSrGeometry_20 swigDelegate20;
  private SwigDelegateOdGiSrGeometry_21 swigDelegate21;
  private SwigDelegateOdGiSrGeometry_22 swigDelegate22;
  private SwigDelegateOdGiSrGeometry_23 swigDelegate23;
  private SwigDelegateOdGiSrGeometry_24 swigDelegate24;
  private SwigDelegateOdGiSrGeometry_25 swigDelegate25;
  private SwigDelegateOdGiSrGeometry_26 swigDelegate26;
  private SwigDelegateOdGiSrGeometry_27 swigDelegate27;
  private SwigDelegateOdGiSrGeometry_28 swigDelegate28;
  private SwigDelegateOdGiSrGeometry_29 swigDelegate29;
  private SwigDelegateOdGiSrGeometry_30 swigDelegate30;
  private SwigDelegateOdGiSrGeometry_31 swigDelegate31;
  private SwigDelegateOdGiSrGeometry_32 swigDelegate32;
  private SwigDelegateOdGiSrGeometry_33 swigDelegate33;
  private SwigDelegateOdGiSrGeometry_34 swigDelegate34;
  private SwigDelegateOdGiSrGeometry_35 swigDelegate35;
  private SwigDelegateOdGiSrGeometry_36 swigDelegate36;
  private SwigDelegateOdGiSrGeometry_37 swigDelegate37;
  private SwigDelegateOdGiSrGeometry_38 swigDelegate38;
  private SwigDelegateOdGiSrGeometry_39 swigDelegate39;
  private SwigDelegateOdGiSrGeometry_40 swigDelegate40;
  private SwigDelegateOdGiSrGeometry_41 swigDelegate41;
  private SwigDelegateOdGiSrGeometry_42 swigDelegate42;
  private SwigDelegateOdGiSrGeometry_43 swigDelegate43;
  private SwigDelegateOdGiSrGeometry_44 swigDelegate44;
  private SwigDelegateOdGiSrGeometry_45 swigDelegate45;
  private SwigDelegateOdGiSrGeometry_46 swigDelegate46;
  private SwigDelegateOdGiSrGeometry_47 swigDelegate47;
  private SwigDelegateOdGiSrGeometry_48 swigDelegate48;
  private SwigDelegateOdGiSrGeometry_49 swigDelegate49;
  private SwigDelegateOdGiSrGeometry_50 swigDelegate50;
  private SwigDelegateOdGiSrGeometry_51 swigDelegate51;
  private SwigDelegateOdGiSrGeometry_52 swigDelegate52;
  private SwigDelegateOdGiSrGeometry_53 swigDelegate53;
  private SwigDelegateOdGiSrGeometry_54 swigDelegate54;
  private SwigDelegateOdGiSrGeometry_55 swigDelegate55;
  private SwigDelegateOdGiSrGeometry_56 swigDelegate56;
  private SwigDelegateOdGiSrGeometry_57 swigDelegate57;
  private SwigDelegateOdGiSrGeometry_58 swigDelegate58;
  private SwigDelegateOdGiSrGeometry_59 swigDelegate59;

  /// <summary>
  /// Parameter type lists used to find one exact managed overload by reflection, with index n
  /// matching delegate n. They must equal the managed signatures exactly, including array and
  /// by-ref types, because SwigDerivedClassHasMethod looks methods up by exact types. Point arrays
  /// appear here as OdGePoint3d[], the managed parameter type, even though the callbacks receive a
  /// pointer.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiPolyline), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d), typeof(uint), typeof(uint) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(IntPtr) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(IntPtr) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  /// <summary>
  /// Several lists are identical, for example 7 and 8, 11 and 13, 27 and 28, and 9 and 49. The
  /// method name passed with each list is what tells the lookups apart.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.MeshData) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.ShellData) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(double), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(double), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(double), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(double), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(double), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d) };
  /// <summary>
  /// string matches the managed msg parameter, which the callback delegate has already converted
  /// from a wide native string.
  /// </summary>
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(string), typeof(bool), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(string), typeof(bool), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[]), typeof(bool), typeof(double), typeof(double), typeof(double) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile), typeof(bool) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(bool) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
  /// <summary>
  /// An empty list selects the parameterless overload: ttfCharProcFlags here and uninitTexture in
  /// list 56.
  /// </summary>
  private static Type[] swigMethodTypes31 = new Type[] {  };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(char), typeof(bool), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d) };
  /// <summary>
  /// MakeByRefType is needed because the managed conveyorBoundaryInfoProc takes its uint by ref,
  /// and a plain typeof(uint) would not match that overload.
  /// </summary>
  private static Type[] swigMethodTypes33 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d), typeof(uint).MakeByRefType() };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(IntPtr[]), typeof(int) };
  private static Type[] swigMethodTypes35 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(IntPtr[]) };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.MeshData) };
  private static Type[] swigMethodTypes50 = new Type[] { typeof(int), typeof(int), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData) };
  /// <summary>
  /// Lists 51 to 53 start with a single OdGePoint3d, not an array, followed by an int[] face list.
  /// This matches the managed filledShellProc overloads that the filled-shell callbacks call. Each
  /// list drops one trailing type.
  /// </summary>
  private static Type[] swigMethodTypes51 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(int[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.EdgeData), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(int[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.EdgeData) };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(int[]) };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d), typeof(double) };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage), typeof(bool), typeof(double), typeof(double), typeof(double) };
  private static Type[] swigMethodTypes56 = new Type[] {  };
  /// <summary>
  /// The double is by-ref because the managed generateShellFill overloads take fillDensity as an
  /// out parameter. Lists 57 to 59 each drop one trailing type in turn.
  /// </summary>
  private static Type[] swigMethodTypes57 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern), typeof(double).MakeByRefType(), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(int[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiMapperItemEntry) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern), typeof(double).MakeByRefType(), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(int[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern), typeof(double).MakeByRefType(), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(int[]) };

  /// <summary>
  /// Creates a new native object owned by this wrapper, then wires the callbacks. When a subclass
  /// of OdGiSrGeometry is built through this constructor, GetType() already returns the subclass.
  /// That is what lets the reflection checks in SwigDirectorConnect see its overrides.
  /// </summary>
  public OdGiSrGeometry() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdGiSrGeometry(), true) {
    // If native construction recorded an error, it is rethrown here, before any callbacks are
    // connected.
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting must come after the native object exists, because the connect call passes
    // swigCPtr to native code.
    SwigDirectorConnect();
    // Hands this wrapper to DelegateHolder once every delegate field has its final value.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  {
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction oldTransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  }

  /// <summary>
  /// Reports whether the method with this name and exact parameter list is declared in a class
  /// below OdGiSrGeometry. Both the connect step and the public virtual methods call it. It runs a
  /// fresh reflection lookup on every call and caches nothing.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup searches public and non-public instance members, so a protected override is found
    // too. methodTypes must match an existing managed overload, because the result is used on the
    // next line.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // GetMethod returns the most derived declaration. For a plain OdGiSrGeometry the declaring
    // type is OdGiSrGeometry or an ancestor, and IsSubclassOf returns false, since a type is not
    // its own subclass. For class MyGeom : OdGiSrGeometry overriding circleProc, the declaring
    // type is MyGeom and the result is true. A subclass that only inherits the method also gets
    // false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdGiSrGeometry));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for plineProc. Every void callback in the class has this shape: wrap the raw
  /// arguments, call the virtual managed method so any override runs, and turn any managed
  /// exception into a native error so it never unwinds across native frames.
  /// </summary>
  private void SwigDirectorMethodplineProc(IntPtr polyline, IntPtr pXfm, uint fromIndex, uint numSegs) {
    try {
    // The polyline is fetched through GetRXObject. The transform is optional, and a zero pointer
    // becomes null. Wrappers built with false are marked as not owning the native data, which
    // stays with the native caller.
    plineProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiPolyline> (polyline, false, false), (pXfm == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(pXfm, false)), fromIndex, numSegs);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// Native callback for polylineProc. The point array is unmarshaled into a managed OdGePoint3d[],
  /// the normal and extrusion become null when their pointers are zero, and baseSubEntMarker is
  /// passed on as the raw IntPtr it arrived as.
  /// </summary>
  private void SwigDirectorMethodpolylineProc(IntPtr numPoints, IntPtr pNormal, IntPtr pExtrusion, IntPtr baseSubEntMarker) {
    try {
    polylineProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pNormal == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pNormal, false)), (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)), baseSubEntMarker);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// Four callbacks feed gradientPolylineProc: this one with all arguments, then versions that drop
  /// baseSubEntMarker, the extrusion and the normal in turn. Each calls the managed overload with
  /// the same argument count, so overriding one overload does not catch calls that native code
  /// routes to another.
  /// </summary>
  private void SwigDirectorMethodgradientPolylineProc__SWIG_0(IntPtr numPoints, IntPtr pColors, IntPtr pNormal, IntPtr pExtrusion, IntPtr baseSubEntMarker) {
    try {
    gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pColors == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(pColors, false)), (pNormal == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pNormal, false)), (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)), baseSubEntMarker);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodgradientPolylineProc__SWIG_1(IntPtr numPoints, IntPtr pColors, IntPtr pNormal, IntPtr pExtrusion) {
    try {
    gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pColors == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(pColors, false)), (pNormal == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pNormal, false)), (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodgradientPolylineProc__SWIG_2(IntPtr numPoints, IntPtr pColors, IntPtr pNormal) {
    try {
    gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pColors == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(pColors, false)), (pNormal == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pNormal, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodgradientPolylineProc__SWIG_3(IntPtr numPoints, IntPtr pColors) {
    try {
    gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pColors == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(pColors, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// Native callback for polygonProc. It wraps arguments like polylineProc but has no sub-entity
  /// marker.
  /// </summary>
  private void SwigDirectorMethodpolygonProc(IntPtr numPoints, IntPtr pNormal, IntPtr pExtrusion) {
    try {
    polygonProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pNormal == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pNormal, false)), (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// Both points are wrapped without a zero check, unlike the optional vectors elsewhere, so the
  /// override always receives two non-null OdGePoint3d objects.
  /// </summary>
  private void SwigDirectorMethodxlineProc(IntPtr firstPoint, IntPtr secondPoint) {
    try {
    xlineProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(firstPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(secondPoint, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// rayProc has the same shape as xlineProc: a base point and a through point, both always
  /// wrapped.
  /// </summary>
  private void SwigDirectorMethodrayProc(IntPtr basePoint, IntPtr throughPoint) {
    try {
    rayProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(basePoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(throughPoint, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// meshProc and generateMeshWires both convert their pointer with UnMarshalMeshData, so overrides
  /// receive a managed MeshData rather than a pointer.
  /// </summary>
  private void SwigDirectorMethodmeshProc(IntPtr numRows) {
    try {
    meshProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalMeshData(numRows));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// shellProc converts its pointer with UnMarshalShellData before dispatch.
  /// </summary>
  private void SwigDirectorMethodshellProc(IntPtr numVertices) {
    try {
    shellProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalShellData(numVertices));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// The centre-form circle callbacks always wrap the centre and normal and treat only the
  /// extrusion as optional. The radius passes through unchanged.
  /// </summary>
  private void SwigDirectorMethodcircleProc(IntPtr center, double radius, IntPtr normal, IntPtr pExtrusion) {
    try {
    circleProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(center, false), radius, new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(normal, false), (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// circleProc2 comes in two overloads, with and without extrusion, which are connected separately
  /// through lists 12 and 13.
  /// </summary>
  private void SwigDirectorMethodcircleProc2__SWIG_0(IntPtr center, double radius, IntPtr normal, IntPtr startVector, IntPtr pExtrusion) {
    try {
    circleProc2(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(center, false), radius, new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(normal, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(startVector, false), (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodcircleProc2__SWIG_1(IntPtr center, double radius, IntPtr normal, IntPtr startVector) {
    try {
    circleProc2(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(center, false), radius, new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(normal, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(startVector, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// Three-point form of circleProc. Unlike the centre form, every point is null-checked here, so
  /// an override can receive null for any of them.
  /// </summary>
  private void SwigDirectorMethodcircleProc__SWIG_1(IntPtr firstPoint, IntPtr secondPoint, IntPtr thirdPoint, IntPtr pExtrusion) {
    try {
    circleProc((firstPoint == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(firstPoint, false)), (secondPoint == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(secondPoint, false)), (thirdPoint == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(thirdPoint, false)), (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// arcType arrives as an int and is cast to OdGiArcType. A C# cast accepts any int, so a value
  /// outside the named members reaches the override as an unnamed enum value.
  /// </summary>
  private void SwigDirectorMethodcircularArcProc__SWIG_0(IntPtr center, double radius, IntPtr normal, IntPtr startVector, double sweepAngle, int arcType, IntPtr pExtrusion) {
    try {
    circularArcProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(center, false), radius, new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(normal, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(startVector, false), sweepAngle, (QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType)arcType, (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// Three-point circularArcProc: the points are wrapped without zero checks, while the extrusion
  /// may become null.
  /// </summary>
  private void SwigDirectorMethodcircularArcProc__SWIG_1(IntPtr firstPoint, IntPtr secondPoint, IntPtr thirdPoint, int arcType, IntPtr pExtrusion) {
    try {
    circularArcProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(firstPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(secondPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(thirdPoint, false), (QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType)arcType, (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// The arc is wrapped as OdGeEllipArc3d, and endPointOverrides is converted by UnMarshalPointPair
  /// into the OdGePoint3d[] that list 17 expects.
  /// </summary>
  private void SwigDirectorMethodellipArcProc__SWIG_0(IntPtr ellipArc, IntPtr endPointOverrides, int arcType, IntPtr pExtrusion) {
    try {
    ellipArcProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d(ellipArc, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPointPair(endPointOverrides), (QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType)arcType, (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// The NURBS curve pointer is wrapped directly, with no zero check.
  /// </summary>
  private void SwigDirectorMethodnurbsProc(IntPtr nurbsCurve) {
    try {
    nurbsProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d(nurbsCurve, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// textProc receives msg already as a managed string and raw as a bool. The text style and
  /// extrusion are optional and become null for zero pointers.
  /// </summary>
  private void SwigDirectorMethodtextProc(IntPtr position, IntPtr u, IntPtr v, [MarshalAs(UnmanagedType.LPWStr)] string msg, bool raw, IntPtr pTextStyle, IntPtr pExtrusion) {
    try {
    textProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(position, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(u, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(v, false), msg, raw, (pTextStyle == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle(pTextStyle, false)), (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// textProc2 adds an extents box, which is also optional.
  /// </summary>
  private void SwigDirectorMethodtextProc2(IntPtr position, IntPtr u, IntPtr v, [MarshalAs(UnmanagedType.LPWStr)] string msg, bool raw, IntPtr pTextStyle, IntPtr pExtrusion, IntPtr extentsBox) {
    try {
    textProc2(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(position, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(u, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(v, false), msg, raw, (pTextStyle == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle(pTextStyle, false)), (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)), (extentsBox == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(extentsBox, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// shapeProc has two overloads, with and without extrusion. shapeNumber passes through unchanged
  /// as an int.
  /// </summary>
  private void SwigDirectorMethodshapeProc__SWIG_0(IntPtr position, IntPtr direction, IntPtr upVector, int shapeNumber, IntPtr pTextStyle, IntPtr pExtrusion) {
    try {
    shapeProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(position, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(direction, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(upVector, false), shapeNumber, (pTextStyle == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle(pTextStyle, false)), (pExtrusion == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodshapeProc__SWIG_1(IntPtr position, IntPtr direction, IntPtr upVector, int shapeNumber, IntPtr pTextStyle) {
    try {
    shapeProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(position, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(direction, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(upVector, false), shapeNumber, (pTextStyle == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle(pTextStyle, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// The raster image is fetched through GetRXObject, and uvBoundary is converted to an OdGePoint2d
  /// array by UnMarshalPoint2dArray. Transparency, brightness, contrast and fade pass through
  /// unchanged.
  /// </summary>
  private void SwigDirectorMethodrasterImageProc(IntPtr origin, IntPtr u, IntPtr v, IntPtr pImage, IntPtr uvBoundary, bool transparency, double brightness, double contrast, double fade) {
    try {
    rasterImageProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(origin, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(u, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(v, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage> (pImage, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint2dArray(uvBoundary), transparency, brightness, contrast, fade);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// Three metafileProc callbacks drop trailing flags one at a time: first allowClipping, then
  /// dcAligned.
  /// </summary>
  private void SwigDirectorMethodmetafileProc__SWIG_0(IntPtr origin, IntPtr u, IntPtr v, IntPtr pMetafile, bool dcAligned, bool allowClipping) {
    try {
    metafileProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(origin, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(u, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(v, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile> (pMetafile, false, false), dcAligned, allowClipping);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodmetafileProc__SWIG_1(IntPtr origin, IntPtr u, IntPtr v, IntPtr pMetafile, bool dcAligned) {
    try {
    metafileProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(origin, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(u, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(v, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile> (pMetafile, false, false), dcAligned);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodmetafileProc__SWIG_2(IntPtr origin, IntPtr u, IntPtr v, IntPtr pMetafile) {
    try {
    metafileProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(origin, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(u, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(v, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile> (pMetafile, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// xlineProc2 and rayProc2 take a base point and a direction vector instead of two points, and
  /// wrap both unconditionally.
  /// </summary>
  private void SwigDirectorMethodxlineProc2(IntPtr basePoint, IntPtr direction) {
    try {
    xlineProc2(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(basePoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(direction, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodrayProc2(IntPtr basePoint, IntPtr direction) {
    try {
    rayProc2(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(basePoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(direction, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// setExtentsProc has overloads with and without the bool. Its point argument is null-checked.
  /// </summary>
  private void SwigDirectorMethodsetExtentsProc__SWIG_0(IntPtr arg0, bool arg1) {
    try {
    setExtentsProc((arg0 == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(arg0, false)), arg1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodsetExtentsProc__SWIG_1(IntPtr arg0) {
    try {
    setExtentsProc((arg0 == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(arg0, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// Returns the override's int straight to native code. This callback, like the other
  /// value-returning ones, has no try block, so an exception from the override does not go through
  /// the forwarding helpers.
  /// </summary>
  private int SwigDirectorMethodttfCharProcFlags() {
    return ttfCharProcFlags();
  }

  private bool SwigDirectorMethodttfCharProc(char arg0, bool arg1, IntPtr arg2, IntPtr arg3) {
    // The character and flag arrive by value. The point is always wrapped, while the bounding
    // block may become null.
    return ttfCharProc(arg0, arg1, new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(arg2, false), (arg3 == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d(arg3, false)));
  }

  private void SwigDirectorMethodconveyorBoundaryInfoProc(IntPtr arg0, uint arg1) {
    try {
    // The bounding block may become null. The uint goes to the managed overload by reference,
    // which is why list 33 uses a by-ref type.
    conveyorBoundaryInfoProc((arg0 == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d(arg0, false)), ref arg1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  /// <summary>
  /// Six polypointProc callbacks share one managed name, each dropping one trailing argument in
  /// turn. This full form also carries the sub-entity markers, converted by
  /// UnMarshalIntPtrFixedArray, and nPointSize as an int. Colours, transparency, normals and
  /// extrusions are optional and become null for zero pointers.
  /// </summary>
  private void SwigDirectorMethodpolypointProc__SWIG_0(IntPtr numPoints, IntPtr pColors, IntPtr pTransparency, IntPtr pNormals, IntPtr pExtrusions, IntPtr pSubEntMarkers, int nPointSize) {
    try {
    polypointProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pColors == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(pColors, false)), (pTransparency == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency(pTransparency, false)), (pNormals == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pNormals, false)), (pExtrusions == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusions, false)), QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalIntPtrFixedArray(pSubEntMarkers), nPointSize);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodpolypointProc__SWIG_1(IntPtr numPoints, IntPtr pColors, IntPtr pTransparency, IntPtr pNormals, IntPtr pExtrusions, IntPtr pSubEntMarkers) {
    try {
    polypointProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pColors == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(pColors, false)), (pTransparency == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency(pTransparency, false)), (pNormals == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pNormals, false)), (pExtrusions == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusions, false)), QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalIntPtrFixedArray(pSubEntMarkers));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodpolypointProc__SWIG_2(IntPtr numPoints, IntPtr pColors, IntPtr pTransparency, IntPtr pNormals, IntPtr pExtrusions) {
    try {
    polypointProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pColors == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(pColors, false)), (pTransparency == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency(pTransparency, false)), (pNormals == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pNormals, false)), (pExtrusions == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusions, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodpolypointProc__SWIG_3(IntPtr numPoints, IntPtr pColors, IntPtr pTransparency, IntPtr pNormals) {
    try {
    polypointProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pColors == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(pColors, false)), (pTransparency == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency(pTransparency, false)), (pNormals == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pNormals, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodpolypointProc__SWIG_4(IntPtr numPoints, IntPtr pColors, IntPtr pTransparency) {
    try {
    polypointProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pColors == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(pColors, false)), (pTransparency == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency(pTransparency, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodpolypointProc__SWIG_5(IntPtr numPoints, IntPtr pColors) {
    try {
    polypointProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pColors == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(pColors, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodrowOfDotsProc(int numPoints, IntPtr startPoint, IntPtr dirToNextPoint) {
    try {
    // The count passes by value, and the start point and step vector are wrapped without zero
    // checks.
    rowOfDotsProc(numPoints, new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(startPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(dirToNextPoint, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodpointCloudProc__SWIG_0(IntPtr pCloud, IntPtr pFilter) {
    try {
    // The point cloud and filter are both fetched through GetRXObject. The second overload omits
    // the filter.
    pointCloudProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud> (pCloud, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter> (pFilter, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodpointCloudProc__SWIG_1(IntPtr pCloud) {
    try {
    pointCloudProc(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud> (pCloud, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodedgeProc__SWIG_0(IntPtr edges, IntPtr pXform) {
    try {
    // The 2D curve array is wrapped directly. The transform is optional.
    edgeProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray(edges, false), (pXform == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(pXform, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodedgeProc__SWIG_1(IntPtr edges) {
    try {
    edgeProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray(edges, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private bool SwigDirectorMethodplineArcSegmentsAsArcProc(uint drawContextFlags) {
    // Passes drawContextFlags through and returns the override's bool, with no exception handling.
    return plineArcSegmentsAsArcProc(drawContextFlags);
  }

  private void SwigDirectorMethodpolylineOut(IntPtr nPts) {
    try {
    // Unmarshals the point array and calls the virtual polylineOut. The public override of
    // polylineOut in this class answers that call when no subclass replaces it.
    polylineOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(nPts));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodgradientPolylineOut(IntPtr numPoints, IntPtr pColors) {
    try {
    // The colours are optional and become null for a zero pointer.
    gradientPolylineOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pColors == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(pColors, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodpolygonOut(IntPtr numPoints, IntPtr pNormal) {
    try {
    // The normal is optional and becomes null for a zero pointer.
    polygonOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pNormal == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pNormal, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodgenerateMeshWires(IntPtr numRows) {
    try {
    generateMeshWires(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalMeshData(numRows));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodgenerateMeshFaces(int numRows, int numColumns, IntPtr pFaceData) {
    try {
    // Row and column counts arrive as ints by value. The face data is optional.
    generateMeshFaces(numRows, numColumns, (pFaceData == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData(pFaceData, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodfilledShellProc__SWIG_0(IntPtr vertexList, IntPtr faceListSize, QUALENIX.Kernel.TD_RootIntegrated.EdgeData pEdgeData, IntPtr pFaceData) {
    try {
    // The vertex pointer is wrapped as a single OdGePoint3d and may be null. The face list becomes
    // an int array through UnMarshalInt32FixedArray, and pEdgeData is already marshaled. The two
    // later overloads drop the face data, then the edge data.
    filledShellProc((vertexList == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(vertexList, false)), QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalInt32FixedArray(faceListSize), pEdgeData, (pFaceData == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData(pFaceData, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodfilledShellProc__SWIG_1(IntPtr vertexList, IntPtr faceListSize, QUALENIX.Kernel.TD_RootIntegrated.EdgeData pEdgeData) {
    try {
    filledShellProc((vertexList == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(vertexList, false)), QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalInt32FixedArray(faceListSize), pEdgeData);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethodfilledShellProc__SWIG_2(IntPtr vertexList, IntPtr faceListSize) {
    try {
    filledShellProc((vertexList == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(vertexList, false)), QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalInt32FixedArray(faceListSize));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private bool SwigDirectorMethodellipArcProc__SWIG_1(IntPtr ellipArc, double width) {
    // This ellipArcProc overload takes a width, returns bool to native code and has no try block
    // around the call.
    return ellipArcProc(new QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d(ellipArc, false), width);
  }

  private void SwigDirectorMethodinitTexture(IntPtr origin, IntPtr u, IntPtr v, IntPtr pImage, bool transparency, double brightness, double contrast, double fade) {
    try {
    // The image is fetched through GetRXObject, and the numeric settings pass through unchanged.
    initTexture(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(origin, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(u, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(v, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage> (pImage, false, false), transparency, brightness, contrast, fade);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private void SwigDirectorMethoduninitTexture() {
    try {
    // Takes no arguments. Like every void callback here, it is wrapped in the exception handlers.
    uninitTexture();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { SoftwareRendering2D_Globals.throw_native_OdError( ___e); }
    catch (System.Exception ___e) { SoftwareRendering2D_Globals.throw_native_exception_string( ___e.ToString()); }

  }

  private bool SwigDirectorMethodgenerateShellFill__SWIG_0(IntPtr pHatch, double fillDensity, IntPtr pVertexList, IntPtr faceListSize, IntPtr pFaceData, IntPtr pMapper) {
    // The generateShellFill callbacks return the override's bool directly. The hatch pattern is
    // fetched with true as the second GetRXObject argument, unlike every other GetRXObject call in
    // the class. The vertex and face data are optional, and the face list is converted to an int
    // array.
    return generateShellFill(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern> (pHatch, true, false), out fillDensity, (pVertexList == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(pVertexList, false)), QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalInt32FixedArray(faceListSize), (pFaceData == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData(pFaceData, false)), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiMapperItemEntry> (pMapper, false, false));
  }

  private bool SwigDirectorMethodgenerateShellFill__SWIG_1(IntPtr pHatch, double fillDensity, IntPtr pVertexList, IntPtr faceListSize, IntPtr pFaceData) {
    return generateShellFill(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern> (pHatch, true, false), out fillDensity, (pVertexList == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(pVertexList, false)), QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalInt32FixedArray(faceListSize), (pFaceData == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData(pFaceData, false)));
  }

  private bool SwigDirectorMethodgenerateShellFill__SWIG_2(IntPtr pHatch, double fillDensity, IntPtr pVertexList, IntPtr faceListSize) {
    return generateShellFill(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern> (pHatch, true, false), out fillDensity, (pVertexList == IntPtr.Zero ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(pVertexList, false)), QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalInt32FixedArray(faceListSize));
  }

  private object locker = new object();

  /// <summary>
  /// Builds a delegate for each overload that a subclass overrides and registers the whole set with
  /// the native object in one call. An overload that is not overridden keeps a null delegate, so
  /// native code receives a null function pointer for that slot. The only caller is the default
  /// constructor, so overrides are detected once, from the runtime type at construction.
  /// </summary>
  private void SwigDirectorConnect() {

    // Example: a subclass overriding only circleProc(OdGePoint3d, double, OdGeVector3d,
    // OdGeVector3d) makes the check with list 11 true. swigDelegate11 is then set, and the other
    // 59 fields stay null.
    if (SwigDerivedClassHasMethod("plineProc", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdGiSrGeometry_0(SwigDirectorMethodplineProc);
    if (SwigDerivedClassHasMethod("polylineProc", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdGiSrGeometry_1(SwigDirectorMethodpolylineProc);
    if (SwigDerivedClassHasMethod("gradientPolylineProc", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdGiSrGeometry_2(SwigDirectorMethodgradientPolylineProc__SWIG_0);
    if (SwigDerivedClassHasMethod("gradientPolylineProc", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdGiSrGeometry_3(SwigDirectorMethodgradientPolylineProc__SWIG_1);
    if (SwigDerivedClassHasMethod("gradientPolylineProc", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdGiSrGeometry_4(SwigDirectorMethodgradientPolylineProc__SWIG_2);
    if (SwigDerivedClassHasMethod("gradientPolylineProc", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdGiSrGeometry_5(SwigDirectorMethodgradientPolylineProc__SWIG_3);
    if (SwigDerivedClassHasMethod("polygonProc", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdGiSrGeometry_6(SwigDirectorMethodpolygonProc);
    if (SwigDerivedClassHasMethod("xlineProc", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdGiSrGeometry_7(SwigDirectorMethodxlineProc);
    if (SwigDerivedClassHasMethod("rayProc", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdGiSrGeometry_8(SwigDirectorMethodrayProc);
    if (SwigDerivedClassHasMethod("meshProc", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdGiSrGeometry_9(SwigDirectorMethodmeshProc);
    if (SwigDerivedClassHasMethod("shellProc", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdGiSrGeometry_10(SwigDirectorMethodshellProc);
    if (SwigDerivedClassHasMethod("circleProc", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdGiSrGeometry_11(SwigDirectorMethodcircleProc);
    if (SwigDerivedClassHasMethod("circleProc2", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdGiSrGeometry_12(SwigDirectorMethodcircleProc2__SWIG_0);
    if (SwigDerivedClassHasMethod("circleProc2", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdGiSrGeometry_13(SwigDirectorMethodcircleProc2__SWIG_1);
    if (SwigDerivedClassHasMethod("circleProc", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdGiSrGeometry_14(SwigDirectorMethodcircleProc__SWIG_1);
    if (SwigDerivedClassHasMethod("circularArcProc", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdGiSrGeometry_15(SwigDirectorMethodcircularArcProc__SWIG_0);
    if (SwigDerivedClassHasMethod("circularArcProc", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdGiSrGeometry_16(SwigDirectorMethodcircularArcProc__SWIG_1);
    if (SwigDerivedClassHasMethod("ellipArcProc", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdGiSrGeometry_17(SwigDirectorMethodellipArcProc__SWIG_0);
    if (SwigDerivedClassHasMethod("nurbsProc", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdGiSrGeometry_18(SwigDirectorMethodnurbsProc);
    if (SwigDerivedClassHasMethod("textProc", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdGiSrGeometry_19(SwigDirectorMethodtextProc);
    if (SwigDerivedClassHasMethod("textProc2", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdGiSrGeometry_20(SwigDirectorMethodtextProc2);
    if (SwigDerivedClassHasMethod("shapeProc", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdGiSrGeometry_21(SwigDirectorMethodshapeProc__SWIG_0);
    if (SwigDerivedClassHasMethod("shapeProc", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdGiSrGeometry_22(SwigDirectorMethodshapeProc__SWIG_1);
    if (SwigDerivedClassHasMethod("rasterImageProc", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdGiSrGeometry_23(SwigDirectorMethodrasterImageProc);
    if (SwigDerivedClassHasMethod("metafileProc", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdGiSrGeometry_24(SwigDirectorMethodmetafileProc__SWIG_0);
    if (SwigDerivedClassHasMethod("metafileProc", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdGiSrGeometry_25(SwigDirectorMethodmetafileProc__SWIG_1);
    if (SwigDerivedClassHasMethod("metafileProc", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdGiSrGeometry_26(SwigDirectorMethodmetafileProc__SWIG_2);
    if (SwigDerivedClassHasMethod("xlineProc2", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdGiSrGeometry_27(SwigDirectorMethodxlineProc2);
    if (SwigDerivedClassHasMethod("rayProc2", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdGiSrGeometry_28(SwigDirectorMethodrayProc2);
    if (SwigDerivedClassHasMethod("setExtentsProc", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdGiSrGeometry_29(SwigDirectorMethodsetExtentsProc__SWIG_0);
    if (SwigDerivedClassHasMethod("setExtentsProc", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdGiSrGeometry_30(SwigDirectorMethodsetExtentsProc__SWIG_1);
    if (SwigDerivedClassHasMethod("ttfCharProcFlags", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdGiSrGeometry_31(SwigDirectorMethodttfCharProcFlags);
    if (SwigDerivedClassHasMethod("ttfCharProc", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdGiSrGeometry_32(SwigDirectorMethodttfCharProc);
    if (SwigDerivedClassHasMethod("conveyorBoundaryInfoProc", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdGiSrGeometry_33(SwigDirectorMethodconveyorBoundaryInfoProc);
    if (SwigDerivedClassHasMethod("polypointProc", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdGiSrGeometry_34(SwigDirectorMethodpolypointProc__SWIG_0);
    if (SwigDerivedClassHasMethod("polypointProc", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdGiSrGeometry_35(SwigDirectorMethodpolypointProc__SWIG_1);
    if (SwigDerivedClassHasMethod("polypointProc", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdGiSrGeometry_36(SwigDirectorMethodpolypointProc__SWIG_2);
    if (SwigDerivedClassHasMethod("polypointProc", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdGiSrGeometry_37(SwigDirectorMethodpolypointProc__SWIG_3);
    if (SwigDerivedClassHasMethod("polypointProc", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdGiSrGeometry_38(SwigDirectorMethodpolypointProc__SWIG_4);
    if (SwigDerivedClassHasMethod("polypointProc", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdGiSrGeometry_39(SwigDirectorMethodpolypointProc__SWIG_5);
    if (SwigDerivedClassHasMethod("rowOfDotsProc", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdGiSrGeometry_40(SwigDirectorMethodrowOfDotsProc);
    if (SwigDerivedClassHasMethod("pointCloudProc", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdGiSrGeometry_41(SwigDirectorMethodpointCloudProc__SWIG_0);
    if (SwigDerivedClassHasMethod("pointCloudProc", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdGiSrGeometry_42(SwigDirectorMethodpointCloudProc__SWIG_1);
    if (SwigDerivedClassHasMethod("edgeProc", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdGiSrGeometry_43(SwigDirectorMethodedgeProc__SWIG_0);
    if (SwigDerivedClassHasMethod("edgeProc", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdGiSrGeometry_44(SwigDirectorMethodedgeProc__SWIG_1);
    if (SwigDerivedClassHasMethod("plineArcSegmentsAsArcProc", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdGiSrGeometry_45(SwigDirectorMethodplineArcSegmentsAsArcProc);
    if (SwigDerivedClassHasMethod("polylineOut", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdGiSrGeometry_46(SwigDirectorMethodpolylineOut);
    if (SwigDerivedClassHasMethod("gradientPolylineOut", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdGiSrGeometry_47(SwigDirectorMethodgradientPolylineOut);
    if (SwigDerivedClassHasMethod("polygonOut", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdGiSrGeometry_48(SwigDirectorMethodpolygonOut);
    if (SwigDerivedClassHasMethod("generateMeshWires", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdGiSrGeometry_49(SwigDirectorMethodgenerateMeshWires);
    if (SwigDerivedClassHasMethod("generateMeshFaces", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdGiSrGeometry_50(SwigDirectorMethodgenerateMeshFaces);
    if (SwigDerivedClassHasMethod("filledShellProc", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdGiSrGeometry_51(SwigDirectorMethodfilledShellProc__SWIG_0);
    if (SwigDerivedClassHasMethod("filledShellProc", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdGiSrGeometry_52(SwigDirectorMethodfilledShellProc__SWIG_1);
    if (SwigDerivedClassHasMethod("filledShellProc", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdGiSrGeometry_53(SwigDirectorMethodfilledShellProc__SWIG_2);
    if (SwigDerivedClassHasMethod("ellipArcProc", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdGiSrGeometry_54(SwigDirectorMethodellipArcProc__SWIG_1);
    if (SwigDerivedClassHasMethod("initTexture", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdGiSrGeometry_55(SwigDirectorMethodinitTexture);
    if (SwigDerivedClassHasMethod("uninitTexture", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdGiSrGeometry_56(SwigDirectorMethoduninitTexture);
    if (SwigDerivedClassHasMethod("generateShellFill", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdGiSrGeometry_57(SwigDirectorMethodgenerateShellFill__SWIG_0);
    if (SwigDerivedClassHasMethod("generateShellFill", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdGiSrGeometry_58(SwigDirectorMethodgenerateShellFill__SWIG_1);
    if (SwigDerivedClassHasMethod("generateShellFill", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdGiSrGeometry_59(SwigDirectorMethodgenerateShellFill__SWIG_2);

    // The arguments must stay in index order 0 to 59, because the native side matches them by
    // position. Swapping any two here or in the declarations would route a callback to the wrong
    // managed method.
    SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59);
  }

  /// <summary>
  /// Overrides the base polylineOut. It copies the points into unmanaged memory, calls native code,
  /// rethrows any pending native error and always frees the copy.
  /// </summary>
  public override void polylineOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] nPts) {
    // The managed array is copied into a fresh unmanaged buffer, which native code reads as a
    // pointer.
    IntPtr __nPts = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nPts);
    try {
    // If a subclass overrides polylineOut, the explicit entry runs this class's native
    // implementation directly. The virtual entry would dispatch back through the callback into the
    // override, so base.polylineOut called from that override would loop. Without an override, the
    // ordinary virtual entry is used.
    if (SwigDerivedClassHasMethod("polylineOut", swigMethodTypes46))
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_polylineOutSwigExplicitOdGiSrGeometry(swigCPtr, __nPts);
    else
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_polylineOut(swigCPtr, __nPts);
    // Native errors are stored as pending rather than thrown across the boundary. Checking right
    // after the call surfaces them as managed exceptions, and the finally block still frees the
    // buffer.
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
finally {
    // Freeing in finally releases the copy whether the call succeeds or a pending error is
    // rethrown, so native code must not keep the pointer after this call returns.
    Marshal.FreeCoTaskMem(__nPts);
    }

  }

  /// <summary>
  /// Virtual so that subclasses can override it, and the polylineProc callback calls it. It makes
  /// the same explicit-versus-virtual choice as polylineOut and handles the buffer the same way.
  /// baseSubEntMarker is passed as given.
  /// </summary>
  public virtual void polylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion, IntPtr baseSubEntMarker) {
    IntPtr __numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
    if (SwigDerivedClassHasMethod("polylineProc", swigMethodTypes1))
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_polylineProcSwigExplicitOdGiSrGeometry(swigCPtr, __numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion), baseSubEntMarker);
    else
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_polylineProc(swigCPtr, __numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion), baseSubEntMarker);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
finally {
    Marshal.FreeCoTaskMem(__numPoints);
    }

  }

  /// <summary>
  /// Has no array to marshal and so no try/finally. The explicit branch stops a subclass override
  /// that calls the base from reaching itself again through the callback.
  /// </summary>
  public override void initTexture(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage, bool transparency, double brightness, double contrast, double fade) {
    if (SwigDerivedClassHasMethod("initTexture", swigMethodTypes55))
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_initTextureSwigExplicitOdGiSrGeometry(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage), transparency, brightness, contrast, fade);
    else
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_initTexture(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage), transparency, brightness, contrast, fade);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes the same explicit-versus-virtual choice as initTexture, for the parameterless overload
  /// in list 56.
  /// </summary>
  public override void uninitTexture() {
    if (SwigDerivedClassHasMethod("uninitTexture", swigMethodTypes56))
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_uninitTextureSwigExplicitOdGiSrGeometry(swigCPtr);
    else
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_uninitTexture(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain native call with no reflection check and no explicit branch, because addRecord has no
  /// callback slot. The pending error check follows.
  /// </summary>
  public void addRecord(OdSrRecord pRec) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_addRecord(swigCPtr, OdSrRecord.getCPtr(pRec));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, and the callback for list 11 calls it. The explicit branch applies only when a
  /// subclass overrides this exact four-argument overload.
  /// </summary>
  public virtual void circleProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    if (SwigDerivedClassHasMethod("circleProc", swigMethodTypes11))
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_circleProcSwigExplicitOdGiSrGeometry(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    else
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_circleProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain native call with no reflection check, so it always runs the ordinary native entry.
  /// </summary>
  public void onTraitsModified() {
    SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_onTraitsModified(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the polylineProc pattern without a sub-entity marker: copy the points, choose the
  /// explicit or virtual entry, check for a pending error and free the copy.
  /// </summary>
  public virtual void polygonProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    IntPtr __numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
    if (SwigDerivedClassHasMethod("polygonProc", swigMethodTypes6))
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_polygonProcSwigExplicitOdGiSrGeometry(swigCPtr, __numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    else
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_polygonProc(swigCPtr, __numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
finally {
    Marshal.FreeCoTaskMem(__numPoints);
    }

  }

  /// <summary>
  /// triangleOut has no slot in this class's connect list and no explicit branch, so it always
  /// calls the ordinary native entry. The vertex indices are copied to unmanaged memory and freed
  /// in finally.
  /// </summary>
  public override void triangleOut(int[] vertices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal) {
    IntPtr __vertices = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(vertices);
    try {
    SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_triangleOut(swigCPtr, __vertices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
finally {
    Marshal.FreeCoTaskMem(__vertices);
    }
  }

  /// <summary>
  /// Works like triangleOut: no callback slot and no explicit branch. The face list is copied to
  /// unmanaged memory and freed in finally even when a pending error is rethrown.
  /// </summary>
  public override void shellFaceOut(int[] faceListSize, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal) {
    IntPtr __faceListSize = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(faceListSize);
    try {
    SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_shellFaceOut(swigCPtr, __faceListSize, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
finally {
    Marshal.FreeCoTaskMem(__faceListSize);
    }

  }

  /// <summary>
  /// beginMetafile and endMetafile forward their arguments to native code. The wrapper holds no
  /// state between them, so any pairing of the two calls is kept by the native object alone.
  /// </summary>
  public void beginMetafile(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pMetafile, QUALENIX.Kernel.TD_RootIntegrated.OdGsBaseVectorizer pVectorizer) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_beginMetafile(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pMetafile), QUALENIX.Kernel.TD_RootIntegrated.OdGsBaseVectorizer.getCPtr(pVectorizer));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void endMetafile(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pMetafile) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_endMetafile(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pMetafile));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// startPacking and stopPacking are plain native calls. No managed state records whether packing
  /// is active.
  /// </summary>
  public void startPacking() {
    SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_startPacking(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stopPacking() {
    SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_stopPacking(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed as its int value, so native code receives the numeric member value.
  /// </summary>
  public void setRenderMode(QUALENIX.Kernel.TD_RootIntegrated.OdGsView_RenderMode mode) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_setRenderMode(swigCPtr, (int)mode);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the matrix handle to native code. Nothing is cached on the managed side.
  /// </summary>
  public void setModelToEye(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d model2Eye) {
    SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_setModelToEye(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(model2Eye));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for a transform built from the raster width, height, origin and axis vectors,
  /// and returns it as a new managed OdSrTextureTransform.
  /// </summary>
  public OdSrTextureTransform getRasterImageTransform(int rasterWidth, int rasterHeight, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d rasterOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d rasterU, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d rasterV) {
    // The true flag makes the returned wrapper the owner of the native result, so disposing that
    // wrapper is what releases it.
    OdSrTextureTransform ret = new OdSrTextureTransform(SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_getRasterImageTransform(swigCPtr, rasterWidth, rasterHeight, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(rasterOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(rasterU), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(rasterV)), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exposes a native field as a property. Each get and set crosses into native code and checks for
  /// a pending error, and no value is stored in the managed wrapper.
  /// </summary>
  public bool m_drawClipBuffer {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_m_drawClipBuffer_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdGiSrGeometry_m_drawClipBuffer_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
