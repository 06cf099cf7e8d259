/*
 * Wraps a native 2D edge builder from the OCasToDotNet library so managed code can build a
 * topological edge from two vertices, two points, a gp line, circle, ellipse, hyperbola or
 * parabola, or a Geom2d.Curve. Each public constructor calls one native Create entry point and
 * stores the returned pointer in the inherited handle field. The Init overloads then rework that
 * same native object, and Error, Edge, Vertex1 and Vertex2 read results back from it. Every native
 * call sits in the same try block, which turns an SEHException or AccessViolationException into an
 * OpenCascade.Exception. The expected order is: construct, optionally Init, check Error, then
 * fetch the edge and its vertices.
 */
using Geom2d;

using gp;

using System;
using System.Runtime.InteropServices;

using OpenCascade;

using TopoDS;

namespace BRepLib {

	/// <summary>
	/// Turns off the runtime's security stack walk for each unmanaged call declared in this class,
	/// which cuts the cost of the many small native calls below.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class MakeEdge2d : MakeShape
	 {

		/// <summary>
		/// Native entry points come in numbered groups: Create_0 to Create_27 build a new native
		/// object and return its pointer, Init_28 to Init_33 take an existing pointer first, and
		/// the last four read results. The exported symbol is fixed by the EntryPoint string, not
		/// by the C# method name, so both must be kept in step when one is added or renamed.
		/// </summary>
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_0")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_0(IntPtr V1, IntPtr V2);
		/// <summary>
		/// Points are declared ref, so each gp.Pnt2d is marshalled as a pointer to the caller's
		/// struct, matching a native parameter that takes the point by address.
		/// </summary>
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_1")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_1(ref gp.Pnt2d P1, ref gp.Pnt2d P2);
		/// <summary>
		/// Every curve-like argument crosses the boundary as a plain IntPtr, whatever its managed
		/// type. Which conic or curve the native side receives depends only on which managed
		/// constructor chose this entry point.
		/// </summary>
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_2")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_2(IntPtr L);
		/// <summary>
		/// The two doubles are handed through unchanged, in the same order as the managed p1 and
		/// p2. Nothing on this side compares them or checks their range.
		/// </summary>
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_3")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_3(IntPtr L, double p1, double p2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_4")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_4(IntPtr L, ref gp.Pnt2d P1, ref gp.Pnt2d P2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_5")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_5(IntPtr L, IntPtr V1, IntPtr V2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_6")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_6(IntPtr L);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_7")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_7(IntPtr L, double p1, double p2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_8")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_8(IntPtr L, ref gp.Pnt2d P1, ref gp.Pnt2d P2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_9")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_9(IntPtr L, IntPtr V1, IntPtr V2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_10")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_10(IntPtr L);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_11")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_11(IntPtr L, double p1, double p2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_12")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_12(IntPtr L, ref gp.Pnt2d P1, ref gp.Pnt2d P2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_13")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_13(IntPtr L, IntPtr V1, IntPtr V2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_14")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_14(IntPtr L);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_15")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_15(IntPtr L, double p1, double p2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_16")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_16(IntPtr L, ref gp.Pnt2d P1, ref gp.Pnt2d P2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_17")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_17(IntPtr L, IntPtr V1, IntPtr V2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_18")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_18(IntPtr L);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_19")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_19(IntPtr L, double p1, double p2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_20")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_20(IntPtr L, ref gp.Pnt2d P1, ref gp.Pnt2d P2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_21")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_21(IntPtr L, IntPtr V1, IntPtr V2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_22")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_22(IntPtr L);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_23")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_23(IntPtr L, double p1, double p2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_24")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_24(IntPtr L, ref gp.Pnt2d P1, ref gp.Pnt2d P2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_25")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_25(IntPtr L, IntPtr V1, IntPtr V2);
		/// <summary>
		/// Create_26 and Create_27 are the only Create variants with five arguments: the curve,
		/// both end items and both doubles.
		/// </summary>
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_26")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_26(IntPtr L, ref gp.Pnt2d P1, ref gp.Pnt2d P2, double p1, double p2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Create_27")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Create_27(IntPtr L, IntPtr V1, IntPtr V2, double p1, double p2);
		/// <summary>
		/// Init entry points return nothing. Their outcome is read afterwards through Error and
		/// Edge on the same handle.
		/// </summary>
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Init_28")]
 		 extern static void BRepLib_MakeEdge2d_Init_28(IntPtr handle, IntPtr C);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Init_29")]
 		 extern static void BRepLib_MakeEdge2d_Init_29(IntPtr handle, IntPtr C, double p1, double p2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Init_30")]
 		 extern static void BRepLib_MakeEdge2d_Init_30(IntPtr handle, IntPtr C, ref gp.Pnt2d P1, ref gp.Pnt2d P2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Init_31")]
 		 extern static void BRepLib_MakeEdge2d_Init_31(IntPtr handle, IntPtr C, IntPtr V1, IntPtr V2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Init_32")]
 		 extern static void BRepLib_MakeEdge2d_Init_32(IntPtr handle, IntPtr C, ref gp.Pnt2d P1, ref gp.Pnt2d P2, double p1, double p2);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Init_33")]
 		 extern static void BRepLib_MakeEdge2d_Init_33(IntPtr handle, IntPtr C, IntPtr V1, IntPtr V2, double p1, double p2);
		/// <summary>
		/// The status comes back as a raw int and is cast to BRepLib.EdgeError on the managed side.
		/// The numeric values of that enum must therefore stay aligned with the native codes.
		/// </summary>
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Error_34")]
 		 extern static int BRepLib_MakeEdge2d_Error_34(IntPtr handle);
		/// <summary>
		/// Edge_35, Vertex1_36 and Vertex2_37 return raw pointers, which the managed methods below
		/// wrap with OpenCascade.Handle.Create.
		/// </summary>
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Edge_35")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Edge_35(IntPtr handle);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Vertex1_36")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Vertex1_36(IntPtr handle);
		[ DllImport ("OCasToDotNet", EntryPoint="BRepLib_MakeEdge2d_Vertex2_37")]
 		 extern static IntPtr BRepLib_MakeEdge2d_Vertex2_37(IntPtr handle);
	
		/// <summary>
		/// Adopts an already existing native pointer without calling any Create entry point. Being
		/// internal, only code in this assembly can wrap a raw handle this way, and the pointer is
		/// not checked here.
		/// </summary>
		internal MakeEdge2d(IntPtr h):
			base(h)
		{} 
/// <summary>
/// Builds an edge between two existing vertices. The base gets IntPtr.Zero, and handle is assigned
/// only after Create_0 returns; if the call throws, the assignment is skipped and the constructor
/// exits with the translated exception.
/// </summary>
public MakeEdge2d(TopoDS.Vertex V1, TopoDS.Vertex V2) : base(System.IntPtr.Zero)
		{
			// The unsafe block contains no pointer arithmetic. All pointers travel as IntPtr or
			// ref, so the block only marks the native boundary.
			unsafe
			{			
				// Only the native call is inside the try, so a fault raised while converting the
				// arguments beforehand is not translated by these catch clauses.
				try {
				// Each vertex is first cast to OpenCascade.Handle and then to IntPtr; these two
				// explicit conversions produce the raw pointer the entry point expects.
				handle = 
BRepLib_MakeEdge2d_Create_0((IntPtr)(OpenCascade.Handle) V1, (IntPtr)(OpenCascade.Handle) V2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					// A structured exception from native code is reported as a parameterless
					// OpenCascade.Exception, with no message.
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					// An access violation gets a fixed message, which lets callers tell it apart
					// from other native failures.
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Builds an edge from two points. Because P1 and P2 are ref parameters, callers must pass
/// assignable variables, not literals or readonly fields.
/// </summary>
public MakeEdge2d(ref gp.Pnt2d P1, ref gp.Pnt2d P2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_1(ref P1, ref P2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// The Lin2d, Circ2d, Elips2d, Hypr2d and Parab2d groups each repeat four forms: the curve alone,
/// the curve with p1 and p2, the curve with two end points, and the curve with two end vertices.
/// Only the entry point number changes, rising by one per form.
/// </summary>
public MakeEdge2d(gp.Lin2d L) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_2((IntPtr)(OpenCascade.Handle) L);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// In OpenCascade, p1 and p2 bound the parameter range of the edge on the curve. For example, p1 =
/// 0 and p2 = 5 gives the piece of the line between parameters 0 and 5.
/// </summary>
public MakeEdge2d(gp.Lin2d L, double p1, double p2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_3((IntPtr)(OpenCascade.Handle) L, p1, p2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// The ends are given as points this time. Both go by ref after the line pointer, in the order P1
/// then P2.
/// </summary>
public MakeEdge2d(gp.Lin2d L, ref gp.Pnt2d P1, ref gp.Pnt2d P2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_4((IntPtr)(OpenCascade.Handle) L, ref P1, ref P2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// The line and both vertices all pass through the same Handle-to-IntPtr conversion, so each of the
/// three must be a wrapper that can yield a native pointer.
/// </summary>
public MakeEdge2d(gp.Lin2d L, TopoDS.Vertex V1, TopoDS.Vertex V2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_5((IntPtr)(OpenCascade.Handle) L, (IntPtr)(OpenCascade.Handle) V1, (IntPtr)(OpenCascade.Handle) V2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// The circle group starts here at Create_6. C# overload resolution on the managed argument type
/// alone picks the native variant.
/// </summary>
public MakeEdge2d(gp.Circ2d L) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_6((IntPtr)(OpenCascade.Handle) L);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Same bounded form as the line version, routed to the circle entry point Create_7.
/// </summary>
public MakeEdge2d(gp.Circ2d L, double p1, double p2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_7((IntPtr)(OpenCascade.Handle) L, p1, p2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Circle with end points, via Create_8; the points go by ref, as in the line version.
/// </summary>
public MakeEdge2d(gp.Circ2d L, ref gp.Pnt2d P1, ref gp.Pnt2d P2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_8((IntPtr)(OpenCascade.Handle) L, ref P1, ref P2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Circle with end vertices, via Create_9.
/// </summary>
public MakeEdge2d(gp.Circ2d L, TopoDS.Vertex V1, TopoDS.Vertex V2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_9((IntPtr)(OpenCascade.Handle) L, (IntPtr)(OpenCascade.Handle) V1, (IntPtr)(OpenCascade.Handle) V2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// The ellipse group uses Create_10 through Create_13, in the same four-form order as the line and
/// circle groups.
/// </summary>
public MakeEdge2d(gp.Elips2d L) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_10((IntPtr)(OpenCascade.Handle) L);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Bounded ellipse; p1 and p2 go to Create_11 untouched.
/// </summary>
public MakeEdge2d(gp.Elips2d L, double p1, double p2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_11((IntPtr)(OpenCascade.Handle) L, p1, p2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Ellipse with end points, via Create_12.
/// </summary>
public MakeEdge2d(gp.Elips2d L, ref gp.Pnt2d P1, ref gp.Pnt2d P2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_12((IntPtr)(OpenCascade.Handle) L, ref P1, ref P2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Ellipse with end vertices, via Create_13.
/// </summary>
public MakeEdge2d(gp.Elips2d L, TopoDS.Vertex V1, TopoDS.Vertex V2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_13((IntPtr)(OpenCascade.Handle) L, (IntPtr)(OpenCascade.Handle) V1, (IntPtr)(OpenCascade.Handle) V2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// The hyperbola group uses Create_14 through Create_17, again in the same four-form order.
/// </summary>
public MakeEdge2d(gp.Hypr2d L) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_14((IntPtr)(OpenCascade.Handle) L);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Bounded hyperbola, via Create_15.
/// </summary>
public MakeEdge2d(gp.Hypr2d L, double p1, double p2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_15((IntPtr)(OpenCascade.Handle) L, p1, p2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Hyperbola with end points, via Create_16.
/// </summary>
public MakeEdge2d(gp.Hypr2d L, ref gp.Pnt2d P1, ref gp.Pnt2d P2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_16((IntPtr)(OpenCascade.Handle) L, ref P1, ref P2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Hyperbola with end vertices, via Create_17.
/// </summary>
public MakeEdge2d(gp.Hypr2d L, TopoDS.Vertex V1, TopoDS.Vertex V2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_17((IntPtr)(OpenCascade.Handle) L, (IntPtr)(OpenCascade.Handle) V1, (IntPtr)(OpenCascade.Handle) V2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// The parabola group uses Create_18 through Create_21, ending the run of gp conic overloads.
/// </summary>
public MakeEdge2d(gp.Parab2d L) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_18((IntPtr)(OpenCascade.Handle) L);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Bounded parabola, via Create_19.
/// </summary>
public MakeEdge2d(gp.Parab2d L, double p1, double p2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_19((IntPtr)(OpenCascade.Handle) L, p1, p2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Parabola with end points, via Create_20.
/// </summary>
public MakeEdge2d(gp.Parab2d L, ref gp.Pnt2d P1, ref gp.Pnt2d P2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_20((IntPtr)(OpenCascade.Handle) L, ref P1, ref P2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Parabola with end vertices, via Create_21.
/// </summary>
public MakeEdge2d(gp.Parab2d L, TopoDS.Vertex V1, TopoDS.Vertex V2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_21((IntPtr)(OpenCascade.Handle) L, (IntPtr)(OpenCascade.Handle) V1, (IntPtr)(OpenCascade.Handle) V2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// The Geom2d.Curve group uses Create_22 to Create_27. Unlike the gp types above, it also has two
/// five-argument forms that take end items plus parameters.
/// </summary>
public MakeEdge2d(Geom2d.Curve L) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_22((IntPtr)(OpenCascade.Handle) L);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Bounded curve; Create_23 receives the curve pointer followed by p1 and p2.
/// </summary>
public MakeEdge2d(Geom2d.Curve L, double p1, double p2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_23((IntPtr)(OpenCascade.Handle) L, p1, p2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Curve with end points, via Create_24.
/// </summary>
public MakeEdge2d(Geom2d.Curve L, ref gp.Pnt2d P1, ref gp.Pnt2d P2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_24((IntPtr)(OpenCascade.Handle) L, ref P1, ref P2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Curve with end vertices, via Create_25.
/// </summary>
public MakeEdge2d(Geom2d.Curve L, TopoDS.Vertex V1, TopoDS.Vertex V2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_25((IntPtr)(OpenCascade.Handle) L, (IntPtr)(OpenCascade.Handle) V1, (IntPtr)(OpenCascade.Handle) V2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Combines end points with p1 and p2 in one call. The points come before the doubles in both the
/// managed and the native argument lists.
/// </summary>
public MakeEdge2d(Geom2d.Curve L, ref gp.Pnt2d P1, ref gp.Pnt2d P2, double p1, double p2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_26((IntPtr)(OpenCascade.Handle) L, ref P1, ref P2, p1, p2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Vertex counterpart of the previous constructor, sent to Create_27 with the vertices ahead of p1
/// and p2.
/// </summary>
public MakeEdge2d(Geom2d.Curve L, TopoDS.Vertex V1, TopoDS.Vertex V2, double p1, double p2) : base(System.IntPtr.Zero)
		{
			unsafe
			{			
				try {
				handle = 
BRepLib_MakeEdge2d_Create_27((IntPtr)(OpenCascade.Handle) L, (IntPtr)(OpenCascade.Handle) V1, (IntPtr)(OpenCascade.Handle) V2, p1, p2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Re-initialises the native object already held in handle with a new curve instead of creating
/// another one. It therefore needs an instance whose handle was set by a constructor, and it never
/// reassigns handle itself.
/// </summary>
public virtual  void Init(Geom2d.Curve C)
		{ 
			unsafe
			{			
				try {
				BRepLib_MakeEdge2d_Init_28(handle, (IntPtr)(OpenCascade.Handle) C);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Bounded form of Init; p1 and p2 follow the curve pointer as in Create_23.
/// </summary>
public virtual  void Init(Geom2d.Curve C, double p1, double p2)
		{ 
			unsafe
			{			
				try {
				BRepLib_MakeEdge2d_Init_29(handle, (IntPtr)(OpenCascade.Handle) C, p1, p2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Init with end points; the points are passed by ref to Init_30 after the handle and curve.
/// </summary>
public virtual  void Init(Geom2d.Curve C, ref gp.Pnt2d P1, ref gp.Pnt2d P2)
		{ 
			unsafe
			{			
				try {
				BRepLib_MakeEdge2d_Init_30(handle, (IntPtr)(OpenCascade.Handle) C, ref P1, ref P2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Init with end vertices; all three wrappers are converted to raw pointers before the call.
/// </summary>
public virtual  void Init(Geom2d.Curve C, TopoDS.Vertex V1, TopoDS.Vertex V2)
		{ 
			unsafe
			{			
				try {
				BRepLib_MakeEdge2d_Init_31(handle, (IntPtr)(OpenCascade.Handle) C, (IntPtr)(OpenCascade.Handle) V1, (IntPtr)(OpenCascade.Handle) V2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Init with points and parameters together, matching the argument order of Create_26.
/// </summary>
public virtual  void Init(Geom2d.Curve C, ref gp.Pnt2d P1, ref gp.Pnt2d P2, double p1, double p2)
		{ 
			unsafe
			{			
				try {
				BRepLib_MakeEdge2d_Init_32(handle, (IntPtr)(OpenCascade.Handle) C, ref P1, ref P2, p1, p2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Init with vertices and parameters together, matching the argument order of Create_27.
/// </summary>
public virtual  void Init(Geom2d.Curve C, TopoDS.Vertex V1, TopoDS.Vertex V2, double p1, double p2)
		{ 
			unsafe
			{			
				try {
				BRepLib_MakeEdge2d_Init_33(handle, (IntPtr)(OpenCascade.Handle) C, (IntPtr)(OpenCascade.Handle) V1, (IntPtr)(OpenCascade.Handle) V2, p1, p2);
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Reads the status of the most recent build from the native object. Call it after a constructor or
/// Init, and before relying on Edge.
/// </summary>
public virtual  BRepLib.EdgeError Error() 
		{ 
			unsafe
			{			
				try {
					BRepLib.EdgeError ReturnValue;
				// A C# enum cast never fails. For example, a native 7 becomes (EdgeError)7 whether
				// or not the enum has a member with that value.
				ReturnValue = (BRepLib.EdgeError) 
BRepLib_MakeEdge2d_Error_34(handle);
				return ReturnValue;
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Returns the built edge as a managed wrapper around the pointer from Edge_35.
/// </summary>
public virtual  TopoDS.Edge Edge() 
		{ 
			unsafe
			{			
				try {
					TopoDS.Edge ReturnValue;
				// The result of Handle.Create is cast to object and then tested with as. If the
				// wrapper created is not a TopoDS.Edge, the method returns null rather than
				// throwing InvalidCastException.
				ReturnValue = (object) OpenCascade.Handle.Create(
BRepLib_MakeEdge2d_Edge_35(handle) ) as TopoDS.Edge;
				return ReturnValue;
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// First end vertex of the built edge, fetched the same way as Edge.
/// </summary>
public virtual  TopoDS.Vertex Vertex1() 
		{ 
			unsafe
			{			
				try {
					TopoDS.Vertex ReturnValue;
				// A wrapper that is not a TopoDS.Vertex yields null here, not an exception, so
				// callers should test the result.
				ReturnValue = (object) OpenCascade.Handle.Create(
BRepLib_MakeEdge2d_Vertex1_36(handle) ) as TopoDS.Vertex;
				return ReturnValue;
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}

/// <summary>
/// Second end vertex, mirroring Vertex1 but through Vertex2_37.
/// </summary>
public virtual  TopoDS.Vertex Vertex2() 
		{ 
			unsafe
			{			
				try {
					TopoDS.Vertex ReturnValue;
				// Nothing is cached on the managed side, so each call crosses the native boundary
				// and wraps the returned pointer again.
				ReturnValue = (object) OpenCascade.Handle.Create(
BRepLib_MakeEdge2d_Vertex2_37(handle) ) as TopoDS.Vertex;
				return ReturnValue;
				} catch (System.Runtime.InteropServices.SEHException exc) {
					throw new OpenCascade.Exception();
				} catch (System.AccessViolationException exc) {
					throw new OpenCascade.Exception("Access violation in OpenCascade");
				}						
			}
		}
}
} // End of BRepLib namespace
