/*
 * Creates a native builder for a 2D translation, either from a vector or from two points, and
 * returns the built gp.Trsf2d through Value or Operator. Each constructor stores its factory's
 * pointer in handle, which both result members pass back to native code. Native faults become
 * OpenCascade.Exception.
 */
using System;

namespace gce{

/// <summary>
/// Derives from OpenCascade.Handle directly, like MakeMirror, and holds no state beyond the
/// inherited handle.
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity()]
public class MakeTranslation2d  : OpenCascade.Handle {

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr gce_MakeTranslation2d_Create_0(
          	ref gp.Vec2d Vect);
          
          /// <summary>
          /// Vect is passed by ref, so it must be a variable, not a computed expression.
          /// </summary>
          public MakeTranslation2d(ref gp.Vec2d Vect)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = gce_MakeTranslation2d_Create_0(ref Vect);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr gce_MakeTranslation2d_Create_1(
          	ref gp.Pnt2d Point1, 
		ref gp.Pnt2d Point2);
          
          /// <summary>
          /// Both points are passed by ref in the order given; swapping them changes what the
          /// native factory receives.
          /// </summary>
          public MakeTranslation2d(ref gp.Pnt2d Point1, ref gp.Pnt2d Point2)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = gce_MakeTranslation2d_Create_1(ref Point1, ref Point2);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
          /// <summary>
          /// Adopts an existing native pointer without running either factory.
          /// </summary>
          internal MakeTranslation2d(System.IntPtr h) : base(h) {}

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr gce_MakeTranslation2d_Value_2(
          		System.IntPtr handle);
          /// <summary>
          /// Wraps the returned pointer with Handle.Create; the as cast turns a wrapper of any
          /// other type into null.
          /// </summary>
          public virtual gp.Trsf2d Value(){
          try{
          	gp.Trsf2d result = OpenCascade.Handle.Create( 
		gce_MakeTranslation2d_Value_2( handle )) as gp.Trsf2d;
            	
            	return result;
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr gce_MakeTranslation2d_Operator_3(
          		System.IntPtr handle);
          /// <summary>
          /// Same gp.Trsf2d type as Value, through its own native entry point.
          /// </summary>
          public virtual gp.Trsf2d Operator(){
          try{
          	gp.Trsf2d result = OpenCascade.Handle.Create( 
		gce_MakeTranslation2d_Operator_3( handle )) as gp.Trsf2d;
            	
            	return result;
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

}
}
