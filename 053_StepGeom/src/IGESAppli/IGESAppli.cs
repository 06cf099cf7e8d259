/*
 * Wraps two native IGESAppli objects for .NET. Each public constructor creates the native object
 * through OCasToDotNet.dll and stores the returned pointer in the inherited handle field, while
 * the internal constructor adopts a pointer obtained elsewhere. Native faults during creation
 * surface as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;

namespace IGESAppli
{
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class ToolNodalDisplAndRot : OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_ToolNodalDisplAndRot_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESAppli_ToolNodalDisplAndRot_Create_0();
		internal ToolNodalDisplAndRot (IntPtr h) : base (h)
		{
		}
		/// <summary>
		/// IntPtr.Zero goes to the base first, so handle stays zero until the native create call
		/// returns and its result is assigned.
		/// </summary>
		public ToolNodalDisplAndRot () : base (IntPtr.Zero)
		{
			try
			{
				handle = IGESAppli_ToolNodalDisplAndRot_Create_0();
			}
			catch (SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}


	[System.Security.SuppressUnmanagedCodeSecurity]
	public class SpecificModule : IGESData.SpecificModule
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESAppli_SpecificModule_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESAppli_SpecificModule_Create_0();
		internal SpecificModule (IntPtr h) : base (h)
		{
		}
		public SpecificModule () : base (IntPtr.Zero)
		{
			try
			{
				handle = IGESAppli_SpecificModule_Create_0();
			}
			catch (SEHException e)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
