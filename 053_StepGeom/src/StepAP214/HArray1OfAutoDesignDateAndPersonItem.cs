/*
 * Wraps a native one-dimensional array of AutoDesignDateAndPersonItem elements with caller-chosen
 * bounds. The constructor asks the native library to allocate the array from a lower and an upper
 * bound. After that, every query forwards the pointer held in handle to a matching OCasToDotNet
 * entry point. Length, Lower and Upper return plain integers, while Array1 and ChangeArray1 wrap
 * the pointer of the underlying Array1OfAutoDesignDateAndPersonItem. Native structured and
 * access-violation faults are rethrown as OpenCascade.Exception.
 */
namespace StepAP214
{
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Security;

/// <summary>
/// defines HArray1 from TCollection for AutoDesignDateAndPersonItem
/// </summary>
[SuppressUnmanagedCodeSecurityAttribute()]
public class HArray1OfAutoDesignDateAndPersonItem : OpenCascade.Handle
{
    /// <summary>
    /// Native allocator taking both bounds; in OpenCASCADE TCollection arrays the bounds are
    /// inclusive.
    /// </summary>
    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndPersonItem_Create_0")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_HArray1OfAutoDesignDateAndPersonItem_Create_0(Int32 Low,Int32 Up);

    /// <summary>
    /// Adopts an existing native array pointer; no allocation happens here.
    /// </summary>
    internal HArray1OfAutoDesignDateAndPersonItem(IntPtr h) : base(h)
    {
    }

    /// <summary>
    /// Low and Up are passed as given, with no managed check that Low is not above Up, and handle
    /// is set only once allocation returns; for example, Low 1 and Up 3 give an array with Lower 1,
    /// Upper 3 and Length 3.
    /// </summary>
    public HArray1OfAutoDesignDateAndPersonItem(Int32 Low, Int32 Up)
        : base (IntPtr.Zero)
    {
        try
        {
            handle = StepAP214_HArray1OfAutoDesignDateAndPersonItem_Create_0(Low,Up);
        }
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            // Structured native exceptions lose their detail and become an OpenCascade.Exception
            // without a message; the access-violation case below uses a fixed message.
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndPersonItem_Length_3")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern Int32 StepAP214_HArray1OfAutoDesignDateAndPersonItem_Length_3(IntPtr handle);

    /// <summary>
    /// returns the number of elements of an HArray1OfAutoDesignDateAndPersonItem
    /// </summary>
    /// <returns>an Int32</returns>
    public virtual int Length()
    {
        try
        {
			// Element count, which for inclusive bounds equals Upper minus Lower plus one; with
			// Lower 0 and Upper 4 it is 5.
			Int32 __retval = StepAP214_HArray1OfAutoDesignDateAndPersonItem_Length_3(handle);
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndPersonItem_Lower_4")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern Int32 StepAP214_HArray1OfAutoDesignDateAndPersonItem_Lower_4(IntPtr handle);

    /// <summary>
    /// returns the lower bound of an HArray1OfAutoDesignDateAndPersonItem
    /// </summary>
    /// <returns>an Int32</returns>
    public virtual int Lower()
    {
        try
        {
			// First valid index, which for an array made by the public constructor is the Low
			// given there.
			Int32 __retval = StepAP214_HArray1OfAutoDesignDateAndPersonItem_Lower_4(handle);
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndPersonItem_Upper_5")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern Int32 StepAP214_HArray1OfAutoDesignDateAndPersonItem_Upper_5(IntPtr handle);

    /// <summary>
    /// returns the upper bound of an HArray1OfAutoDesignDateAndPersonItem
    /// </summary>
    /// <returns>an Int32</returns>
    public virtual int Upper()
    {
        try
        {
			// Last valid index, inclusive, so a loop from Lower to Upper visits every element.
			Int32 __retval = StepAP214_HArray1OfAutoDesignDateAndPersonItem_Upper_5(handle);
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndPersonItem_Array1_9")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_HArray1OfAutoDesignDateAndPersonItem_Array1_9(IntPtr handle);

    /// <summary>
    /// returns the Array1OfAutoDesignDateAndPersonItem handle of an HArray1OfAutoDesignDateAndPersonItem
    /// </summary>
    /// <returns>an instance of Array1OfAutoDesignDateAndPersonItem from StepAP214</returns>
    public virtual Array1OfAutoDesignDateAndPersonItem Array1()
    {
        try
        {
			// Wraps the pointer of the underlying Array1OfAutoDesignDateAndPersonItem; the as cast
			// returns null if the created wrapper is of another type.
			Array1OfAutoDesignDateAndPersonItem __retval = OpenCascade.Handle.Create(StepAP214_HArray1OfAutoDesignDateAndPersonItem_Array1_9(handle)) as Array1OfAutoDesignDateAndPersonItem;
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_HArray1OfAutoDesignDateAndPersonItem_ChangeArray1_10")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_HArray1OfAutoDesignDateAndPersonItem_ChangeArray1_10(IntPtr handle);

    /// <summary>
    /// returns the Array1OfAutoDesignDateAndPersonItem handle of an HArray1OfAutoDesignDateAndPersonItem
    /// </summary>
    /// <returns>an instance of Array1OfAutoDesignDateAndPersonItem from StepAP214</returns>
    public virtual Array1OfAutoDesignDateAndPersonItem ChangeArray1()
    {
        try
        {
			// The managed code matches Array1 exactly; any difference between the two lies in the
			// native entry point they call.
			Array1OfAutoDesignDateAndPersonItem __retval = OpenCascade.Handle.Create(StepAP214_HArray1OfAutoDesignDateAndPersonItem_ChangeArray1_10(handle)) as Array1OfAutoDesignDateAndPersonItem;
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
