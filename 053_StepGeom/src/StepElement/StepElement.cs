/*
 * Wraps three native STEP element objects in managed classes that each keep a pointer in an
 * inherited handle field and forward every public call to a matching export of OCasToDotNet.dll. A
 * public constructor has the native side build a new object and stores the returned pointer, while
 * an internal constructor adopts a pointer that already exists. Object arguments reach native code
 * through a cast to Handle and then to IntPtr. Object results come back as pointers that
 * Handle.Create wraps before an as cast narrows them. Every call turns the two native failure
 * exceptions into OpenCascade.Exception, so callers need to catch only that one type.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using OpenCascade;

namespace StepElement
{
    /// <summary>
    /// Stores a selectable purpose on the native side through two setter and getter pairs, one for
    /// an enumerated value and one for a string object, and keeps only the pointer in managed code.
    /// On a class, this attribute makes calls into native code skip the runtime's stack walk for
    /// unmanaged-code permission.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class VolumeElementPurpose : StepData.SelectType 
    {
        /// <summary>
        /// Each import is bound to an export by name, so its parameter order and types must match
        /// the native signature exactly; a mismatch is not caught at compile time and shows up only
        /// when the call runs.
        /// </summary>
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepElement_VolumeElementPurpose_Create_0();
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern Int32 StepElement_VolumeElementPurpose_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern Int32 StepElement_VolumeElementPurpose_CaseMem_2(System.IntPtr handle, System.IntPtr ent);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepElement_VolumeElementPurpose_NewMember_3(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepElement_VolumeElementPurpose_SetEnumeratedVolumeElementPurpose_4(System.IntPtr handle, [MarshalAs(UnmanagedType.I4)] EnumeratedVolumeElementPurpose aVal);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern StepElement.EnumeratedVolumeElementPurpose StepElement_VolumeElementPurpose_EnumeratedVolumeElementPurpose_5(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepElement_VolumeElementPurpose_SetApplicationDefinedElementPurpose_6(System.IntPtr handle, System.IntPtr aVal);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepElement_VolumeElementPurpose_ApplicationDefinedElementPurpose_7(System.IntPtr handle);
        
        /// <summary>
        /// Adopts a pointer obtained elsewhere: h goes straight to the base class and no native
        /// object is created.
        /// </summary>
        internal VolumeElementPurpose(IntPtr h):base(h) {}
        
        /// <summary>
        /// The base gets IntPtr.Zero because the real pointer exists only after Create_0 runs in
        /// the body; if that call throws, the translated exception leaves the constructor and the
        /// caller never receives the object.
        /// </summary>
        public VolumeElementPurpose ():base(IntPtr.Zero)
        {
            try
            {
                handle = StepElement_VolumeElementPurpose_Create_0(); 
            }
            catch (SEHException)
            {
                // The new exception is built without the caught SEHException, so none of its
                // details reach the caller.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // AccessViolationException does not derive from SEHException, so it needs this
                // separate clause; it is reported with a fixed message instead.
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            } 
            }
        
        /// <summary>
        /// Sends this object's pointer and ent's pointer to native code and returns the integer
        /// unchanged, with no range check on the managed side.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) 
        {
            try
            {
                // The double cast first views ent as a Handle and then uses Handle's conversion to
                // IntPtr to get the native pointer that the import expects.
                int retVal = StepElement_VolumeElementPurpose_CaseNum_1(handle, (IntPtr)(Handle)ent);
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
        
        /// <summary>
        /// Works like CaseNum, but it takes a StepData.SelectMember and calls a different export.
        /// </summary>
        public virtual int CaseMem(StepData.SelectMember ent) 
        {
            try
            {
                int retVal = StepElement_VolumeElementPurpose_CaseMem_2(handle, (IntPtr)(Handle)ent);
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
        
        public virtual StepData.SelectMember NewMember() 
        {
            try
            {
                // Handle.Create wraps the returned pointer, and the as cast gives null instead of
                // throwing when the wrapper is not a StepData.SelectMember.
                StepData.SelectMember retVal = Handle.Create(StepElement_VolumeElementPurpose_NewMember_3(handle)) as StepData.SelectMember;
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
        
        /// <summary>
        /// The import's MarshalAs(I4) sends the enum across as a 32-bit integer, so the native side
        /// gets the member's numeric value unchanged.
        /// </summary>
        public virtual void SetEnumeratedVolumeElementPurpose(StepElement.EnumeratedVolumeElementPurpose aVal) 
        {
            try
            {
                StepElement_VolumeElementPurpose_SetEnumeratedVolumeElementPurpose_4(handle, aVal);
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
        
        public virtual StepElement.EnumeratedVolumeElementPurpose EnumeratedVolumeElementPurpose() 
        {
            try
            {
                // The return has no MarshalAs and is marshalled as the enum's underlying integer;
                // a native value that matches no declared member still comes back as that number,
                // because a C# enum can hold any value of its underlying type.
                StepElement.EnumeratedVolumeElementPurpose retVal = StepElement_VolumeElementPurpose_EnumeratedVolumeElementPurpose_5(handle);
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
        
        public virtual void SetApplicationDefinedElementPurpose(TCollection.HAsciiString aVal) 
        {
            try
            {
                // Only the pointer of aVal crosses to native code, so the managed string object
                // and the native one stay the same instance.
                StepElement_VolumeElementPurpose_SetApplicationDefinedElementPurpose_6(handle, (IntPtr)(Handle)aVal);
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
        
        public virtual TCollection.HAsciiString ApplicationDefinedElementPurpose() 
        {
            try
            {
                // The result is narrowed with as, so a wrapper of another type comes back as null
                // instead of raising InvalidCastException.
                TCollection.HAsciiString retVal = Handle.Create(StepElement_VolumeElementPurpose_ApplicationDefinedElementPurpose_7(handle)) as TCollection.HAsciiString;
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
        
    }

    /// <summary>
    /// Exposes a native bounded one-dimensional array through its bounds, its length and the array
    /// object behind it; elements are not read or written through this class.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class HArray1OfHSequenceOfSurfaceElementPurposeMember : Handle 
    {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_Create_0(Int32 Low, Int32 Up);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern Int32 StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_Length_3(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern Int32 StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_Lower_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern Int32 StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_Upper_5(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_Array1_9(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_ChangeArray1_10(System.IntPtr handle);
        
        internal HArray1OfHSequenceOfSurfaceElementPurposeMember(IntPtr h):base(h) {}
        
        /// <summary>
        /// Low and Up go to native code unchecked, so an inverted pair such as Low 5 and Up 2 is
        /// handled entirely by the native constructor, and any failure surfaces through the
        /// exception translation below.
        /// </summary>
        public HArray1OfHSequenceOfSurfaceElementPurposeMember (int Low, int Up):base(IntPtr.Zero)
        {
            try
            {
                handle = StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_Create_0(Low, Up); 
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
        
        /// <summary>
        /// Queries native code on every call and caches nothing, so the value always reflects the
        /// native array as it is now.
        /// </summary>
        public virtual int Length() 
        {
            try
            {
                int retVal = StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_Length_3(handle);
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
        
        /// <summary>
        /// Like Length, this reads the lower bound from native code on every call and keeps no
        /// copy.
        /// </summary>
        public virtual int Lower() 
        {
            try
            {
                int retVal = StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_Lower_4(handle);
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
        
        public virtual int Upper() 
        {
            try
            {
                int retVal = StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_Upper_5(handle);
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
        
        /// <summary>
        /// Array1 and ChangeArray1 differ here only in the export they call; both wrap the returned
        /// pointer with Handle.Create and narrow it with as.
        /// </summary>
        public virtual Array1OfHSequenceOfSurfaceElementPurposeMember Array1() 
        {
            try
            {
                Array1OfHSequenceOfSurfaceElementPurposeMember retVal = Handle.Create(StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_Array1_9(handle)) as Array1OfHSequenceOfSurfaceElementPurposeMember;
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
        
        public virtual Array1OfHSequenceOfSurfaceElementPurposeMember ChangeArray1() 
        {
            try
            {
                Array1OfHSequenceOfSurfaceElementPurposeMember retVal = Handle.Create(StepElement_HArray1OfHSequenceOfSurfaceElementPurposeMember_ChangeArray1_10(handle)) as Array1OfHSequenceOfSurfaceElementPurposeMember;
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
        
    }

    /// <summary>
    /// Holds a freedom object and a stiffness number in a native object. Init sets both in one
    /// call, while the setters change one at a time.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class CurveElementEndReleasePacket : MMgt.TShared 
    {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepElement_CurveElementEndReleasePacket_Create_0();
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepElement_CurveElementEndReleasePacket_Init_1(System.IntPtr handle, System.IntPtr aReleaseFreedom, Double aReleaseStiffness);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr StepElement_CurveElementEndReleasePacket_ReleaseFreedom_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepElement_CurveElementEndReleasePacket_SetReleaseFreedom_3(System.IntPtr handle, System.IntPtr ReleaseFreedom);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern Double StepElement_CurveElementEndReleasePacket_ReleaseStiffness_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        static extern void StepElement_CurveElementEndReleasePacket_SetReleaseStiffness_5(System.IntPtr handle, Double ReleaseStiffness);
        
        internal CurveElementEndReleasePacket(IntPtr h):base(h) {}
        
        public CurveElementEndReleasePacket ():base(IntPtr.Zero)
        {
            try
            {
                handle = StepElement_CurveElementEndReleasePacket_Create_0(); 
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
        
        /// <summary>
        /// The freedom travels as a pointer and the stiffness as a plain double, so the native Init
        /// receives both values in a single call.
        /// </summary>
        public virtual void Init(CurveElementFreedom aReleaseFreedom, double aReleaseStiffness) 
        {
            try
            {
                StepElement_CurveElementEndReleasePacket_Init_1(handle, (IntPtr)(Handle)aReleaseFreedom, aReleaseStiffness);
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
        
        public virtual CurveElementFreedom ReleaseFreedom() 
        {
            try
            {
                // The as cast gives null when the wrapped pointer is not a CurveElementFreedom.
                CurveElementFreedom retVal = Handle.Create(StepElement_CurveElementEndReleasePacket_ReleaseFreedom_2(handle)) as CurveElementFreedom;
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
        
        public virtual void SetReleaseFreedom(CurveElementFreedom ReleaseFreedom) 
        {
            try
            {
                StepElement_CurveElementEndReleasePacket_SetReleaseFreedom_3(handle, (IntPtr)(Handle)ReleaseFreedom);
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
        
        public virtual double ReleaseStiffness() 
        {
            try
            {
                // A double is blittable, so it comes back by value with no Handle wrapping, unlike
                // the object getters.
                double retVal = StepElement_CurveElementEndReleasePacket_ReleaseStiffness_4(handle);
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
        
        public virtual void SetReleaseStiffness(double ReleaseStiffness) 
        {
            try
            {
                // Changes only the stiffness; the freedom set earlier stays on the native object.
                StepElement_CurveElementEndReleasePacket_SetReleaseStiffness_5(handle, ReleaseStiffness);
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
