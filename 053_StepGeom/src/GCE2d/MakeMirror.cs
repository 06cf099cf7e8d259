/*
 * Creates a native builder for a 2D symmetry transformation from a point, an axis, a line, or a
 * point with a direction, and returns the result as Geom2d.Transformation. Each constructor stores
 * its factory's pointer in handle, and Value and Operator pass that pointer back to native code.
 * Unlike MakeCircle and MakeParab, the class derives from OpenCascade.Handle directly rather than
 * from Root.
 */
using System;

namespace GCE2d{

/// <summary>
/// Implements the construction of the symmetry transformation
/// with respect to a point or a line (axis placement or line) in 2D space.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity()]
public class MakeMirror  : OpenCascade.Handle {

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GCE2d_MakeMirror_Create_0(
          	ref gp.Pnt2d Point);
          
          /// <summary>
          /// The point is passed by ref, so it must be a variable; handle stays IntPtr.Zero only if
          /// the factory throws, in which case the constructor throws too.
          /// </summary>
          public MakeMirror(ref gp.Pnt2d Point)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GCE2d_MakeMirror_Create_0(ref Point);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GCE2d_MakeMirror_Create_1(
          	ref gp.Ax2d Axis);
          
          /// <summary>
          /// Same pattern as the point form, with a single gp.Ax2d passed by ref to its own
          /// factory.
          /// </summary>
          public MakeMirror(ref gp.Ax2d Axis)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GCE2d_MakeMirror_Create_1(ref Axis);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GCE2d_MakeMirror_Create_2(
          		System.IntPtr Line);
          
          /// <summary>
          /// The line crosses as a pointer through OpenCascade.Handle's explicit conversion rather
          /// than by ref, matching how the other builders pass their gp.Circ arguments.
          /// </summary>
          public MakeMirror(gp.Lin2d Line)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GCE2d_MakeMirror_Create_2((System.IntPtr) (OpenCascade.Handle)
               Line);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GCE2d_MakeMirror_Create_3(
          	ref gp.Pnt2d Point, 
		ref gp.Dir2d Direc);
          
          /// <summary>
          /// Point and direction are passed by ref in that order to a separate factory; no check is
          /// made here that they are usable together.
          /// </summary>
          public MakeMirror(ref gp.Pnt2d Point, ref gp.Dir2d Direc)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = GCE2d_MakeMirror_Create_3(ref Point, ref Direc);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
          /// <summary>
          /// Adopts an existing native pointer without running any factory.
          /// </summary>
          internal MakeMirror(System.IntPtr h) : base(h) {}

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GCE2d_MakeMirror_Value_4(
          		System.IntPtr handle);
          /// <summary>
          /// Handle.Create wraps the returned pointer and as narrows it, so a wrapper of the wrong
          /// type yields null and does not throw.
          /// </summary>
          public virtual Geom2d.Transformation Value(){
          try{
          	Geom2d.Transformation result = OpenCascade.Handle.Create( 
		GCE2d_MakeMirror_Value_4( handle )) as Geom2d.Transformation;
            	
            	return result;
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr GCE2d_MakeMirror_Operator_5(
          		System.IntPtr handle);
          /// <summary>
          /// Same result type as Value, through its own native entry point, with the same
          /// null-on-mismatch behaviour from as.
          /// </summary>
          public virtual Geom2d.Transformation Operator(){
          try{
          	Geom2d.Transformation result = OpenCascade.Handle.Create( 
		GCE2d_MakeMirror_Operator_5( handle )) as Geom2d.Transformation;
            	
            	return result;
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

}
}
