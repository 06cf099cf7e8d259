/*
 * Creates a native circle-construction object from one of seven input sets and returns its result
 * as a wrapped Geom.Circle. Each public constructor passes IntPtr.Zero to Root, then calls its own
 * native factory and stores the returned pointer in handle. Value and Operator later pass that
 * pointer back to native code, so they can only be used on an object whose constructor returned.
 * gp.Circ arguments cross as pointers through OpenCascade.Handle's conversion, points, directions
 * and axes cross by ref, and radii and distances by value. Native faults come out of every member
 * as OpenCascade.Exception.
 */
using System;

namespace GC{

/// <summary>
/// Implements the construction of a circle  in 3D
/// space.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity()]
public class MakeCircle  : Root {

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GC_MakeCircle_Create_0(
          		System.IntPtr C);
          
          /// <summary>
          /// Only the circle's pointer is sent; whatever the native side derives from it is reached
          /// later through Value or Operator.
          /// </summary>
          public MakeCircle(gp.Circ C)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GC_MakeCircle_Create_0((System.IntPtr) (OpenCascade.Handle)  C);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GC_MakeCircle_Create_1(
          	ref gp.Ax2 A2, 
		double Radius);
          
          /// <summary>
          /// A2 is passed by ref, so it must be an assignable variable, not a property or a call
          /// result; Radius goes by value with no zero or sign check here.
          /// </summary>
          public MakeCircle(ref gp.Ax2 A2, double Radius)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GC_MakeCircle_Create_1(ref A2, Radius);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GC_MakeCircle_Create_2(
          		System.IntPtr Circ,
		double Dist);
          
          /// <summary>
          /// Combines an existing circle with a distance; Dist is forwarded as given, so its sign
          /// and size are judged only by native code.
          /// </summary>
          public MakeCircle(gp.Circ Circ, double Dist)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GC_MakeCircle_Create_2((System.IntPtr) (OpenCascade.Handle)
              Circ,
		Dist);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GC_MakeCircle_Create_3(
          		System.IntPtr Circ,
		ref gp.Pnt Point);
          
          /// <summary>
          /// Mixes the two ways of passing: Circ crosses as a pointer through the Handle
          /// conversion, while Point is passed by ref and so needs a variable.
          /// </summary>
          public MakeCircle(gp.Circ Circ, ref gp.Pnt Point)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GC_MakeCircle_Create_3((System.IntPtr) (OpenCascade.Handle)
               Circ,
		ref Point);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GC_MakeCircle_Create_4(
          	ref gp.Pnt P1, 
		ref gp.Pnt P2,
		ref gp.Pnt P3);
          
          /// <summary>
          /// All three points are passed by ref. Whether they can define a circle is decided only
          /// by the native factory, and a fault there surfaces as OpenCascade.Exception.
          /// </summary>
          public MakeCircle(ref gp.Pnt P1, ref gp.Pnt P2, ref gp.Pnt P3)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GC_MakeCircle_Create_4(ref P1, ref P2, ref P3);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GC_MakeCircle_Create_5(
          	ref gp.Pnt Center, 
		ref gp.Dir Norm,
		double Radius);
          
          /// <summary>
          /// Center and Norm are passed by ref and Radius by value; none is checked before the
          /// native call.
          /// </summary>
          public MakeCircle(ref gp.Pnt Center, ref gp.Dir Norm, double Radius)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GC_MakeCircle_Create_5(ref Center, ref Norm, Radius);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GC_MakeCircle_Create_6(
          	ref gp.Pnt Center, 
		ref gp.Pnt PtAxis,
		double Radius);
          
          /// <summary>
          /// Takes two points and a radius; the two points cross by ref in the order given, so
          /// swapping Center and PtAxis changes what native code receives.
          /// </summary>
          public MakeCircle(ref gp.Pnt Center, ref gp.Pnt PtAxis, double Radius)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GC_MakeCircle_Create_6(ref Center, ref PtAxis, Radius);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GC_MakeCircle_Create_7(
          	ref gp.Ax1 Axis, 
		double Radius);
          
          /// <summary>
          /// Takes a single axis by ref and a radius by value, with no check on either before the
          /// native call.
          /// </summary>
          public MakeCircle(ref gp.Ax1 Axis, double Radius)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GC_MakeCircle_Create_7(ref Axis, Radius);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
          /// <summary>
          /// Adopts an existing native pointer; no factory runs, so the object is only as valid as
          /// h.
          /// </summary>
          internal MakeCircle(System.IntPtr h) : base(h) {}

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GC_MakeCircle_Value_8(
          		System.IntPtr handle);
          /// <summary>
          /// Passes the native result pointer to Handle.Create and narrows it with as, so a wrapper
          /// of any other type becomes null instead of an exception.
          /// </summary>
          public virtual Geom.Circle Value(){
          try{
          	Geom.Circle result = OpenCascade.Handle.Create( 
		GC_MakeCircle_Value_8( handle )) as Geom.Circle;
            	
            	return result;
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GC_MakeCircle_Operator_9(
          		System.IntPtr handle);
          /// <summary>
          /// Returns the same type as Value through a separate native entry point; each call passes
          /// the returned pointer to Handle.Create again.
          /// </summary>
          public virtual Geom.Circle Operator(){
          try{
          	Geom.Circle result = OpenCascade.Handle.Create( 
		GC_MakeCircle_Operator_9( handle )) as Geom.Circle;
            	
            	return result;
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

}
}
