/*
 * Wraps a native product definition context. It adds a life cycle stage string to the name and
 * frame-of-reference ApplicationContext that both Init overloads take. Construction creates a
 * native object, one of the Init overloads fills it, and SetLifeCycleStage and LifeCycleStage
 * write and read the stage alone. Every native call runs in a try block that turns SEH faults and
 * access violations into OpenCascade.Exception.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using OpenCascade;
	using TCollection;
	using MMgt;

	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class ProductDefinitionContext : ApplicationContextElement
	{
		#region Import
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_ProductDefinitionContext_Create_0();
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_ProductDefinitionContext_Init_1(IntPtr handle, IntPtr aName, IntPtr aFrameOfReference);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_ProductDefinitionContext_Init_2(IntPtr handle, IntPtr aName, IntPtr aFrameOfReference, IntPtr aLifeCycleStage);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_ProductDefinitionContext_SetLifeCycleStage_3(IntPtr handle, IntPtr aLifeCycleStage);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_ProductDefinitionContext_LifeCycleStage_4(IntPtr handle);
		#endregion

		#region Constructor
		/// <summary>
		/// Attaches this wrapper to an existing native pointer instead of creating a new object;
		/// only this assembly can call it.
		/// </summary>
		internal ProductDefinitionContext(IntPtr h) : base(h)
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Chains through the base with a zero pointer, then sets handle to the new native object;
		/// if the create call throws, handle is never assigned.
		/// </summary>
		public ProductDefinitionContext() : base (IntPtr.Zero)
		{
			try
			{
				handle = StepBasic_ProductDefinitionContext_Create_0();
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
		/// Passes only the name and the frame of reference; this overload sends no life cycle stage
		/// to the native side.
		/// </summary>
		public virtual void Init(HAsciiString aName, ApplicationContext aFrameOfReference)
		{
			try
			{
				StepBasic_ProductDefinitionContext_Init_1(handle, (IntPtr)aName, (IntPtr)aFrameOfReference);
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
		/// Same as the two-argument Init but also passes the life cycle stage, as a third pointer,
		/// to a separate native entry point.
		/// </summary>
		public virtual void Init(HAsciiString aName, ApplicationContext aFrameOfReference, HAsciiString aLifeCycleStage)
		{
			try
			{
				StepBasic_ProductDefinitionContext_Init_2(handle, (IntPtr)aName, (IntPtr)aFrameOfReference, (IntPtr)aLifeCycleStage);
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

		public virtual void SetLifeCycleStage(HAsciiString aLifeCycleStage)
		{
			try
			{
				// Replaces only the stage; the name and frame of reference set by Init are not
				// passed here.
				StepBasic_ProductDefinitionContext_SetLifeCycleStage_3(handle, (IntPtr)aLifeCycleStage);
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

		public virtual HAsciiString LifeCycleStage()
		{
			try
			{
				// The as cast returns null instead of throwing when the wrapper for the returned
				// pointer is not an HAsciiString.
				HAsciiString __retval = Handle.Create(StepBasic_ProductDefinitionContext_LifeCycleStage_4(handle)) as HAsciiString;
				return __retval;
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

		#endregion
	}

}
