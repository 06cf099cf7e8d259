/*
 * Wraps a native torus object so managed code can create it, initialise it with a name alone or
 * with a name, an axis placement and two radii, and then read or replace each of those values on
 * its own. Each method passes the inherited handle and its arguments straight to one native
 * export, so the torus data is stored only on the native side. Radii cross as plain doubles and
 * placements as native pointers, and returned placements are rebuilt with
 * OpenCascade.Handle.Create. SEH and access-violation faults are rethrown as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepShape {
#region class Torus
    /// <summary>
    /// Derives from StepGeom.GeometricRepresentationItem and declares no managed fields, so every
    /// getter reads from native memory.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class Torus : StepGeom.GeometricRepresentationItem {

        #region DllImport
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Torus_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_Torus_Create_0 ();
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Torus_Init_1")]
        [SuppressUnmanagedCodeSecurity]
        static extern void
            StepShape_Torus_Init_1 (System.IntPtr handle,
                System.IntPtr aName);
        
        /// <summary>
        /// Parameter order must match the native export exactly. The two doubles follow the
        /// placement pointer, so swapping their order here would silently swap major and minor
        /// radius.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Torus_Init_2")]
        [SuppressUnmanagedCodeSecurity]
        static extern void
            StepShape_Torus_Init_2 (System.IntPtr handle,
                System.IntPtr aName,
                System.IntPtr aPosition,
                double aMajorRadius,
                double aMinorRadius);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Torus_SetPosition_3")]
        [SuppressUnmanagedCodeSecurity]
        static extern void
            StepShape_Torus_SetPosition_3 (System.IntPtr handle,
                System.IntPtr aPosition);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Torus_Position_4")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr
            StepShape_Torus_Position_4 (System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Torus_SetMajorRadius_5")]
        [SuppressUnmanagedCodeSecurity]
        static extern void
            StepShape_Torus_SetMajorRadius_5 (System.IntPtr handle,
                double aMajorRadius);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Torus_MajorRadius_6")]
        [SuppressUnmanagedCodeSecurity]
        static extern double
            StepShape_Torus_MajorRadius_6 (System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Torus_SetMinorRadius_7")]
        [SuppressUnmanagedCodeSecurity]
        static extern void
            StepShape_Torus_SetMinorRadius_7 (System.IntPtr handle,
                double aMinorRadius);
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepShape_Torus_MinorRadius_8")]
        [SuppressUnmanagedCodeSecurity]
        static extern double
            StepShape_Torus_MinorRadius_8 (System.IntPtr handle);
        #endregion

        #region Constructors
        internal Torus (System.IntPtr h) : base(h) {
        }
        
        /// <summary>
        /// The handle is zero until the native create call returns; a fault there ends construction
        /// with OpenCascade.Exception.
        /// </summary>
        public Torus () : base(IntPtr.Zero) {
            try {
                handle = StepShape_Torus_Create_0 ();
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }


        #endregion

        #region Methods
        /// <summary>
        /// Sends only the name pointer. Position and radii can be set through the four-argument
        /// overload or the individual setters.
        /// </summary>
        public virtual void Init (TCollection.HAsciiString aName) {
            try {
                StepShape_Torus_Init_1(handle, (IntPtr) aName);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// Arguments keep their order on the way to native code. For example, Init(name, axis,
        /// 10.0, 2.0) sends 10.0 as the major radius and 2.0 as the minor radius. The managed side
        /// checks neither value, so zero or negative radii reach native code unchanged.
        /// </summary>
        public virtual void Init (TCollection.HAsciiString aName, StepGeom.Axis1Placement aPosition, double aMajorRadius, double aMinorRadius) {
            try {
                StepShape_Torus_Init_2(handle, (IntPtr)aName, (IntPtr)aPosition, aMajorRadius, aMinorRadius);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// The placement goes across as its native pointer; this class does not store the managed
        /// wrapper.
        /// </summary>
        public virtual void SetPosition (StepGeom.Axis1Placement aPosition) {
            try {
                StepShape_Torus_SetPosition_3(handle, (IntPtr) aPosition);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// The 'as' cast returns null instead of throwing when the wrapper built from the pointer
        /// is not an Axis1Placement.
        /// </summary>
        public virtual StepGeom.Axis1Placement Position () {
            try {
                StepGeom.Axis1Placement tmp = 
                    OpenCascade.Handle.Create (StepShape_Torus_Position_4(handle)) as StepGeom.Axis1Placement;
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// The value is passed unchanged, with no managed range check and no comparison against the
        /// minor radius.
        /// </summary>
        public virtual void SetMajorRadius (double aMajorRadius) {
            try {
                StepShape_Torus_SetMajorRadius_5(handle, aMajorRadius);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// Returns the native double unchanged.
        /// </summary>
        public virtual double MajorRadius () {
            try {
                double tmp = StepShape_Torus_MajorRadius_6(handle);
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// As with the major radius, any double, including zero, negative or NaN, is forwarded
        /// without checks.
        /// </summary>
        public virtual void SetMinorRadius (double aMinorRadius) {
            try {
                StepShape_Torus_SetMinorRadius_7(handle, aMinorRadius);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        
        /// <summary>
        /// Returns the native double unchanged.
        /// </summary>
        public virtual double MinorRadius () {
            try {
                double tmp = StepShape_Torus_MinorRadius_8(handle);
                return tmp;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception ();
            }catch (System.AccessViolationException ) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
                }
        }
        #endregion
        }
#endregion
}
