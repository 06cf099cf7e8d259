/*
 * Wraps three native STEP FEA objects in managed classes that hold a pointer and forward each call
 * to an export of OCasToDotNet.dll. One class holds an array of degrees of freedom, and two derive
 * from FeaMaterialPropertyRepresentationItem and add material constants, one as a tensor object
 * and one as a double. Each class can be created empty through a native constructor or adopted
 * from an existing pointer. Its Init call can then set its fields together, or its setters can
 * change them one by one. Native failures surface as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace StepFEA
{
    /// <summary>
    /// Holds one native array of degrees of freedom, reached through Init, Freedoms and
    /// SetFreedoms; all three work on the same native field.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class FreedomsList : MMgt.TShared 
    {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepFEA_FreedomsList_Create_0();
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepFEA_FreedomsList_Init_1(System.IntPtr handle, System.IntPtr aFreedoms);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepFEA_FreedomsList_Freedoms_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepFEA_FreedomsList_SetFreedoms_3(System.IntPtr handle, System.IntPtr Freedoms);
        
        /// <summary>
        /// Wraps an existing pointer and allocates nothing native.
        /// </summary>
        internal FreedomsList(IntPtr h):base(h) {}
        
        /// <summary>
        /// The object is built with a zero pointer and gets its real one from Create_0; if that
        /// throws, no object is returned.
        /// </summary>
        public FreedomsList ():base(IntPtr.Zero)
        {
            try
            {
                handle = StepFEA_FreedomsList_Create_0(); 
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
        public virtual void Init(HArray1OfDegreeOfFreedom aFreedoms) 
        {
            try
            {
                // Only the array's pointer is passed, so the native list refers to the same array
                // object that the caller holds.
                StepFEA_FreedomsList_Init_1(handle, (IntPtr)(Handle)aFreedoms);
                }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
        public virtual HArray1OfDegreeOfFreedom Freedoms() 
        {
            try
            {
                // Narrowed with as, so a wrapper of another type yields null instead of an
                // exception.
                HArray1OfDegreeOfFreedom retVal = Handle.Create(StepFEA_FreedomsList_Freedoms_2(handle)) as HArray1OfDegreeOfFreedom;
                return retVal;
                }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
        public virtual void SetFreedoms(HArray1OfDegreeOfFreedom Freedoms) 
        {
            try
            {
                StepFEA_FreedomsList_SetFreedoms_3(handle, (IntPtr)(Handle)Freedoms);
                }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
    }
    
    /// <summary>
    /// Adds a two-dimensional symmetric tensor of constants to the base representation item; Init
    /// sends both the name and the tensor to native code in one call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class FeaShellShearStiffness : FeaMaterialPropertyRepresentationItem 
    {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepFEA_FeaShellShearStiffness_Create_0();
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepFEA_FeaShellShearStiffness_Init_1(System.IntPtr handle, System.IntPtr aRepresentationItem_Name, System.IntPtr aFeaConstants);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepFEA_FeaShellShearStiffness_FeaConstants_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepFEA_FeaShellShearStiffness_SetFeaConstants_3(System.IntPtr handle, System.IntPtr FeaConstants);
        
        internal FeaShellShearStiffness(IntPtr h):base(h) {}
        
        public FeaShellShearStiffness ():base(IntPtr.Zero)
        {
            try
            {
                handle = StepFEA_FeaShellShearStiffness_Create_0(); 
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
        public virtual void Init(TCollection.HAsciiString aRepresentationItem_Name, SymmetricTensor22d aFeaConstants) 
        {
            try
            {
                // The name and the tensor are both converted through Handle to pointers, in the
                // same order that the native Init signature declares them.
                StepFEA_FeaShellShearStiffness_Init_1(handle, (IntPtr)(Handle)aRepresentationItem_Name, (IntPtr)(Handle)aFeaConstants);
                }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
        public virtual SymmetricTensor22d FeaConstants() 
        {
            try
            {
                // Handle.Create wraps the native pointer, and the as cast gives null if the result
                // is not a SymmetricTensor22d.
                SymmetricTensor22d retVal = Handle.Create(StepFEA_FeaShellShearStiffness_FeaConstants_2(handle)) as SymmetricTensor22d;
                return retVal;
                }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
        public virtual void SetFeaConstants(SymmetricTensor22d FeaConstants) 
        {
            try
            {
                // Replaces only the tensor; the name set by Init is not touched.
                StepFEA_FeaShellShearStiffness_SetFeaConstants_3(handle, (IntPtr)(Handle)FeaConstants);
                }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
    }
    
    /// <summary>
    /// Stores a single double constant with the inherited representation item, with no object
    /// wrapping for the value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class FeaAreaDensity : FeaMaterialPropertyRepresentationItem 
    {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepFEA_FeaAreaDensity_Create_0();
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepFEA_FeaAreaDensity_Init_1(System.IntPtr handle, System.IntPtr aRepresentationItem_Name, Double aFeaConstant);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern Double StepFEA_FeaAreaDensity_FeaConstant_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepFEA_FeaAreaDensity_SetFeaConstant_3(System.IntPtr handle, Double FeaConstant);
        
        internal FeaAreaDensity(IntPtr h):base(h) {}
        
        public FeaAreaDensity ():base(IntPtr.Zero)
        {
            try
            {
                handle = StepFEA_FeaAreaDensity_Create_0(); 
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
        public virtual void Init(TCollection.HAsciiString aRepresentationItem_Name, double aFeaConstant) 
        {
            try
            {
                // The name crosses as a pointer and the constant as a double, in the order of the
                // native signature.
                StepFEA_FeaAreaDensity_Init_1(handle, (IntPtr)(Handle)aRepresentationItem_Name, aFeaConstant);
                }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
        public virtual double FeaConstant() 
        {
            try
            {
                // The double returns by value directly, so no Handle.Create step or as cast is
                // needed.
                double retVal = StepFEA_FeaAreaDensity_FeaConstant_2(handle);
                return retVal;
                }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
        public virtual void SetFeaConstant(double FeaConstant) 
        {
            try
            {
                // Changes the stored constant alone and leaves the name unchanged.
                StepFEA_FeaAreaDensity_SetFeaConstant_3(handle, FeaConstant);
                }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
    }
}
