/*
 * Wraps a native one-dimensional array of SecurityClassificationItem elements whose index range is
 * fixed by the bounds given at construction. Construction allocates the native array. Length,
 * Lower and Upper then report its size and bounds, and Array1 and ChangeArray1 return a managed
 * wrapper around the underlying Array1OfSecurityClassificationItem. Each member passes the pointer
 * in handle to its own OCasToDotNet entry point and turns native structured or access-violation
 * faults into OpenCascade.Exception.
 */
namespace StepAP214
{
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Security;

/// <summary>
/// defines HArray1 from TCollection for SecurityClassificationItem
/// </summary>
[SuppressUnmanagedCodeSecurityAttribute()]
public class HArray1OfSecurityClassificationItem : OpenCascade.Handle
{
    /// <summary>
    /// Allocates a native array from inclusive lower and upper bounds.
    /// </summary>
    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfSecurityClassificationItem_Create_0")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_HArray1OfSecurityClassificationItem_Create_0(Int32 Low,Int32 Up);

    /// <summary>
    /// Wraps a pointer to an already allocated native array without allocating again.
    /// </summary>
    internal HArray1OfSecurityClassificationItem(IntPtr h) : base(h)
    {
    }

    /// <summary>
    /// The base is started on IntPtr.Zero, then handle receives the native allocation; bounds are
    /// forwarded unchecked, so Low -2 and Up 2 give five slots indexed -2 through 2.
    /// </summary>
    public HArray1OfSecurityClassificationItem(Int32 Low, Int32 Up)
        : base (IntPtr.Zero)
    {
        try
        {
            handle = StepAP214_HArray1OfSecurityClassificationItem_Create_0(Low,Up);
        }
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            // Rethrows a native structured exception as OpenCascade.Exception; the matching catch
            // below covers access violations with a fixed message.
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfSecurityClassificationItem_Length_3")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern Int32 StepAP214_HArray1OfSecurityClassificationItem_Length_3(IntPtr handle);

    /// <summary>
    /// returns the number of elements of an HArray1OfSecurityClassificationItem
    /// </summary>
    /// <returns>an Int32</returns>
    public virtual int Length()
    {
        try
        {
			// Number of slots; since the bounds are inclusive, Length equals Upper minus Lower
			// plus one, for example 3 for bounds 1 and 3.
			Int32 __retval = StepAP214_HArray1OfSecurityClassificationItem_Length_3(handle);
			return __retval;
		}
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfSecurityClassificationItem_Lower_4")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern Int32 StepAP214_HArray1OfSecurityClassificationItem_Lower_4(IntPtr handle);

    /// <summary>
    /// returns the lower bound of an HArray1OfSecurityClassificationItem
    /// </summary>
    /// <returns>an Int32</returns>
    public virtual int Lower()
    {
        try
        {
			// Smallest valid index; indices need not start at 0 or 1, so loops over the array
			// should start here.
			Int32 __retval = StepAP214_HArray1OfSecurityClassificationItem_Lower_4(handle);
			return __retval;
		}
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfSecurityClassificationItem_Upper_5")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern Int32 StepAP214_HArray1OfSecurityClassificationItem_Upper_5(IntPtr handle);

    /// <summary>
    /// returns the upper bound of an HArray1OfSecurityClassificationItem
    /// </summary>
    /// <returns>an Int32</returns>
    public virtual int Upper()
    {
        try
        {
			// Largest valid index, itself included in the range; together with Lower it bounds
			// every element access.
			Int32 __retval = StepAP214_HArray1OfSecurityClassificationItem_Upper_5(handle);
			return __retval;
		}
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfSecurityClassificationItem_Array1_9")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_HArray1OfSecurityClassificationItem_Array1_9(IntPtr handle);

    /// <summary>
    /// returns the Array1OfSecurityClassificationItem handle of an HArray1OfSecurityClassificationItem
    /// </summary>
    /// <returns>an instance of Array1OfSecurityClassificationItem from StepAP214</returns>
    public virtual Array1OfSecurityClassificationItem Array1()
    {
        try
        {
			// The underlying array pointer is wrapped and narrowed with as, giving null rather
			// than an exception when the wrapper type does not match.
			Array1OfSecurityClassificationItem __retval = OpenCascade.Handle.Create(StepAP214_HArray1OfSecurityClassificationItem_Array1_9(handle)) as Array1OfSecurityClassificationItem;
			return __retval;
		}
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfSecurityClassificationItem_ChangeArray1_10")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_HArray1OfSecurityClassificationItem_ChangeArray1_10(IntPtr handle);

    /// <summary>
    /// returns the Array1OfSecurityClassificationItem handle of an HArray1OfSecurityClassificationItem
    /// </summary>
    /// <returns>an instance of Array1OfSecurityClassificationItem from StepAP214</returns>
    public virtual Array1OfSecurityClassificationItem ChangeArray1()
    {
        try
        {
			// Identical managed path to Array1, differing only in the native entry point that
			// supplies the pointer.
			Array1OfSecurityClassificationItem __retval = OpenCascade.Handle.Create(StepAP214_HArray1OfSecurityClassificationItem_ChangeArray1_10(handle)) as Array1OfSecurityClassificationItem;
			return __retval;
		}
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
}
}
