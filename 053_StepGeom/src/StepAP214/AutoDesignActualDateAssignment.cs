/*
 * Wraps a native STEP AP214 date assignment that holds an array of dated items in addition to the
 * date and role kept by its StepBasic.DateAssignment base. Every member passes the native object
 * pointer stored in handle to a matching entry point of the OCasToDotNet library. On the way in,
 * managed wrapper arguments become raw pointers; on the way out, returned pointers are wrapped
 * back into managed objects. Native structured and access-violation faults are rethrown as
 * OpenCascade.Exception. A typical order is to construct, call one of the Init overloads or
 * SetItems, then read the items back through Items, NbItems or ItemsValue.
 */
namespace StepAP214
{
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Security;

/// <summary>
/// Representation of STEP entity AutoDesignActualDateAssignment
/// </summary>
[SuppressUnmanagedCodeSecurityAttribute()]
public class AutoDesignActualDateAssignment : StepBasic.DateAssignment
{
    /// <summary>
    /// Native factory for a new, empty entity; the suppress-security attribute tells the runtime to
    /// skip the unmanaged-code permission stack walk on each call.
    /// </summary>
    [DllImport("OCasToDotNet", EntryPoint="StepAP214_AutoDesignActualDateAssignment_Create_0")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_AutoDesignActualDateAssignment_Create_0();

    /// <summary>
    /// Wraps a native object that already exists, handing its pointer to the base without calling
    /// the native factory.
    /// </summary>
    internal AutoDesignActualDateAssignment(IntPtr h) : base(h)
    {
    }

    /// <summary>
    /// Starts the base with IntPtr.Zero and only then stores the pointer from the native factory,
    /// so handle stays zero if creation fails and the exception leaves the constructor with no
    /// usable instance.
    /// </summary>
    public AutoDesignActualDateAssignment()
        : base (IntPtr.Zero)
    {
        try
        {
            handle = StepAP214_AutoDesignActualDateAssignment_Create_0();
        }
        catch (global::System.Runtime.InteropServices.SEHException)
        {
            // A native structured exception is reported as an OpenCascade.Exception with no
            // message, while the access violation below gets a fixed text; any other exception
            // type passes through unchanged.
            throw new OpenCascade.Exception();
        }
        catch (System.AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_AutoDesignActualDateAssignment_Init_1")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern void StepAP214_AutoDesignActualDateAssignment_Init_1(IntPtr handle,IntPtr aAssignedDate,IntPtr aRole);

    /// <summary>
    /// Init the assigned date and role of AutoDesignActualDateAssignment
    /// </summary>
    /// <param name="aAssignedDate">an instance of Date from StepBasic</param>
    /// <param name="aRole">an instance of DateRole from StepBasic</param>
    public virtual void Init(StepBasic.Date aAssignedDate, StepBasic.DateRole aRole)
    {
        try
        {
            // A null date or role is sent as IntPtr.Zero, so managed code does not reject it here;
            // this overload passes no items array.
            StepAP214_AutoDesignActualDateAssignment_Init_1(handle,(aAssignedDate == null)? IntPtr.Zero : aAssignedDate.GetHandle(),(aRole == null)? IntPtr.Zero : aRole.GetHandle());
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_AutoDesignActualDateAssignment_Init_2")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern void StepAP214_AutoDesignActualDateAssignment_Init_2(IntPtr handle,IntPtr aAssignedDate,IntPtr aRole,IntPtr aItems);

    /// <summary>
    /// Init non-optional attributes for AutoDesignActualDateAssignment
    /// </summary>
    /// <param name="aAssignedDate">an instance of Date from StepBasic</param>
    /// <param name="aRole">an instance of DateRole from StepBasic</param>
    /// <param name="aItems">an instance of HArray1OfAutoDesignDatedItem from StepAP214</param>
    public virtual void Init(StepBasic.Date aAssignedDate, StepBasic.DateRole aRole, HArray1OfAutoDesignDatedItem aItems)
    {
        try
        {
            // Same null mapping as the two-argument overload, extended to the items array, so
            // date, role and items reach the native side in one call.
            StepAP214_AutoDesignActualDateAssignment_Init_2(handle,(aAssignedDate == null)? IntPtr.Zero : aAssignedDate.GetHandle(),(aRole == null)? IntPtr.Zero : aRole.GetHandle(),(aItems == null)? IntPtr.Zero : aItems.GetHandle());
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_AutoDesignActualDateAssignment_SetItems_3")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern void StepAP214_AutoDesignActualDateAssignment_SetItems_3(IntPtr handle,IntPtr aItems);

    /// <summary>
    /// Set the Items field
    /// </summary>
    /// <param name="aItems">an instance of HArray1OfAutoDesignDatedItem from StepAP214</param>
    public virtual void SetItems(HArray1OfAutoDesignDatedItem aItems)
    {
        try
        {
            // Only the pointer held by the array wrapper is passed, and a null array becomes
            // IntPtr.Zero.
            StepAP214_AutoDesignActualDateAssignment_SetItems_3(handle,(aItems == null)? IntPtr.Zero : aItems.GetHandle());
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_AutoDesignActualDateAssignment_Items_4")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_AutoDesignActualDateAssignment_Items_4(IntPtr handle);

    /// <summary>
    /// Returns field Items
    /// </summary>
    /// <returns>an instance of HArray1OfAutoDesignDatedItem from StepAP214</returns>
    public virtual HArray1OfAutoDesignDatedItem Items()
    {
        try
        {
			// The returned pointer is wrapped by OpenCascade.Handle.Create and narrowed with as,
			// so an object of any other runtime type comes back as null instead of raising
			// InvalidCastException.
			HArray1OfAutoDesignDatedItem __retval = OpenCascade.Handle.Create(StepAP214_AutoDesignActualDateAssignment_Items_4(handle)) as HArray1OfAutoDesignDatedItem;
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_AutoDesignActualDateAssignment_ItemsValue_5")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_AutoDesignActualDateAssignment_ItemsValue_5(IntPtr handle,Int32 num);

    /// <summary>
    /// Returns the dated item at position num; no range check is done here, so num goes straight to
    /// the native call, and any structured or access-violation fault it raises is rethrown as
    /// OpenCascade.Exception.
    /// </summary>
    public virtual StepAP214.AutoDesignDatedItem ItemsValue(Int32 num)
    {
        try
        {
			// As in Items, the as cast yields null when the wrapped object is not an
			// AutoDesignDatedItem.
			StepAP214.AutoDesignDatedItem __retval = OpenCascade.Handle.Create(StepAP214_AutoDesignActualDateAssignment_ItemsValue_5(handle,num)) as StepAP214.AutoDesignDatedItem;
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_AutoDesignActualDateAssignment_NbItems_6")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern Int32 StepAP214_AutoDesignActualDateAssignment_NbItems_6(IntPtr handle);

    /// <summary>
    /// Returns number of Items
    /// </summary>
    /// <returns>an Int32</returns>
    public virtual int NbItems()
    {
        try
        {
			// Count of items as reported by the native object; the Int32 comes back by value with
			// no wrapping.
			Int32 __retval = StepAP214_AutoDesignActualDateAssignment_NbItems_6(handle);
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
