/*
 * Wraps a native representation item that carries a name and an array of representation items.
 * Init sends the name and the array together, and SetItemElement passes just a new array later.
 * The array can be read whole through ItemElement, or its size asked for through NbItemElement.
 * Arguments reach the native side as handles with null mapped to IntPtr.Zero, and native faults
 * come back as OpenCascade.Exception.
 */
namespace StepRepr
{
using System;
using System.Runtime.InteropServices;
using MMgt;
using TCollection;


[System.Security.SuppressUnmanagedCodeSecurity]
public class CompoundRepresentationItem: RepresentationItem
{
[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CompoundRepresentationItem_Create_0")]
extern static IntPtr StepRepr_CompoundRepresentationItem_Create_0();
 
[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CompoundRepresentationItem_Init_1")]
extern static void StepRepr_CompoundRepresentationItem_Init_1(IntPtr  handle, 
                                                              IntPtr  aName, IntPtr  item_element);

[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CompoundRepresentationItem_ItemElement_2")]
extern static IntPtr StepRepr_CompoundRepresentationItem_ItemElement_2(IntPtr  handle);

[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CompoundRepresentationItem_NbItemElement_3")]
extern static Int32 StepRepr_CompoundRepresentationItem_NbItemElement_3(IntPtr  handle);

[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_CompoundRepresentationItem_SetItemElement_4")]
extern static void StepRepr_CompoundRepresentationItem_SetItemElement_4(IntPtr  handle, IntPtr  item_element);

internal CompoundRepresentationItem(IntPtr  h):base(h)
{}

/// <summary>
/// The handle is attached only after the base constructor has run with IntPtr.Zero.
/// </summary>
public CompoundRepresentationItem() : base(IntPtr.Zero)
{
try {
handle = StepRepr_CompoundRepresentationItem_Create_0();
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void Init(HAsciiString  aName, HArray1OfRepresentationItem  item_element)
{
try {
StepRepr_CompoundRepresentationItem_Init_1(handle , 
(aName == null) ? IntPtr.Zero : (IntPtr)aName, (item_element == null) ? IntPtr.Zero : (IntPtr)item_element);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual HArray1OfRepresentationItem  ItemElement()
{
try {
// The as cast gives null if the wrapper built by Handle.Create is not an
// HArray1OfRepresentationItem.
HArray1OfRepresentationItem  result = OpenCascade.Handle.Create(StepRepr_CompoundRepresentationItem_ItemElement_2(handle)) as HArray1OfRepresentationItem;
return result;
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual System.Int32 NbItemElement()
{
try {
// The count is asked of the native object directly, so getting it does not require building the
// array wrapper that ItemElement returns.
Int32  result = StepRepr_CompoundRepresentationItem_NbItemElement_3(handle);
return result;
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}

public virtual void SetItemElement(HArray1OfRepresentationItem  item_element)
{
try {
// Only the array handle is passed, and a null array becomes IntPtr.Zero.
StepRepr_CompoundRepresentationItem_SetItemElement_4(handle, 
(item_element == null) ? IntPtr.Zero : (IntPtr)item_element);
}
catch(System.Runtime.InteropServices.SEHException) {
// unmanaged code has cast this SEH exception
throw new OpenCascade.Exception();
}
catch(System.AccessViolationException) {
throw new OpenCascade.Exception("Access violation in OpenCascade");
}
}


}

}
