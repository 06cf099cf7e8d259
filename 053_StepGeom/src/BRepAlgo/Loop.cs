/*
 * Wraps a native loop-building object from the OpenCascade library as a managed class, with each
 * member forwarding to one export of OCasToDotNet.dll. The only managed state is the inherited
 * handle. The public constructor fills it once, and every later call passes it as the first
 * argument. Shape and list arguments travel as their native pointers. Inputs go in through Init
 * and the Add methods, Perform and WiresToFaces run natively, and the New methods read results
 * back as wrapped lists. No call order is checked on the managed side.
 */
namespace BRepAlgo {
using System;
using System.Runtime.InteropServices;
using System.Security;

	/// <summary>
	/// The unmanaged-code security attribute on the class and on every import skips the per-call
	/// stack walk that code access security would otherwise do on each P/Invoke.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class Loop : OpenCascade.Handle {
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		extern private static IntPtr BRepAlgo_Loop_Create_0();


		/// <summary>
		/// Adopts an existing native pointer as it is, without calling the create export.
		/// </summary>
		internal Loop (IntPtr h) : base (h) {}
		/// <summary>
		/// Starts the base with a zero pointer, then stores the pointer that the native create
		/// export returns. If that export fails, the constructor throws and no wrapper is handed
		/// out.
		/// </summary>
		public Loop () :  base (IntPtr.Zero) {
			try {
				handle =  BRepAlgo_Loop_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				// A structured exception from native code surfaces as SEHException and is
				// rethrown, without a message, as the library's own exception type. Every member
				// in this class repeats this mapping.
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				// An access violation in native code becomes the same exception type but carries a
				// message, so callers catch only one type for both failures.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_Init_1")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_Loop_Init_1(IntPtr handle, IntPtr F);
		/// <summary>
		/// The face reaches the import as an IntPtr through its conversion to a native pointer, and
		/// this wrapper stores nothing about it.
		/// </summary>
		public virtual void Init(TopoDS.Face F) {
			try {
				BRepAlgo_Loop_Init_1(handle, F );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_AddEdge_2")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_Loop_AddEdge_2(IntPtr handle, IntPtr E, IntPtr LV);
		/// <summary>
		/// Passes the edge and the list LV in a single call; the list goes by pointer and no
		/// managed copy of it is made.
		/// </summary>
		public virtual void AddEdge(TopoDS.Edge E, TopTools.ListOfShape LV) {
			try {
				BRepAlgo_Loop_AddEdge_2(handle, E, LV );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_AddConstEdge_3")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_Loop_AddConstEdge_3(IntPtr handle, IntPtr E);
		public virtual void AddConstEdge(TopoDS.Edge E) {
			try {
				BRepAlgo_Loop_AddConstEdge_3(handle, E );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_AddConstEdges_4")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_Loop_AddConstEdges_4(IntPtr handle, IntPtr LE);
		public virtual void AddConstEdges(TopTools.ListOfShape LE) {
			try {
				BRepAlgo_Loop_AddConstEdges_4(handle, LE );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_Perform_5")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_Loop_Perform_5(IntPtr handle);
		/// <summary>
		/// Takes no arguments and returns nothing, so any outcome can only be observed through the
		/// later query methods on the same handle.
		/// </summary>
		public virtual void Perform() {
			try {
				BRepAlgo_Loop_Perform_5(handle);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_CutEdge_6")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_Loop_CutEdge_6(IntPtr handle, IntPtr E, IntPtr VonE, IntPtr NE);
		/// <summary>
		/// Passes three pointers: the edge and two lists. The managed side neither reads nor fills
		/// the lists, so anything the native call writes into them is seen only through those list
		/// objects afterwards.
		/// </summary>
		public virtual void CutEdge(TopoDS.Edge E, TopTools.ListOfShape VonE, TopTools.ListOfShape NE) {
			try {
				BRepAlgo_Loop_CutEdge_6(handle, E, VonE, NE );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_NewWires_7")]
		[SuppressUnmanagedCodeSecurity]
		extern private static IntPtr BRepAlgo_Loop_NewWires_7(IntPtr handle);
		public virtual TopTools.ListOfShape NewWires() {
			try {
			// The returned pointer is wrapped by OpenCascade.Handle.Create and cast with as. If
			// the created wrapper is not a ListOfShape, the method returns null instead of
			// throwing.
			TopTools.ListOfShape retVal = OpenCascade.Handle.Create (BRepAlgo_Loop_NewWires_7(handle)) as TopTools.ListOfShape;
return retVal;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_WiresToFaces_8")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_Loop_WiresToFaces_8(IntPtr handle);
		public virtual void WiresToFaces() {
			try {
				BRepAlgo_Loop_WiresToFaces_8(handle);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_NewFaces_9")]
		[SuppressUnmanagedCodeSecurity]
		extern private static IntPtr BRepAlgo_Loop_NewFaces_9(IntPtr handle);
		public virtual TopTools.ListOfShape NewFaces() {
			try {
			// Uses the same wrapping and null-on-wrong-type cast as NewWires.
			TopTools.ListOfShape retVal = OpenCascade.Handle.Create (BRepAlgo_Loop_NewFaces_9(handle)) as TopTools.ListOfShape;
return retVal;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_NewEdges_10")]
		[SuppressUnmanagedCodeSecurity]
		extern private static IntPtr BRepAlgo_Loop_NewEdges_10(IntPtr handle, IntPtr E);
		public virtual TopTools.ListOfShape NewEdges(TopoDS.Edge E) {
			try {
			// Uses the same wrapping as NewWires, with the edge E passed along to the native
			// query.
			TopTools.ListOfShape retVal = OpenCascade.Handle.Create (BRepAlgo_Loop_NewEdges_10(handle, E )) as TopTools.ListOfShape;
return retVal;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_GetVerticesForSubstitute_11")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_Loop_GetVerticesForSubstitute_11(IntPtr handle, IntPtr VerVerMap);
		/// <summary>
		/// The caller's map goes by pointer and the method returns nothing, so the map is the only
		/// channel for data.
		/// </summary>
		public virtual void GetVerticesForSubstitute(TopTools.DataMapOfShapeShape VerVerMap) {
			try {
				BRepAlgo_Loop_GetVerticesForSubstitute_11(handle, VerVerMap );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		[DllImport("OCasToDotNet.dll", EntryPoint="BRepAlgo_Loop_VerticesForSubstitute_12")]
		[SuppressUnmanagedCodeSecurity]
		extern private static void BRepAlgo_Loop_VerticesForSubstitute_12(IntPtr handle, IntPtr VerVerMap);
		/// <summary>
		/// Has the same signature and managed body as GetVerticesForSubstitute and differs only in
		/// the native export it calls.
		/// </summary>
		public virtual void VerticesForSubstitute(TopTools.DataMapOfShapeShape VerVerMap) {
			try {
				BRepAlgo_Loop_VerticesForSubstitute_12(handle, VerVerMap );
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}

}
