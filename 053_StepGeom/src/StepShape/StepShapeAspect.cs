/*
 * Declares six classes that mirror native entities and hold no state beyond the inherited native
 * pointer; every Init, setter and getter is a thin P/Invoke call that passes that pointer first.
 * Arguments go in by converting each managed object to an IntPtr through OpenCascade.Handle.
 * Results come back by passing the returned pointer to OpenCascade.Handle.Create and narrowing the
 * result with as, so a wrapper of some other type reads as null. A public constructor must run, or
 * the internal one must receive a valid pointer, before any other member is called, because every
 * member reads handle.
 */
using System;
using System.Runtime.InteropServices;


namespace StepShape
{

/// <summary>
/// Wraps a native item that carries a loop, a path and an oriented edge list. The three Init
/// overloads take a name alone, a name with a loop and a path, or a name with an edge array, and
/// each part also has its own setter and getter.
/// </summary>
[global::System.Security.SuppressUnmanagedCodeSecurity]
public class LoopAndPath : TopologicalRepresentationItem {
	/// <summary>
	/// Each extern binds one native export by exact name; the trailing number in EntryPoint is part
	/// of that name and must match the export, whatever the C# overload is called.
	/// </summary>
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_Create_0")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_LoopAndPath_Create_0();
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_Init_1")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_LoopAndPath_Init_1(IntPtr handle, IntPtr aName);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_Init_2")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_LoopAndPath_Init_2(IntPtr handle, IntPtr aName, IntPtr aLoop, IntPtr aPath);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_Init_3")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_LoopAndPath_Init_3(IntPtr handle, IntPtr aName, IntPtr aEdgeList);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_SetLoop_4")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_LoopAndPath_SetLoop_4(IntPtr handle, IntPtr aLoop);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_Loop_5")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_LoopAndPath_Loop_5(IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_SetPath_6")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_LoopAndPath_SetPath_6(IntPtr handle, IntPtr aPath);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_Path_7")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_LoopAndPath_Path_7(IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_SetEdgeList_8")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_LoopAndPath_SetEdgeList_8(IntPtr handle, IntPtr aEdgeList);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_EdgeList_9")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_LoopAndPath_EdgeList_9(IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_EdgeListValue_10")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_LoopAndPath_EdgeListValue_10(IntPtr handle, Int32 num);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_LoopAndPath_NbEdgeList_11")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern Int32 StepShape_LoopAndPath_NbEdgeList_11(IntPtr handle);

	/// <summary>
	/// Adopts an existing native pointer without calling Create, so the caller decides which native
	/// object this wrapper stands for.
	/// </summary>
	internal LoopAndPath(IntPtr h) : base(h) {}

	/// <summary>
	/// The base receives IntPtr.Zero because the native object does not exist yet. handle is then
	/// assigned from the Create export inside the try, so a native fault during creation makes the
	/// constructor throw OpenCascade.Exception.
	/// </summary>
	public LoopAndPath() :  base(IntPtr.Zero) {
		try {
			handle = StepShape_LoopAndPath_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Sends only the name, converted to a native pointer through the OpenCascade.Handle
	/// conversion; the loop, path and edge list are not among the arguments.
	/// </summary>
	public virtual void Init( TCollection.HAsciiString aName ) {
		try {
			StepShape_LoopAndPath_Init_1(handle, (IntPtr)(OpenCascade.Handle)aName);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Passes name, loop and path in one native call, in the parameter order of the Init_2 export;
	/// the edge list is not passed.
	/// </summary>
	public virtual void Init( TCollection.HAsciiString aName, StepShape.Loop aLoop, StepShape.Path aPath ) {
		try {
			StepShape_LoopAndPath_Init_2(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aLoop, (IntPtr)(OpenCascade.Handle)aPath);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Counterpart of the loop-and-path overload that passes the name and an oriented edge array
	/// instead; loop and path are not among its arguments.
	/// </summary>
	public virtual void Init( TCollection.HAsciiString aName, StepShape.HArray1OfOrientedEdge aEdgeList ) {
		try {
			StepShape_LoopAndPath_Init_3(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aEdgeList);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Replaces only the loop through its own export, so one part can change without resupplying
	/// the name.
	/// </summary>
	public virtual void SetLoop( StepShape.Loop aLoop ) {
		try {
			StepShape_LoopAndPath_SetLoop_4(handle, (IntPtr)(OpenCascade.Handle)aLoop);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual StepShape.Loop Loop() {
		StepShape.Loop result;
		try {
			// Create builds a managed wrapper for the returned pointer, and as turns it into null
			// instead of throwing when that wrapper is not a StepShape.Loop.
			result = OpenCascade.Handle.Create(StepShape_LoopAndPath_Loop_5(handle)) as StepShape.Loop;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}
	public virtual void SetPath( StepShape.Path aPath ) {
		try {
			StepShape_LoopAndPath_SetPath_6(handle, (IntPtr)(OpenCascade.Handle)aPath);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual StepShape.Path Path() {
		StepShape.Path result;
		try {
			// Same narrowing as Loop: a wrapper that is not a StepShape.Path comes back as null.
			result = OpenCascade.Handle.Create(StepShape_LoopAndPath_Path_7(handle)) as StepShape.Path;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}
	/// <summary>
	/// Passes the whole array handle in one call; the managed side neither copies nor checks the
	/// items.
	/// </summary>
	public virtual void SetEdgeList( StepShape.HArray1OfOrientedEdge aEdgeList ) {
		try {
			StepShape_LoopAndPath_SetEdgeList_8(handle, (IntPtr)(OpenCascade.Handle)aEdgeList);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual StepShape.HArray1OfOrientedEdge EdgeList() {
		StepShape.HArray1OfOrientedEdge result;
		try {
			// Returns a wrapper for the array itself; single edges can also be read through
			// EdgeListValue without building this wrapper.
			result = OpenCascade.Handle.Create(StepShape_LoopAndPath_EdgeList_9(handle)) as StepShape.HArray1OfOrientedEdge;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}
	/// <summary>
	/// num is forwarded unchanged and the managed side does no bounds check, so the native array
	/// decides which indices are valid; NbEdgeList gives the count to iterate against.
	/// </summary>
	public virtual StepShape.OrientedEdge EdgeListValue( Int32 num ) {
		StepShape.OrientedEdge result;
		try {
			result = OpenCascade.Handle.Create(StepShape_LoopAndPath_EdgeListValue_10(handle, num)) as StepShape.OrientedEdge;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}
	/// <summary>
	/// The count is computed natively. Paired with EdgeListValue it lets callers walk the edges one
	/// by one, so a count of 3 means three lookups.
	/// </summary>
	public virtual Int32 NbEdgeList() {
		Int32 result;
		try {
			result = StepShape_LoopAndPath_NbEdgeList_11(handle);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}

}

/// <summary>
/// Wraps a native set of geometric elements held as an array of select values. The elements can be
/// replaced as a whole through Init or SetElements, read as a whole through Elements, or read one
/// at a time with ElementsValue and NbElements.
/// </summary>
[global::System.Security.SuppressUnmanagedCodeSecurity]
public class GeometricSet : StepGeom.GeometricRepresentationItem {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_GeometricSet_Create_0")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_GeometricSet_Create_0();
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_GeometricSet_Init_1")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_GeometricSet_Init_1(IntPtr handle, IntPtr aName);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_GeometricSet_Init_2")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_GeometricSet_Init_2(IntPtr handle, IntPtr aName, IntPtr aElements);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_GeometricSet_SetElements_3")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_GeometricSet_SetElements_3(IntPtr handle, IntPtr aElements);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_GeometricSet_Elements_4")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_GeometricSet_Elements_4(IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_GeometricSet_ElementsValue_5")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_GeometricSet_ElementsValue_5(IntPtr handle, Int32 num);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_GeometricSet_NbElements_6")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern Int32 StepShape_GeometricSet_NbElements_6(IntPtr handle);

	/// <summary>
	/// Adopts an existing native pointer without calling Create.
	/// </summary>
	internal GeometricSet(IntPtr h) : base(h) {}

	/// <summary>
	/// Same two-step construction as LoopAndPath: the base gets IntPtr.Zero, then handle comes from
	/// this class's Create export.
	/// </summary>
	public GeometricSet() :  base(IntPtr.Zero) {
		try {
			handle = StepShape_GeometricSet_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Sends only the name; the two-argument overload or SetElements is what supplies the elements.
	/// </summary>
	public virtual void Init( TCollection.HAsciiString aName ) {
		try {
			StepShape_GeometricSet_Init_1(handle, (IntPtr)(OpenCascade.Handle)aName);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Passes the name and the element array together, in the order the Init_2 export expects.
	/// </summary>
	public virtual void Init( TCollection.HAsciiString aName, StepShape.HArray1OfGeometricSetSelect aElements ) {
		try {
			StepShape_GeometricSet_Init_2(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aElements);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Replaces the element array through a separate export and leaves the name out.
	/// </summary>
	public virtual void SetElements( StepShape.HArray1OfGeometricSetSelect aElements ) {
		try {
			StepShape_GeometricSet_SetElements_3(handle, (IntPtr)(OpenCascade.Handle)aElements);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual StepShape.HArray1OfGeometricSetSelect Elements() {
		StepShape.HArray1OfGeometricSetSelect result;
		try {
			result = OpenCascade.Handle.Create(StepShape_GeometricSet_Elements_4(handle)) as StepShape.HArray1OfGeometricSetSelect;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}
	/// <summary>
	/// num reaches the native side unchanged, with no managed bounds check; a select value whose
	/// wrapper is of another type reads as null because of the as cast.
	/// </summary>
	public virtual StepShape.GeometricSetSelect ElementsValue( Int32 num ) {
		StepShape.GeometricSetSelect result;
		try {
			result = OpenCascade.Handle.Create(StepShape_GeometricSet_ElementsValue_5(handle, num)) as StepShape.GeometricSetSelect;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}
	/// <summary>
	/// The native count serves as the loop bound when reading elements through ElementsValue.
	/// </summary>
	public virtual Int32 NbElements() {
		Int32 result;
		try {
			result = StepShape_GeometricSet_NbElements_6(handle);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}

}

/// <summary>
/// Wraps a native model whose own part is a boundary array of connected edge sets. Unlike the other
/// classes here it has a single Init, and that Init requires both the name and the boundary.
/// </summary>
[global::System.Security.SuppressUnmanagedCodeSecurity]
public class EdgeBasedWireframeModel : StepGeom.GeometricRepresentationItem {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_EdgeBasedWireframeModel_Create_0")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_EdgeBasedWireframeModel_Create_0();
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_EdgeBasedWireframeModel_Init_1")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_EdgeBasedWireframeModel_Init_1(IntPtr handle, IntPtr aRepresentationItem_Name, IntPtr aEbwmBoundary);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_EdgeBasedWireframeModel_EbwmBoundary_2")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_EdgeBasedWireframeModel_EbwmBoundary_2(IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_EdgeBasedWireframeModel_SetEbwmBoundary_3")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_EdgeBasedWireframeModel_SetEbwmBoundary_3(IntPtr handle, IntPtr EbwmBoundary);

	/// <summary>
	/// Adopts an existing native pointer without calling Create.
	/// </summary>
	internal EdgeBasedWireframeModel(IntPtr h) : base(h) {}

	public EdgeBasedWireframeModel() :  base(IntPtr.Zero) {
		try {
			handle = StepShape_EdgeBasedWireframeModel_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Both arguments travel in one native call, name first and then the boundary array.
	/// </summary>
	public virtual void Init( TCollection.HAsciiString aRepresentationItem_Name, StepShape.HArray1OfConnectedEdgeSet aEbwmBoundary ) {
		try {
			StepShape_EdgeBasedWireframeModel_Init_1(handle, (IntPtr)(OpenCascade.Handle)aRepresentationItem_Name, (IntPtr)(OpenCascade.Handle)aEbwmBoundary);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual StepShape.HArray1OfConnectedEdgeSet EbwmBoundary() {
		StepShape.HArray1OfConnectedEdgeSet result;
		try {
			// A returned object whose wrapper is not an HArray1OfConnectedEdgeSet becomes null
			// through as.
			result = OpenCascade.Handle.Create(StepShape_EdgeBasedWireframeModel_EbwmBoundary_2(handle)) as StepShape.HArray1OfConnectedEdgeSet;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}
	/// <summary>
	/// The parameter shares its name with the EbwmBoundary method; inside this body the name refers
	/// to the argument.
	/// </summary>
	public virtual void SetEbwmBoundary( StepShape.HArray1OfConnectedEdgeSet EbwmBoundary ) {
		try {
			StepShape_EdgeBasedWireframeModel_SetEbwmBoundary_3(handle, (IntPtr)(OpenCascade.Handle)EbwmBoundary);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

}

/// <summary>
/// Declares no members beyond its constructors: it creates its native object through its own export
/// and inherits everything else from DimensionalLocation.
/// </summary>
[global::System.Security.SuppressUnmanagedCodeSecurity]
public class DirectedDimensionalLocation : DimensionalLocation {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_DirectedDimensionalLocation_Create_0")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_DirectedDimensionalLocation_Create_0();

	internal DirectedDimensionalLocation(IntPtr h) : base(h) {}

	/// <summary>
	/// Calls this class's own Create export rather than any export of DimensionalLocation.
	/// </summary>
	public DirectedDimensionalLocation() :  base(IntPtr.Zero) {
		try {
			handle = StepShape_DirectedDimensionalLocation_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
}

/// <summary>
/// Extends DimensionalLocation with a path held as a ShapeAspect. Init supplies the relationship
/// fields and the path in one call, while SetPath and Path handle the path alone.
/// </summary>
[global::System.Security.SuppressUnmanagedCodeSecurity]
public class DimensionalLocationWithPath : DimensionalLocation {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_DimensionalLocationWithPath_Create_0")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_DimensionalLocationWithPath_Create_0();
	/// <summary>
	/// MarshalAs(UnmanagedType.Bool) sends the flag as a 4-byte Win32 BOOL, so true arrives as 1
	/// and false as 0, and the native side must take a 4-byte value in that position.
	/// </summary>
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_DimensionalLocationWithPath_Init_1")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_DimensionalLocationWithPath_Init_1(IntPtr handle, IntPtr aShapeAspectRelationship_Name, [MarshalAs(UnmanagedType.Bool)] bool hasShapeAspectRelationship_Description, IntPtr aShapeAspectRelationship_Description, IntPtr aShapeAspectRelationship_RelatingShapeAspect, IntPtr aShapeAspectRelationship_RelatedShapeAspect, IntPtr aPath);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_DimensionalLocationWithPath_Path_2")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_DimensionalLocationWithPath_Path_2(IntPtr handle);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_DimensionalLocationWithPath_SetPath_3")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_DimensionalLocationWithPath_SetPath_3(IntPtr handle, IntPtr Path);

	/// <summary>
	/// Adopts an existing native pointer without calling Create.
	/// </summary>
	internal DimensionalLocationWithPath(IntPtr h) : base(h) {}

	public DimensionalLocationWithPath() :  base(IntPtr.Zero) {
		try {
			handle = StepShape_DimensionalLocationWithPath_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The description flag and the description handle are separate arguments. The wrapper forwards
	/// both unchanged and does not check them against each other, so false together with a non-null
	/// description is passed as it stands.
	/// </summary>
	public virtual void Init( TCollection.HAsciiString aShapeAspectRelationship_Name, bool hasShapeAspectRelationship_Description, TCollection.HAsciiString aShapeAspectRelationship_Description, StepRepr.ShapeAspect aShapeAspectRelationship_RelatingShapeAspect, StepRepr.ShapeAspect aShapeAspectRelationship_RelatedShapeAspect, StepRepr.ShapeAspect aPath ) {
		try {
			StepShape_DimensionalLocationWithPath_Init_1(handle, (IntPtr)(OpenCascade.Handle)aShapeAspectRelationship_Name, hasShapeAspectRelationship_Description, (IntPtr)(OpenCascade.Handle)aShapeAspectRelationship_Description, (IntPtr)(OpenCascade.Handle)aShapeAspectRelationship_RelatingShapeAspect, (IntPtr)(OpenCascade.Handle)aShapeAspectRelationship_RelatedShapeAspect, (IntPtr)(OpenCascade.Handle)aPath);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Unlike LoopAndPath.Path, this returns a StepRepr.ShapeAspect; a returned wrapper of another
	/// type becomes null through as.
	/// </summary>
	public virtual StepRepr.ShapeAspect Path() {
		StepRepr.ShapeAspect result;
		try {
			result = OpenCascade.Handle.Create(StepShape_DimensionalLocationWithPath_Path_2(handle)) as StepRepr.ShapeAspect;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}
	/// <summary>
	/// The parameter named Path hides the Path method inside this body, so the call passes the
	/// argument.
	/// </summary>
	public virtual void SetPath( StepRepr.ShapeAspect Path ) {
		try {
			StepShape_DimensionalLocationWithPath_SetPath_3(handle, (IntPtr)(OpenCascade.Handle)Path);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}

}

/// <summary>
/// Wraps a native solid defined by a single tree root expression of type CsgSelect. Init sets
/// either the name alone or the name and the root together, while SetTreeRootExpression and
/// TreeRootExpression change or read the root alone.
/// </summary>
[global::System.Security.SuppressUnmanagedCodeSecurity]
public class CsgSolid : SolidModel {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_CsgSolid_Create_0")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_CsgSolid_Create_0();
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_CsgSolid_Init_1")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_CsgSolid_Init_1(IntPtr handle, IntPtr aName);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_CsgSolid_Init_2")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_CsgSolid_Init_2(IntPtr handle, IntPtr aName, IntPtr aTreeRootExpression);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_CsgSolid_SetTreeRootExpression_3")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern void StepShape_CsgSolid_SetTreeRootExpression_3(IntPtr handle, IntPtr aTreeRootExpression);
	[DllImport("OCasToDotNet.dll", EntryPoint="StepShape_CsgSolid_TreeRootExpression_4")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepShape_CsgSolid_TreeRootExpression_4(IntPtr handle);

	internal CsgSolid(IntPtr h) : base(h) {}

	/// <summary>
	/// Creates the native object that the Init overloads, the setter and the getter all act on
	/// through handle.
	/// </summary>
	public CsgSolid() :  base(IntPtr.Zero) {
		try {
			handle = StepShape_CsgSolid_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Sends the name only; the tree root can be supplied later through SetTreeRootExpression.
	/// </summary>
	public virtual void Init( TCollection.HAsciiString aName ) {
		try {
			StepShape_CsgSolid_Init_1(handle, (IntPtr)(OpenCascade.Handle)aName);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Sets name and tree root together through the Init_2 export, name first.
	/// </summary>
	public virtual void Init( TCollection.HAsciiString aName, StepShape.CsgSelect aTreeRootExpression ) {
		try {
			StepShape_CsgSolid_Init_2(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aTreeRootExpression);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual void SetTreeRootExpression( StepShape.CsgSelect aTreeRootExpression ) {
		try {
			StepShape_CsgSolid_SetTreeRootExpression_3(handle, (IntPtr)(OpenCascade.Handle)aTreeRootExpression);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	public virtual StepShape.CsgSelect TreeRootExpression() {
		StepShape.CsgSelect result;
		try {
			// Create wraps the returned pointer and as narrows it to CsgSelect, so a wrapper of
			// any other type gives null instead of an exception.
			result = OpenCascade.Handle.Create(StepShape_CsgSolid_TreeRootExpression_4(handle)) as StepShape.CsgSelect;
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}

}
}
