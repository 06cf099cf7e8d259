/*
 * Wraps a native builder object behind a .NET class: each public member passes the native pointer
 * stored in handle, plus its own arguments, to one entry point of OCasToDotNet.dll and returns
 * what that entry point gives back. The constructor creates the native object from a shape and a
 * double and keeps its pointer, so every later call, whether it adds or changes values or reads
 * them back, acts on that one native object. No member checks state or argument ranges before
 * forwarding, so any required call order or valid range is enforced on the native side only. Every
 * member turns SEHException and AccessViolationException from the native call into
 * OpenCascade.Exception, and other exceptions pass through unchanged.
 */
using System;

namespace ChFi3d{

/// <summary>
/// Declares no fields of its own; the only state is the handle inherited from ChFi3d.Builder.
/// SuppressUnmanagedCodeSecurity on the class and on each extern skips the runtime's stack walk for
/// unmanaged-code permission on every call.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity()]
public class ChBuilder  : ChFi3d.Builder {

	/// <summary>
	/// Native factory: it takes the shape's pointer and the double Ta and returns the pointer to
	/// the new native object, which the constructor stores as the wrapper's handle.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr ChFi3d_ChBuilder_Create_0(
          		System.IntPtr S,
		double Ta);
          
          /// <summary>
          /// Passes IntPtr.Zero to the base so the wrapper starts empty, then fills handle from the
          /// native factory; if the factory faults, the constructor throws and the caller never
          /// receives the object.
          /// </summary>
          public ChBuilder(TopoDS.Shape S, double Ta)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	// The double cast first views S as an OpenCascade.Handle and then applies that type's
          	// explicit conversion to get the raw pointer the native signature expects.
          	handle = ChFi3d_ChBuilder_Create_0((System.IntPtr) (OpenCascade.Handle)
              S,
		Ta);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		// A structured exception raised in native code reaches .NET as SEHException; it is
          		// rethrown through the parameterless OpenCascade.Exception constructor, so callers
          		// only have to catch the library's own type.
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			// Access violations map to the same exception type but carry a fixed message, which is
			// the only way a caller can tell the two failure kinds apart.
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
          /// <summary>
          /// Adopts an existing native pointer without calling the factory: h goes straight to the
          /// base and no new native object is created.
          /// </summary>
          internal ChBuilder(System.IntPtr h) : base(h) {}

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_Add_1(
          	System.IntPtr handle,
		System.IntPtr E);
          /// <summary>
          /// Forwards only the edge's pointer; nothing is returned, so the effect can be observed
          /// only through the reading members further down.
          /// </summary>
          public virtual void Add(TopoDS.Edge E){
          try{
          	 ChFi3d_ChBuilder_Add_1( handle,
		(System.IntPtr) (OpenCascade.Handle)
              E);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_Add_2(
          	System.IntPtr handle,
		double Dis,
		System.IntPtr E,
		System.IntPtr F);
          /// <summary>
          /// Like the edge-only overload, but also sends one distance and a face pointer; Dis is
          /// not checked here, so zero or negative values reach native code as given.
          /// </summary>
          public virtual void Add(double Dis, TopoDS.Edge E, TopoDS.Face F){
          try{
          	 ChFi3d_ChBuilder_Add_2( handle,
		Dis,
		(System.IntPtr) (OpenCascade.Handle)
              E,
		(System.IntPtr) (OpenCascade.Handle)
              F);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_SetDist_3(
          	System.IntPtr handle,
		double Dis,
		int IC,
		System.IntPtr F);
          /// <summary>
          /// Changes one stored distance for the entry chosen by IC; IC is a plain int with no
          /// range check on this side.
          /// </summary>
          public virtual void SetDist(double Dis, int IC, TopoDS.Face F){
          try{
          	 ChFi3d_ChBuilder_SetDist_3( handle,
		Dis,
		IC,
		(System.IntPtr) (OpenCascade.Handle)
              F);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_GetDist_4(
          	System.IntPtr handle,
		int IC,
          	out double Dis);
          /// <summary>
          /// Reads one distance back through an out parameter; the caller's variable is definitely
          /// assigned only when the call returns normally, because a mapped fault throws instead.
          /// </summary>
          public virtual void GetDist(int IC, out double Dis){
          try{
          	 ChFi3d_ChBuilder_GetDist_4( handle,
		IC,
          		out Dis);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_Add_5(
          	System.IntPtr handle,
		double Dis1,
		double Dis2,
		System.IntPtr E,
		System.IntPtr F);
          /// <summary>
          /// Two-distance form of Add: Dis1 and Dis2 are forwarded in that order together with the
          /// edge and face pointers, and neither value is checked or compared here.
          /// </summary>
          public virtual void Add(double Dis1, double Dis2, TopoDS.Edge E, TopoDS.Face F){
          try{
          	 ChFi3d_ChBuilder_Add_5( handle,
		Dis1,
		Dis2,
		(System.IntPtr) (OpenCascade.Handle)
              E,
		(System.IntPtr) (OpenCascade.Handle)
              F);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_SetDists_6(
          	System.IntPtr handle,
		double Dis1,
		double Dis2,
		int IC,
		System.IntPtr F);
          /// <summary>
          /// Two-distance counterpart of SetDist, so both values for the entry chosen by IC are
          /// replaced in one native call.
          /// </summary>
          public virtual void SetDists(double Dis1, double Dis2, int IC, TopoDS.Face F){
          try{
          	 ChFi3d_ChBuilder_SetDists_6( handle,
		Dis1,
		Dis2,
		IC,
		(System.IntPtr) (OpenCascade.Handle)
              F);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_Dists_7(
          	System.IntPtr handle,
		int IC,
          	out double Dis1,
		out double Dis2);
          /// <summary>
          /// Both distances come back in one native call, so they are read from the same native
          /// state rather than through two separate calls.
          /// </summary>
          public virtual void Dists(int IC, out double Dis1, out double Dis2){
          try{
          	 ChFi3d_ChBuilder_Dists_7( handle,
		IC,
          		out Dis1,
		out Dis2);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_AddDA_8(
          	System.IntPtr handle,
		double Dis,
		double Angle,
		System.IntPtr E,
		System.IntPtr F);
          /// <summary>
          /// Takes a distance and an angle in place of a second distance; Angle passes through
          /// unchanged, so its unit and range are whatever the native side expects.
          /// </summary>
          public virtual void AddDA(double Dis, double Angle, TopoDS.Edge E, TopoDS.Face F){
          try{
          	 ChFi3d_ChBuilder_AddDA_8( handle,
		Dis,
		Angle,
		(System.IntPtr) (OpenCascade.Handle)
              E,
		(System.IntPtr) (OpenCascade.Handle)
              F);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_SetDistAngle_9(
          	System.IntPtr handle,
		double Dis,
		double Angle,
		int IC,
		System.IntPtr F);
          /// <summary>
          /// Replaces the distance and angle pair for the entry chosen by IC in one native call, in
          /// the same argument order as AddDA.
          /// </summary>
          public virtual void SetDistAngle(double Dis, double Angle, int IC, TopoDS.Face F){
          try{
          	 ChFi3d_ChBuilder_SetDistAngle_9( handle,
		Dis,
		Angle,
		IC,
		(System.IntPtr) (OpenCascade.Handle)
              F);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_GetDistAngle_10(
          	System.IntPtr handle,
		int IC,
          	ref double Dis,
		ref double Angle,
		ref bool DisOnFace1);
          /// <summary>
          /// Unlike GetDist and Dists, this uses ref parameters, so C# requires the caller to
          /// assign all three variables before the call, and the native side can overwrite each
          /// one. The bool uses default P/Invoke marshaling, which is a four-byte value.
          /// </summary>
          public virtual void GetDistAngle(int IC, ref double Dis, ref double Angle, ref bool DisOnFace1){
          try{
          	 ChFi3d_ChBuilder_GetDistAngle_10( handle,
		IC,
          		ref Dis,
		ref Angle,
		ref DisOnFace1);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static ChFiDS.ChamfMethod ChFi3d_ChBuilder_IsChamfer_11(
          		System.IntPtr handle,
		int IC);
          /// <summary>
          /// The native int result is returned as the ChFiDS.ChamfMethod enum, so the numbering on
          /// both sides must match value for value. A number with no named member still becomes an
          /// enum value without any error.
          /// </summary>
          public virtual ChFiDS.ChamfMethod IsChamfer(int IC){
          try{
          	ChFiDS.ChamfMethod result = ChFi3d_ChBuilder_IsChamfer_11( handle,
		IC);
            	
            	return result;}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_ResetContour_12(
          	System.IntPtr handle,
		int IC);
          /// <summary>
          /// Forwards IC only and returns nothing; any change to the native object's state shows up
          /// only through later reads.
          /// </summary>
          public virtual void ResetContour(int IC){
          try{
          	 ChFi3d_ChBuilder_ResetContour_12( handle,
		IC);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static void ChFi3d_ChBuilder_Simulate_13(
          	System.IntPtr handle,
		int IC);
          /// <summary>
          /// Forwards IC only and returns nothing; results, if any, are read later through NbSurf
          /// or Sect.
          /// </summary>
          public virtual void Simulate(int IC){
          try{
          	 ChFi3d_ChBuilder_Simulate_13( handle,
		IC);
            	
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static int ChFi3d_ChBuilder_NbSurf_14(
          		System.IntPtr handle,
		int IC);
          /// <summary>
          /// Returns the native int count as is; nothing is cached, so each call reaches native
          /// code again.
          /// </summary>
          public virtual int NbSurf(int IC){
          try{
          	int result = ChFi3d_ChBuilder_NbSurf_14( handle,
		IC);
            	
            	return result;}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr ChFi3d_ChBuilder_Sect_15(
          		System.IntPtr handle,
		int IC,
		int IS);
          /// <summary>
          /// Wraps the returned pointer with Handle.Create and narrows it with as, so if Create
          /// yields an object that is not a ChFiDS.SecHArray1, the caller gets null instead of an
          /// exception.
          /// </summary>
          public virtual ChFiDS.SecHArray1 Sect(int IC, int IS){
          try{
          	ChFiDS.SecHArray1 result = OpenCascade.Handle.Create( 
		ChFi3d_ChBuilder_Sect_15( handle,
		IC,
		IS)) as ChFiDS.SecHArray1;
            	
            	return result;
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static int ChFi3d_ChBuilder_FindChoiceDistAngle_33(
          		System.IntPtr handle,
		int Choice,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] 
		bool DisOnF1);
          /// <summary>
          /// MarshalAs(UnmanagedType.Bool) sends DisOnF1 as a four-byte Win32 BOOL, 1 for true and
          /// 0 for false; Choice and the int result cross unchanged.
          /// </summary>
          public virtual int FindChoiceDistAngle(int Choice, bool DisOnF1){
          try{
          	int result = ChFi3d_ChBuilder_FindChoiceDistAngle_33( handle,
		Choice,
		DisOnF1);
            	
            	return result;}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

}
}
