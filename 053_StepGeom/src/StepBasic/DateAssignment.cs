/*
 * Wraps a native STEP assignment that pairs a Date with a DateRole. It is the base of
 * StepAP214.AutoDesignActualDateAssignment, whose constructors pass their pointer, or IntPtr.Zero,
 * through the internal constructor here. Init sets date and role together, the Set methods pass
 * one each, and AssignedDate and Role read them back as managed wrappers. Every method forwards
 * the pointer in handle to an OCasToDotNet entry point and turns native structured or
 * access-violation faults into OpenCascade.Exception.
 */
namespace StepBasic
{
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Security;

/// <summary>
/// The class-level attribute also covers the P/Invoke declarations below, so the runtime skips the
/// unmanaged-code permission check on each native call.
/// </summary>
[SuppressUnmanagedCodeSecurityAttribute()]
public class DateAssignment : MMgt.TShared
{
    /// <summary>
    /// Native initializer taking the date and role pointers together.
    /// </summary>
    [DllImport("OCasToDotNet", EntryPoint="StepBasic_DateAssignment_Init_0")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern void StepBasic_DateAssignment_Init_0(IntPtr handle,IntPtr aAssignedDate,IntPtr aRole);

    /// <summary>
    /// Only constructor; derived wrappers rely on it to store the native pointer in the base.
    /// </summary>
    internal DateAssignment(IntPtr h) : base(h)
    {
    }

    /// <summary>
    /// </summary>
    /// <param name="aAssignedDate">an instance of Date from StepBasic</param>
    /// <param name="aRole">an instance of DateRole from StepBasic</param>
    public virtual void Init(StepBasic.Date aAssignedDate, StepBasic.DateRole aRole)
    {
        try
        {
            // A null date or role becomes IntPtr.Zero, and both go to the native initializer in
            // one call.
            StepBasic_DateAssignment_Init_0(handle,(aAssignedDate == null)? IntPtr.Zero : aAssignedDate.GetHandle(),(aRole == null)? IntPtr.Zero : aRole.GetHandle());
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

    [DllImport("OCasToDotNet", EntryPoint="StepBasic_DateAssignment_SetAssignedDate_1")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern void StepBasic_DateAssignment_SetAssignedDate_1(IntPtr handle,IntPtr aAssignedDate);

    /// <summary>
    /// </summary>
    /// <param name="aAssignedDate">an instance of Date from StepBasic</param>
    public virtual void SetAssignedDate(StepBasic.Date aAssignedDate)
    {
        try
        {
            // Only the date pointer is forwarded, as IntPtr.Zero when null.
            StepBasic_DateAssignment_SetAssignedDate_1(handle,(aAssignedDate == null)? IntPtr.Zero : aAssignedDate.GetHandle());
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

    [DllImport("OCasToDotNet", EntryPoint="StepBasic_DateAssignment_AssignedDate_2")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepBasic_DateAssignment_AssignedDate_2(IntPtr handle);

    /// <summary>
    /// </summary>
    /// <returns>an instance of Date from StepBasic</returns>
    public virtual StepBasic.Date AssignedDate()
    {
        try
        {
			// The date pointer is wrapped and narrowed with as, returning null if the wrapper is
			// not a StepBasic.Date.
			StepBasic.Date __retval = OpenCascade.Handle.Create(StepBasic_DateAssignment_AssignedDate_2(handle)) as StepBasic.Date;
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

    [DllImport("OCasToDotNet", EntryPoint="StepBasic_DateAssignment_SetRole_3")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern void StepBasic_DateAssignment_SetRole_3(IntPtr handle,IntPtr aRole);

    /// <summary>
    /// </summary>
    /// <param name="aRole">an instance of DateRole from StepBasic</param>
    public virtual void SetRole(StepBasic.DateRole aRole)
    {
        try
        {
            // Only the role pointer is forwarded, as IntPtr.Zero when null.
            StepBasic_DateAssignment_SetRole_3(handle,(aRole == null)? IntPtr.Zero : aRole.GetHandle());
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

    [DllImport("OCasToDotNet", EntryPoint="StepBasic_DateAssignment_Role_4")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepBasic_DateAssignment_Role_4(IntPtr handle);

    /// <summary>
    /// </summary>
    /// <returns>an instance of DateRole from StepBasic</returns>
    public virtual StepBasic.DateRole Role()
    {
        try
        {
			// As with AssignedDate, a wrapper of any type other than DateRole comes back as null.
			StepBasic.DateRole __retval = OpenCascade.Handle.Create(StepBasic_DateAssignment_Role_4(handle)) as StepBasic.DateRole;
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
