/*
 * Wraps a native STEP select value for a presented item, which per its remarks may hold either a
 * product definition relationship or a product definition. The default constructor makes an empty
 * select through the native library. CaseNum asks the native side how a given entity fits the
 * select. The two typed accessors return the held value wrapped as the named StepBasic type.
 * Native structured and access-violation faults become OpenCascade.Exception.
 */
namespace StepAP214
{
using global::System;
using global::System.Runtime.InteropServices;
using global::System.Security;

/// <summary>
/// Select type for a presented item.
/// </summary>
///<remarks>
/// Presented can be either a product definition relationship,
/// or a product definition.
///</remarks>
[SuppressUnmanagedCodeSecurityAttribute()]
public class PresentedItemSelect : StepData.SelectType
{
    /// <summary>
    /// Native factory for an empty select value.
    /// </summary>
    [DllImport("OCasToDotNet", EntryPoint="StepAP214_PresentedItemSelect_Create_0")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_PresentedItemSelect_Create_0();

    /// <summary>
    /// Adopts an existing native select pointer without creating a new one.
    /// </summary>
    internal PresentedItemSelect(IntPtr h) : base(h)
    {
    }

    /// <summary>
    /// handle stays zero until the native factory returns, and a failed factory call leaves the
    /// constructor through the catches below.
    /// </summary>
    public PresentedItemSelect()
        : base (IntPtr.Zero)
    {
        try
        {
            handle = StepAP214_PresentedItemSelect_Create_0();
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_PresentedItemSelect_CaseNum_1")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern Int32 StepAP214_PresentedItemSelect_CaseNum_1(IntPtr handle,IntPtr ent);

    /// <summary>
    /// </summary>
    /// <param name="ent">an instance of Transient from Standard</param>
    /// <returns>an Int32</returns>
    public virtual int CaseNum(Standard.Transient ent)
    {
        try
        {
			// A null ent is sent as IntPtr.Zero; the case number is computed entirely on the
			// native side and returned unchanged.
			Int32 __retval = StepAP214_PresentedItemSelect_CaseNum_1(handle,(ent == null)? IntPtr.Zero : ent.GetHandle());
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_PresentedItemSelect_ProductDefinitionRelationship_2")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_PresentedItemSelect_ProductDefinitionRelationship_2(IntPtr handle);

    /// <summary>
    /// </summary>
    /// <returns>an instance of ProductDefinitionRelationship from StepBasic</returns>
    public virtual StepBasic.ProductDefinitionRelationship ProductDefinitionRelationship()
    {
        try
        {
			// The as cast returns null when the wrapped value is not a
			// ProductDefinitionRelationship, so callers can test the result instead of catching a
			// cast error.
			StepBasic.ProductDefinitionRelationship __retval = OpenCascade.Handle.Create(StepAP214_PresentedItemSelect_ProductDefinitionRelationship_2(handle)) as StepBasic.ProductDefinitionRelationship;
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

    [DllImport("OCasToDotNet", EntryPoint="StepAP214_PresentedItemSelect_ProductDefinition_3")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    static extern IntPtr StepAP214_PresentedItemSelect_ProductDefinition_3(IntPtr handle);

    /// <summary>
    /// </summary>
    /// <returns>an instance of ProductDefinition from StepBasic</returns>
    public virtual StepBasic.ProductDefinition ProductDefinition()
    {
        try
        {
			// Same pattern for the product definition case: a value of any other type yields null.
			StepBasic.ProductDefinition __retval = OpenCascade.Handle.Create(StepAP214_PresentedItemSelect_ProductDefinition_3(handle)) as StepBasic.ProductDefinition;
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
