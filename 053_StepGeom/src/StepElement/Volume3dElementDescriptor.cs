/*
 * Wraps a native descriptor that carries a purpose array and a shape value, besides two fields
 * whose Init parameters are named after ElementDescriptor. The parameterless constructor creates
 * the native object. Init then sets topology order, description, purpose and shape in one native
 * call, while SetPurpose and SetShape change one field at a time. Getters read from native code on
 * every call, and the purpose array comes back as a wrapper built by OpenCascade.Handle.Create.
 * Native faults become OpenCascade.Exception.
 */
namespace StepElement {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class Volume3dElementDescriptor : ElementDescriptor {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_Volume3dElementDescriptor_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepElement_Volume3dElementDescriptor_Create_0();
        /// <summary>
        /// Both enum arguments are marshalled as 32-bit integers (I4), so their numeric values must
        /// line up with the native enumerations. The description string and purpose array cross as
        /// raw pointers.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_Volume3dElementDescriptor_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepElement_Volume3dElementDescriptor_Init_1(System.IntPtr handle, [MarshalAs(UnmanagedType.I4)] ElementOrder aElementDescriptor_TopologyOrder, System.IntPtr aElementDescriptor_Description, System.IntPtr aPurpose, [MarshalAs(UnmanagedType.I4)] Volume3dElementShape aShape);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_Volume3dElementDescriptor_Purpose_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepElement_Volume3dElementDescriptor_Purpose_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_Volume3dElementDescriptor_SetPurpose_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepElement_Volume3dElementDescriptor_SetPurpose_3(System.IntPtr handle, System.IntPtr Purpose);
        /// <summary>
        /// The shape comes back as the enum type directly; the return value carries no MarshalAs,
        /// so the enum's underlying integer is what crosses.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_Volume3dElementDescriptor_Shape_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern Volume3dElementShape StepElement_Volume3dElementDescriptor_Shape_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_Volume3dElementDescriptor_SetShape_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepElement_Volume3dElementDescriptor_SetShape_5(System.IntPtr handle, [MarshalAs(UnmanagedType.I4)] Volume3dElementShape Shape);
        
        /// <summary>
        /// Adopts an existing native pointer without creating a new object; it is reachable only
        /// from this assembly.
        /// </summary>
        internal Volume3dElementDescriptor(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Starts the base with a zero pointer and stores the pointer from Create_0. A fault in
        /// that call propagates out of the constructor as OpenCascade.Exception.
        /// </summary>
        public Volume3dElementDescriptor() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = StepElement_Volume3dElementDescriptor_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Sends all four values in a single native call through this.handle. The explicit IntPtr
        /// casts turn the description and purpose wrappers into their native pointers, while the
        /// two enums pass by value. Init, SetPurpose and SetShape all write into the same native
        /// object.
        /// </summary>
        public virtual void Init(ElementOrder aElementDescriptor_TopologyOrder, TCollection.HAsciiString aElementDescriptor_Description, HArray1OfVolumeElementPurposeMember aPurpose, Volume3dElementShape aShape) {
            try {
                StepElement_Volume3dElementDescriptor_Init_1(this.handle, aElementDescriptor_TopologyOrder, ((System.IntPtr)(aElementDescriptor_Description)), ((System.IntPtr)(aPurpose)), aShape);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The native pointer is wrapped by OpenCascade.Handle.Create, and the as cast gives null
        /// instead of an exception if the wrapper is of another type.
        /// </summary>
        public virtual HArray1OfVolumeElementPurposeMember Purpose() {
            try {
                HArray1OfVolumeElementPurposeMember tmp = OpenCascade.Handle.Create(StepElement_Volume3dElementDescriptor_Purpose_2(this.handle)) as HArray1OfVolumeElementPurposeMember;
                return tmp;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Only the native pointer behind Purpose is passed on. No managed field keeps the wrapper,
        /// so Purpose() later returns a new wrapper instead of this instance.
        /// </summary>
        public virtual void SetPurpose(HArray1OfVolumeElementPurposeMember Purpose) {
            try {
                StepElement_Volume3dElementDescriptor_SetPurpose_3(this.handle, ((System.IntPtr)(Purpose)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Whatever integer native code returns becomes a Volume3dElementShape. A value outside the
        /// enum's named members still converts without error, so a switch over the result may need
        /// a default branch.
        /// </summary>
        public virtual Volume3dElementShape Shape() {
            try {
                Volume3dElementShape tmp = StepElement_Volume3dElementDescriptor_Shape_4(this.handle);
                return tmp;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The enum is sent as a 32-bit integer with no managed range check.
        /// </summary>
        public virtual void SetShape(Volume3dElementShape Shape) {
            try {
                StepElement_Volume3dElementDescriptor_SetShape_5(this.handle, Shape);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
