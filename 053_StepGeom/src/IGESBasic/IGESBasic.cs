/*
 * Exposes seven native IGESBasic classes to .NET by platform invoke into OCasToDotNet.dll. Each
 * wrapper keeps the native pointer in the inherited handle field, and every native call other than
 * creation takes that pointer as its first argument, so each method acts on whatever pointer a
 * constructor stored. Setters such as Init and SetValue pass other wrappers down through an
 * explicit IntPtr cast, and getters returning objects rebuild a wrapper with
 * OpenCascade.Handle.Create followed by an as cast. Every method turns SEHException and
 * AccessViolationException into OpenCascade.Exception, and any other exception passes through
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;

namespace IGESBasic
{
	/// <summary>
	/// Declares nothing beyond its constructors, so its behaviour comes from IGESBasic.Group, to
	/// whose constructor both of its own constructors forward a pointer.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class OrderedGroupWithoutBackP : IGESBasic.Group
	{
		/// <summary>
		/// The entry point takes no arguments and returns the new native object's pointer; a
		/// missing DLL or entry point raises DllNotFoundException or EntryPointNotFoundException at
		/// the first call, and the catch blocks below do not intercept either.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_OrderedGroupWithoutBackP_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_OrderedGroupWithoutBackP_Create_0();
		/// <summary>
		/// Adopts an existing native pointer without calling any create entry point, so no second
		/// native object is made.
		/// </summary>
		internal OrderedGroupWithoutBackP (IntPtr h) : base (h)
		{
		}
		/// <summary>
		/// The base receives IntPtr.Zero and the pointer from the native create call is written to
		/// handle afterward, so if that call faults, the exception is thrown before any pointer is
		/// stored.
		/// </summary>
		public OrderedGroupWithoutBackP () : base (IntPtr.Zero)
		{
			try
			{
				handle = IGESBasic_OrderedGroupWithoutBackP_Create_0();
			}
			catch (SEHException e)
			{
				// A structured exception from native code is replaced by a parameterless
				// OpenCascade.Exception; the SEHException, including its error code, is not
				// attached to it.
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException e)
			{
				// An access violation reaches callers as OpenCascade.Exception with a fixed
				// message rather than as AccessViolationException.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}


	/// <summary>
	/// Wraps a native Name object: Init passes it an integer count and an HAsciiString, and
	/// NbPropertyValues and Value query the native object for their results.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class Name : OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_Name_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_Name_Create_0();
		/// <summary>
		/// aName is declared as IntPtr here; the Init wrapper produces it with an explicit cast
		/// from the HAsciiString wrapper.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_Name_Init_1")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void IGESBasic_Name_Init_1(IntPtr handle, int nbPropVal, IntPtr aName);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_Name_NbPropertyValues_2")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_Name_NbPropertyValues_2(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_Name_Value_3")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_Name_Value_3(IntPtr handle);
		internal Name (IntPtr h) : base (h)
		{
		}
		public Name () : base (IntPtr.Zero)
		{
			try
			{
				handle = IGESBasic_Name_Create_0();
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

		/// <summary>
		/// No argument is checked in managed code before the native call, so a native failure
		/// reaches the caller only as one of the two OpenCascade.Exception forms.
		/// </summary>
		public virtual void  Init(int nbPropVal, TCollection.HAsciiString aName)
		{
			try
			{
				IGESBasic_Name_Init_1(handle, nbPropVal, (IntPtr) aName);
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

		public virtual int NbPropertyValues()
		{
			try
			{
				int returnValue;
				// The int result needs no conversion, unlike the object-returning getters, which
				// go through OpenCascade.Handle.Create.
				returnValue = IGESBasic_Name_NbPropertyValues_2(handle);
				return returnValue;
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

		public virtual TCollection.HAsciiString Value()
		{
			try
			{
				// Handle.Create wraps the returned pointer, and the as cast yields null instead of
				// throwing when the object it produces is not a TCollection.HAsciiString.
				TCollection.HAsciiString returnValue = OpenCascade.Handle.Create(IGESBasic_Name_Value_3(handle)) as TCollection.HAsciiString;
				return returnValue;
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


	/// <summary>
	/// Wraps a native two-dimensional array whose elements are HArray1OfReal handles, addressed by
	/// Row and Col within the bounds given to a constructor.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class HArray2OfHArray1OfReal : OpenCascade.Handle
	{
		/// <summary>
		/// The four bounds go to native code unchanged in the order R1, R2, C1, C2; managed code
		/// makes no check that R1 &lt;= R2 or C1 &lt;= C2.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_HArray2OfHArray1OfReal_Create_0(int R1, int R2, int C1, int C2);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_Create_1")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_HArray2OfHArray1OfReal_Create_1(int R1, int R2, int C1, int C2, IntPtr V);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_Init_2")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void IGESBasic_HArray2OfHArray1OfReal_Init_2(IntPtr handle, IntPtr V);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_ColLength_3")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_HArray2OfHArray1OfReal_ColLength_3(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_RowLength_4")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_HArray2OfHArray1OfReal_RowLength_4(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_LowerCol_5")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_HArray2OfHArray1OfReal_LowerCol_5(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_LowerRow_6")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_HArray2OfHArray1OfReal_LowerRow_6(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_UpperCol_7")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_HArray2OfHArray1OfReal_UpperCol_7(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_UpperRow_8")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_HArray2OfHArray1OfReal_UpperRow_8(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_SetValue_9")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void IGESBasic_HArray2OfHArray1OfReal_SetValue_9(IntPtr handle, int Row, int Col, IntPtr Value);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_Value_10")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_HArray2OfHArray1OfReal_Value_10(IntPtr handle, int Row, int Col);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray2OfHArray1OfReal_ChangeValue_11")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_HArray2OfHArray1OfReal_ChangeValue_11(IntPtr handle, int Row, int Col);
		/// <summary>
		/// Wraps an existing pointer, so none of the bound arguments apply and the bounds are
		/// whatever the native array already has.
		/// </summary>
		internal HArray2OfHArray1OfReal (IntPtr h) : base (h)
		{
		}
		public HArray2OfHArray1OfReal (int R1, int R2, int C1, int C2) : base (IntPtr.Zero)
		{
			try
			{
				handle = IGESBasic_HArray2OfHArray1OfReal_Create_0(R1, R2, C1, C2);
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
		/// <summary>
		/// Differs from the four-bound constructor only by also passing V, taken from an
		/// HArray1OfReal wrapper, to the native create call.
		/// </summary>
		public HArray2OfHArray1OfReal (int R1, int R2, int C1, int C2, TColStd.HArray1OfReal V) : base (IntPtr.Zero)
		{
			try
			{
				handle = IGESBasic_HArray2OfHArray1OfReal_Create_1(R1, R2, C1, C2, (IntPtr) V);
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

		/// <summary>
		/// Passes one HArray1OfReal pointer for the whole array; unlike SetValue it takes no Row or
		/// Col.
		/// </summary>
		public virtual void  Init(TColStd.HArray1OfReal V)
		{
			try
			{
				IGESBasic_HArray2OfHArray1OfReal_Init_2(handle, (IntPtr) V);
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

		public virtual int ColLength()
		{
			try
			{
				int returnValue;
				returnValue = IGESBasic_HArray2OfHArray1OfReal_ColLength_3(handle);
				return returnValue;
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

		public virtual int RowLength()
		{
			try
			{
				int returnValue;
				returnValue = IGESBasic_HArray2OfHArray1OfReal_RowLength_4(handle);
				return returnValue;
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

		public virtual int LowerCol()
		{
			try
			{
				int returnValue;
				returnValue = IGESBasic_HArray2OfHArray1OfReal_LowerCol_5(handle);
				return returnValue;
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

		/// <summary>
		/// Every bounds and length query is a separate native call, so a loop written as r &lt;=
		/// UpperRow() crosses into native code on each test of the condition unless the bound is
		/// first copied into a local.
		/// </summary>
		public virtual int LowerRow()
		{
			try
			{
				int returnValue;
				returnValue = IGESBasic_HArray2OfHArray1OfReal_LowerRow_6(handle);
				return returnValue;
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

		public virtual int UpperCol()
		{
			try
			{
				int returnValue;
				returnValue = IGESBasic_HArray2OfHArray1OfReal_UpperCol_7(handle);
				return returnValue;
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

		public virtual int UpperRow()
		{
			try
			{
				int returnValue;
				returnValue = IGESBasic_HArray2OfHArray1OfReal_UpperRow_8(handle);
				return returnValue;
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

		/// <summary>
		/// Row and Col are not checked against LowerRow..UpperRow or LowerCol..UpperCol in managed
		/// code before they are passed on.
		/// </summary>
		public virtual void  SetValue(int Row, int Col, TColStd.HArray1OfReal Value)
		{
			try
			{
				IGESBasic_HArray2OfHArray1OfReal_SetValue_9(handle, Row, Col, (IntPtr) Value);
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

		public virtual TColStd.HArray1OfReal Value(int Row, int Col)
		{
			try
			{
				TColStd.HArray1OfReal returnValue = OpenCascade.Handle.Create(IGESBasic_HArray2OfHArray1OfReal_Value_10(handle, Row, Col)) as TColStd.HArray1OfReal;
				return returnValue;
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

		/// <summary>
		/// Differs from Value only in the native entry point it calls; the returned pointer is
		/// wrapped and cast in the same way.
		/// </summary>
		public virtual TColStd.HArray1OfReal ChangeValue(int Row, int Col)
		{
			try
			{
				TColStd.HArray1OfReal returnValue = OpenCascade.Handle.Create(IGESBasic_HArray2OfHArray1OfReal_ChangeValue_11(handle, Row, Col)) as TColStd.HArray1OfReal;
				return returnValue;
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


	/// <summary>
	/// Wraps a native one-dimensional array of TColgp.HArray1OfXY handles, indexed by num within
	/// the low and up given to the constructor.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class HArray1OfHArray1OfXY : OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray1OfHArray1OfXY_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_HArray1OfHArray1OfXY_Create_0(int low, int up);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray1OfHArray1OfXY_Lower_1")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_HArray1OfHArray1OfXY_Lower_1(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray1OfHArray1OfXY_Upper_2")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_HArray1OfHArray1OfXY_Upper_2(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray1OfHArray1OfXY_Length_3")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_HArray1OfHArray1OfXY_Length_3(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray1OfHArray1OfXY_SetValue_4")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void IGESBasic_HArray1OfHArray1OfXY_SetValue_4(IntPtr handle, int num, IntPtr val);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_HArray1OfHArray1OfXY_Value_5")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_HArray1OfHArray1OfXY_Value_5(IntPtr handle, int num);
		internal HArray1OfHArray1OfXY (IntPtr h) : base (h)
		{
		}
		/// <summary>
		/// low and up go to the native create call unchanged; managed code makes no check that low
		/// &lt;= up.
		/// </summary>
		public HArray1OfHArray1OfXY (int low, int up) : base (IntPtr.Zero)
		{
			try
			{
				handle = IGESBasic_HArray1OfHArray1OfXY_Create_0(low, up);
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

		/// <summary>
		/// Lower, Upper and Length each query the native object, since the wrapper declares no
		/// fields in which to cache them.
		/// </summary>
		public virtual int Lower()
		{
			try
			{
				int returnValue;
				returnValue = IGESBasic_HArray1OfHArray1OfXY_Lower_1(handle);
				return returnValue;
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

		public virtual int Upper()
		{
			try
			{
				int returnValue;
				returnValue = IGESBasic_HArray1OfHArray1OfXY_Upper_2(handle);
				return returnValue;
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

		public virtual int Length()
		{
			try
			{
				int returnValue;
				returnValue = IGESBasic_HArray1OfHArray1OfXY_Length_3(handle);
				return returnValue;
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

		/// <summary>
		/// num is not checked against Lower() and Upper() before the call, and val reaches native
		/// code as the pointer from its explicit IntPtr cast.
		/// </summary>
		public virtual void  SetValue(int num, TColgp.HArray1OfXY val)
		{
			try
			{
				IGESBasic_HArray1OfHArray1OfXY_SetValue_4(handle, num, (IntPtr) val);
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

		public virtual TColgp.HArray1OfXY Value(int num)
		{
			try
			{
				// The as cast gives null rather than an exception when the wrapper built from the
				// returned pointer is not a TColgp.HArray1OfXY.
				TColgp.HArray1OfXY returnValue = OpenCascade.Handle.Create(IGESBasic_HArray1OfHArray1OfXY_Value_5(handle, num)) as TColgp.HArray1OfXY;
				return returnValue;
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


	/// <summary>
	/// Wraps a native object that takes one HAsciiString in Init; ReferenceName wraps whatever
	/// pointer the native side returns.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class ExternalRefName : OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_ExternalRefName_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_ExternalRefName_Create_0();
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_ExternalRefName_Init_1")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void IGESBasic_ExternalRefName_Init_1(IntPtr handle, IntPtr anExtName);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_ExternalRefName_ReferenceName_2")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_ExternalRefName_ReferenceName_2(IntPtr handle);
		internal ExternalRefName (IntPtr h) : base (h)
		{
		}
		public ExternalRefName () : base (IntPtr.Zero)
		{
			try
			{
				handle = IGESBasic_ExternalRefName_Create_0();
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

		/// <summary>
		/// Only the reference name is passed; the library variant below takes a library name in
		/// addition.
		/// </summary>
		public virtual void  Init(TCollection.HAsciiString anExtName)
		{
			try
			{
				IGESBasic_ExternalRefName_Init_1(handle, (IntPtr) anExtName);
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

		public virtual TCollection.HAsciiString ReferenceName()
		{
			try
			{
				TCollection.HAsciiString returnValue = OpenCascade.Handle.Create(IGESBasic_ExternalRefName_ReferenceName_2(handle)) as TCollection.HAsciiString;
				return returnValue;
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


	/// <summary>
	/// Like ExternalRefName but with two strings, a library name and a reference name, each passed
	/// in and read through its own native entry point.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class ExternalRefLibName : OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_ExternalRefLibName_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_ExternalRefLibName_Create_0();
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_ExternalRefLibName_Init_1")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void IGESBasic_ExternalRefLibName_Init_1(IntPtr handle, IntPtr aLibName, IntPtr anExtName);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_ExternalRefLibName_LibraryName_2")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_ExternalRefLibName_LibraryName_2(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_ExternalRefLibName_ReferenceName_3")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_ExternalRefLibName_ReferenceName_3(IntPtr handle);
		internal ExternalRefLibName (IntPtr h) : base (h)
		{
		}
		public ExternalRefLibName () : base (IntPtr.Zero)
		{
			try
			{
				handle = IGESBasic_ExternalRefLibName_Create_0();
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

		/// <summary>
		/// The library name is passed before the reference name, matching the native Init_1
		/// signature; both parameters share a type, so swapping them at a call site still compiles.
		/// </summary>
		public virtual void  Init(TCollection.HAsciiString aLibName, TCollection.HAsciiString anExtName)
		{
			try
			{
				IGESBasic_ExternalRefLibName_Init_1(handle, (IntPtr) aLibName, (IntPtr) anExtName);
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

		/// <summary>
		/// LibraryName and ReferenceName call separate entry points, so each result is wrapped on
		/// its own by Handle.Create.
		/// </summary>
		public virtual TCollection.HAsciiString LibraryName()
		{
			try
			{
				TCollection.HAsciiString returnValue = OpenCascade.Handle.Create(IGESBasic_ExternalRefLibName_LibraryName_2(handle)) as TCollection.HAsciiString;
				return returnValue;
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

		public virtual TCollection.HAsciiString ReferenceName()
		{
			try
			{
				TCollection.HAsciiString returnValue = OpenCascade.Handle.Create(IGESBasic_ExternalRefLibName_ReferenceName_3(handle)) as TCollection.HAsciiString;
				return returnValue;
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


	/// <summary>
	/// Wraps a native object set up through Init with two integers and a name, which NbData,
	/// AssocType and Name then query.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class AssocGroupType : OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_AssocGroupType_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_AssocGroupType_Create_0();
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_AssocGroupType_Init_1")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void IGESBasic_AssocGroupType_Init_1(IntPtr handle, int nbDataFields, int aType, IntPtr aName);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_AssocGroupType_NbData_2")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_AssocGroupType_NbData_2(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_AssocGroupType_AssocType_3")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private int IGESBasic_AssocGroupType_AssocType_3(IntPtr handle);
		[DllImport("OCasToDotNet.dll", EntryPoint="IGESBasic_AssocGroupType_Name_4")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr IGESBasic_AssocGroupType_Name_4(IntPtr handle);
		internal AssocGroupType (IntPtr h) : base (h)
		{
		}
		public AssocGroupType () : base (IntPtr.Zero)
		{
			try
			{
				handle = IGESBasic_AssocGroupType_Create_0();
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

		/// <summary>
		/// nbDataFields, aType and aName reach the native Init in that order; the two ints have the
		/// same type, so the compiler cannot catch them being swapped.
		/// </summary>
		public virtual void  Init(int nbDataFields, int aType, TCollection.HAsciiString aName)
		{
			try
			{
				IGESBasic_AssocGroupType_Init_1(handle, nbDataFields, aType, (IntPtr) aName);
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

		public virtual int NbData()
		{
			try
			{
				int returnValue;
				returnValue = IGESBasic_AssocGroupType_NbData_2(handle);
				return returnValue;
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

		/// <summary>
		/// NbData and AssocType return plain ints straight from native code, with no mapping to an
		/// enum or range check in managed code.
		/// </summary>
		public virtual int AssocType()
		{
			try
			{
				int returnValue;
				returnValue = IGESBasic_AssocGroupType_AssocType_3(handle);
				return returnValue;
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

		public virtual TCollection.HAsciiString Name()
		{
			try
			{
				// As with the other string getters, a result of the wrong wrapper type becomes
				// null through the as cast instead of an InvalidCastException.
				TCollection.HAsciiString returnValue = OpenCascade.Handle.Create(IGESBasic_AssocGroupType_Name_4(handle)) as TCollection.HAsciiString;
				return returnValue;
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
