/*
 * Exposes a native STEP select value that holds one of three text entities: an annotation text, a
 * composite text or a text literal. Every call goes through P/Invoke on the inherited handle.
 * CaseNum asks native code which case a given entity falls into. Each of the three accessors
 * fetches the stored value and wraps it as its own managed type. Native SEH faults and access
 * violations are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

//----------------------------------------------------------------------
// Name: StepVisual_TextOrCharacter.cs
// Type: class
//----------------------------------------------------------------------


namespace StepVisual
{
[System.Security.SuppressUnmanagedCodeSecurity]
public class TextOrCharacter : StepData.SelectType
{
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr StepVisual_TextOrCharacter_Create_0();
    /// <summary>
    /// Creates an empty native select value; the handle stays IntPtr.Zero until the native create
    /// call returns, so a failed create leaves nothing to release.
    /// </summary>
    public TextOrCharacter() : base(IntPtr.Zero)
    {
        try
        {
            handle = StepVisual_TextOrCharacter_Create_0();
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    /// <summary>
    /// Takes an existing native pointer as it is, without creating a new native object.
    /// </summary>
    internal TextOrCharacter(IntPtr h) : base(h)
    {
    }
    [DllImport("OCasToDotNet.dll")]
    static extern Int32 StepVisual_TextOrCharacter_CaseNum_1(IntPtr handle, IntPtr ent);
    /// <summary>
    /// The case number is computed natively from the entity's type. By the StepData select-type
    /// convention, 0 means the entity fits none of the allowed cases, and a positive number names
    /// the matching case.
    /// </summary>
    public virtual Int32 CaseNum(Standard.Transient ent)
    {
        Int32 __ret;
        try
        {
            __ret = StepVisual_TextOrCharacter_CaseNum_1(handle, (IntPtr)ent);
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr StepVisual_TextOrCharacter_AnnotationText_2(IntPtr handle);
    public virtual AnnotationText AnnotationText()
    {
        AnnotationText __ret;
        try
        {
            // If the wrapper built by Handle.Create is not an AnnotationText, the as-cast yields
            // null instead of throwing. Test the result for null, or check the case first.
            __ret = OpenCascade.Handle.Create(StepVisual_TextOrCharacter_AnnotationText_2(handle)) as AnnotationText;
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr StepVisual_TextOrCharacter_CompositeText_3(IntPtr handle);
    public virtual CompositeText CompositeText()
    {
        CompositeText __ret;
        try
        {
            // Follows the same pattern as AnnotationText: a wrapper of another type comes back as
            // null, not as an exception.
            __ret = OpenCascade.Handle.Create(StepVisual_TextOrCharacter_CompositeText_3(handle)) as CompositeText;
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
    [DllImport("OCasToDotNet.dll")]
    static extern IntPtr StepVisual_TextOrCharacter_TextLiteral_4(IntPtr handle);
    public virtual TextLiteral TextLiteral()
    {
        TextLiteral __ret;
        try
        {
            // This is the third accessor; a non-TextLiteral wrapper also gives null here.
            __ret = OpenCascade.Handle.Create(StepVisual_TextOrCharacter_TextLiteral_4(handle)) as TextLiteral;
            return __ret;
        }
        catch (SEHException)
        {
            throw new OpenCascade.Exception();
        }
        catch (AccessViolationException)
        {
            throw new OpenCascade.Exception("Access violation in OpenCascade");
        }
    }
};
}
