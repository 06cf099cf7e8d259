/*
 * Exposes a native planar extent, a geometric representation item with a name and two sizes, to
 * managed code. The public constructor creates the native object, and one of the two Init
 * overloads fills it. SizeInX, SizeInY and their setters then read or change one size at a time.
 * Every member passes the inherited handle to an OCasToDotNet.dll export, and native SEH and
 * access-violation failures are rethrown as OpenCascade.Exception. PlanarBox derives from this
 * class and uses these same size accessors on its own handle.
 */
namespace StepVisual
{
    using System;
    using System.Runtime.InteropServices;
             	  
    [System.Security.SuppressUnmanagedCodeSecurity()]	public class PlanarExtent : StepGeom.GeometricRepresentationItem
    {
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarExtent_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern System.IntPtr 
            StepVisual_PlanarExtent_Create_0();
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarExtent_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PlanarExtent_Init_1(System.IntPtr handle, System.IntPtr aName);
		
        /// <summary>
        /// Doubles cross by value with no marshalling work, while the name crosses as a native
        /// pointer.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarExtent_Init_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PlanarExtent_Init_2(System.IntPtr handle, System.IntPtr aName, Double aSizeInX, Double aSizeInY);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarExtent_SetSizeInX_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PlanarExtent_SetSizeInX_3(System.IntPtr handle, Double aSizeInX);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarExtent_SizeInX_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern Double 
            StepVisual_PlanarExtent_SizeInX_4(System.IntPtr handle);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarExtent_SetSizeInY_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern void 
            StepVisual_PlanarExtent_SetSizeInY_5(System.IntPtr handle, Double aSizeInY);
		
        [DllImport("OCasToDotNet.dll", EntryPoint="StepVisual_PlanarExtent_SizeInY_6")]
        [System.Security.SuppressUnmanagedCodeSecurity()]		private static extern Double 
            StepVisual_PlanarExtent_SizeInY_6(System.IntPtr handle);
		
        /// <summary>
        /// Used when a native pointer already exists, for example one returned from another call
        /// and wrapped by OpenCascade.Handle.Create; nothing is allocated.
        /// </summary>
        internal PlanarExtent(System.IntPtr h) : base(h)
        {
        }
		
        /// <summary>
        /// The base gets IntPtr.Zero, and the handle is then overwritten with the created native
        /// extent; a failure throws out of the constructor.
        /// </summary>
        public PlanarExtent() : base (System.IntPtr.Zero)
        {
            try
            {
                handle = StepVisual_PlanarExtent_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Sends only the name; this overload passes no sizes to the native side.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName)
        {
            try
            {
                StepVisual_PlanarExtent_Init_1(handle, (System.IntPtr)(OpenCascade.Handle)aName);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Sets name and both sizes in one call. PlanarBox declares an Init with these parameters
        /// that hides this one, so the body that runs depends on the reference's static type.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, Double aSizeInX, Double aSizeInY)
        {
            try
            {
                StepVisual_PlanarExtent_Init_2(handle, (System.IntPtr)(OpenCascade.Handle)aName, aSizeInX, aSizeInY);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// The value goes to the native setter unchanged; nothing here rejects a negative, zero or
        /// NaN size.
        /// </summary>
        public virtual void SetSizeInX(Double aSizeInX)
        {
            try
            {
                StepVisual_PlanarExtent_SetSizeInX_3(handle, aSizeInX);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Nothing is cached in the wrapper, so each read crosses into native code and returns the
        /// value the native object currently holds.
        /// </summary>
        public virtual Double SizeInX()
        {
            try
            {
                Double __retres = StepVisual_PlanarExtent_SizeInX_4(handle);
                return __retres;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Like SetSizeInX, the value reaches native code unchecked.
        /// </summary>
        public virtual void SetSizeInY(Double aSizeInY)
        {
            try
            {
                StepVisual_PlanarExtent_SetSizeInY_5(handle, aSizeInY);
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Read fresh from the native object on every call, as with SizeInX.
        /// </summary>
        public virtual Double SizeInY()
        {
            try
            {
                Double __retres = StepVisual_PlanarExtent_SizeInY_6(handle);
                return __retres;
            }
            catch (System.Runtime.InteropServices.SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    } // class
} // namespace
