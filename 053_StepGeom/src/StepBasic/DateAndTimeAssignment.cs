/*
 * Wraps a native STEP assignment that pairs a DateAndTime with a DateTimeRole. Init sets both in
 * one native call, SetAssignedDateAndTime and SetRole each pass one, and AssignedDateAndTime and
 * Role read them back as managed wrappers. The class declares no public constructor, so managed
 * instances come only through the internal constructor, which wraps an existing native pointer.
 * Each method forwards the pointer in handle to an OCasToDotNet entry point and rethrows native
 * structured or access-violation faults as OpenCascade.Exception.
 */
namespace StepBasic
{
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Security;

/// <summary>
/// Placing the attribute on the class applies the suppressed unmanaged-code check to the P/Invoke
/// declarations inside it, on top of the per-method attributes.
/// </summary>
[SuppressUnmanagedCodeSecurityAttribute()]
public class DateAndTimeAssignment : MMgt.TShared
{
    /// <summary>
    /// Native initializer receiving the date-and-time and the role pointers together.
    /// </summary>
    [DllImport("OCasToDotNet", EntryPoint="StepBasic_DateAndTimeAssignment_Init_0")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern void StepBasic_DateAndTimeAssignment_Init_0(IntPtr handle,IntPtr aAssignedDateAndTime,IntPtr aRole);

    /// <summary>
    /// Sole constructor: it wraps a native pointer that already exists without creating anything.
    /// </summary>
    internal DateAndTimeAssignment(IntPtr h) : base(h)
    {
    }

    /// <summary>
    /// </summary>
    /// <param name="aAssignedDateAndTime">an instance of DateAndTime from StepBasic</param>
    /// <param name="aRole">an instance of DateTimeRole from StepBasic</param>
    public virtual void Init(StepBasic.DateAndTime aAssignedDateAndTime, StepBasic.DateTimeRole aRole)
    {
        try
        {
            // Null arguments are forwarded as IntPtr.Zero, so a missing date-and-time or role is
            // not rejected in managed code.
            StepBasic_DateAndTimeAssignment_Init_0(handle,(aAssignedDateAndTime == null)? IntPtr.Zero : aAssignedDateAndTime.GetHandle(),(aRole == null)? IntPtr.Zero : aRole.GetHandle());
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

    [DllImport("OCasToDotNet", EntryPoint="StepBasic_DateAndTimeAssignment_SetAssignedDateAndTime_1")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern void StepBasic_DateAndTimeAssignment_SetAssignedDateAndTime_1(IntPtr handle,IntPtr aAssignedDateAndTime);

    /// <summary>
    /// </summary>
    /// <param name="aAssignedDateAndTime">an instance of DateAndTime from StepBasic</param>
    public virtual void SetAssignedDateAndTime(StepBasic.DateAndTime aAssignedDateAndTime)
    {
        try
        {
            // Forwards just the date-and-time pointer, using IntPtr.Zero for null.
            StepBasic_DateAndTimeAssignment_SetAssignedDateAndTime_1(handle,(aAssignedDateAndTime == null)? IntPtr.Zero : aAssignedDateAndTime.GetHandle());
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

    [DllImport("OCasToDotNet", EntryPoint="StepBasic_DateAndTimeAssignment_AssignedDateAndTime_2")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepBasic_DateAndTimeAssignment_AssignedDateAndTime_2(IntPtr handle);

    /// <summary>
    /// </summary>
    /// <returns>an instance of DateAndTime from StepBasic</returns>
    public virtual StepBasic.DateAndTime AssignedDateAndTime()
    {
        try
        {
			// The pointer is wrapped by OpenCascade.Handle.Create and narrowed with as, so a
			// wrapper of another type reads as null.
			StepBasic.DateAndTime __retval = OpenCascade.Handle.Create(StepBasic_DateAndTimeAssignment_AssignedDateAndTime_2(handle)) as StepBasic.DateAndTime;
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

    [DllImport("OCasToDotNet", EntryPoint="StepBasic_DateAndTimeAssignment_SetRole_3")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern void StepBasic_DateAndTimeAssignment_SetRole_3(IntPtr handle,IntPtr aRole);

    /// <summary>
    /// </summary>
    /// <param name="aRole">an instance of DateTimeRole from StepBasic</param>
    public virtual void SetRole(StepBasic.DateTimeRole aRole)
    {
        try
        {
            // Forwards only the role pointer; null maps to IntPtr.Zero as in Init.
            StepBasic_DateAndTimeAssignment_SetRole_3(handle,(aRole == null)? IntPtr.Zero : aRole.GetHandle());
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

    [DllImport("OCasToDotNet", EntryPoint="StepBasic_DateAndTimeAssignment_Role_4")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepBasic_DateAndTimeAssignment_Role_4(IntPtr handle);

    /// <summary>
    /// </summary>
    /// <returns>an instance of DateTimeRole from StepBasic</returns>
    public virtual StepBasic.DateTimeRole Role()
    {
        try
        {
			// The role is read back through the same wrap-and-as path, yielding null on a type
			// mismatch.
			StepBasic.DateTimeRole __retval = OpenCascade.Handle.Create(StepBasic_DateAndTimeAssignment_Role_4(handle)) as StepBasic.DateTimeRole;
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
