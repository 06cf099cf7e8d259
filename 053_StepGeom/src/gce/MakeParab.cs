/*
 * Creates a native parabola-construction object from either an axis system with a focal value or
 * an axis with a point, and returns the result as a gp.Parab wrapper. Each constructor calls its
 * own native factory and keeps the returned pointer in handle for the two result members. Native
 * faults become OpenCascade.Exception.
 */
using System;

namespace gce{

/// <summary>
/// Implements the following algorithms to build a parabola
/// from the gp package. A parabola is defined by its focal distance 
/// (the distance between the focus and the directrix).
/// </summary>
[System.Security.SuppressUnmanagedCodeSecurity()]
public class MakeParab  : Root {

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr gce_MakeParab_Create_0(
          	ref gp.Ax2 A2, 
		double Focal);
          
          /// <summary>
          /// A2 goes by ref and Focal by value; the wrapper does not reject a zero or negative
          /// Focal, so only native code can.
          /// </summary>
          public MakeParab(ref gp.Ax2 A2, double Focal)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = gce_MakeParab_Create_0(ref A2, Focal);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr gce_MakeParab_Create_1(
          	ref gp.Ax1 D, 
		ref gp.Pnt F);
          
          /// <summary>
          /// Both arguments are passed by ref, so each must be an assignable variable.
          /// </summary>
          public MakeParab(ref gp.Ax1 D, ref gp.Pnt F)
          : base(System.IntPtr.Zero)
          {
          	
          	try{
          	handle = gce_MakeParab_Create_1(ref D, ref F);
          	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
            
          }
          
          /// <summary>
          /// Adopts an existing native pointer; no factory is called.
          /// </summary>
          internal MakeParab(System.IntPtr h) : base(h) {}

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr gce_MakeParab_Value_2(
          		System.IntPtr handle);
          /// <summary>
          /// The result arrives as a native pointer wrapped by Handle.Create and narrowed with as,
          /// so a wrapper of any other type comes back as null.
          /// </summary>
          public virtual gp.Parab Value(){
          try{
          	gp.Parab result = OpenCascade.Handle.Create( 
		gce_MakeParab_Value_2( handle )) as gp.Parab;
            	
            	return result;
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

	[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")][System.Security.SuppressUnmanagedCodeSecurity()]
          extern static System.IntPtr gce_MakeParab_Operator_3(
          		System.IntPtr handle);
          /// <summary>
          /// Returns the same gp.Parab type as Value through a separate native entry point.
          /// </summary>
          public virtual gp.Parab Operator(){
          try{
          	gp.Parab result = OpenCascade.Handle.Create( 
		gce_MakeParab_Operator_3( handle )) as gp.Parab;
            	
            	return result;
            	}catch(System.Runtime.InteropServices.SEHException) {
          		throw new OpenCascade.Exception();
          	}catch(System.AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
          	
          
          }

}
}
