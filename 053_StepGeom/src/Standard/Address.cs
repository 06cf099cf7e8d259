using System;
namespace Standard {
	/// <para>This a replacement for a "void *" in C++.  The implicit operator makes it convenient sometimes to package data as a pointer, and theng get it out again.</para>
	public struct Address {
		/// <summary>
		/// Raw pointer value. This struct does not own or free the memory it points to.
		/// </summary>
		public /*void**/ IntPtr a;
		/// <summary>
		/// Lets an Address be used directly wherever an IntPtr is required.
		/// </summary>
		static public implicit operator IntPtr(Address a) {
			return a.a;
		}
	}
}
