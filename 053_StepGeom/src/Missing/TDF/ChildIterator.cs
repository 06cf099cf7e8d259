// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TDF
{
    [SuppressUnmanagedCodeSecurity]
    public partial class ChildIterator : MMgt.TShared
    {
        /// <summary>
        /// allLevels crosses as a 4-byte Win32 BOOL. With false, only direct children of aLabel are
        /// visited, and with true, every sub-level is visited.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_ChildIterator_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDF_ChildIterator_Create_0(IntPtr aLabel, [MarshalAs(UnmanagedType.Bool)] bool allLevels);
        /// <summary>
        /// More's result is marshalled back as a Win32 BOOL.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_ChildIterator_More_1")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool TDF_ChildIterator_More_1(IntPtr handle);
        /// <summary>
        /// Next returns nothing, because advancing happens inside the native iterator.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_ChildIterator_Next_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void TDF_ChildIterator_Next_2(IntPtr handle);
        /// <summary>
        /// Value returns a raw label pointer, which the managed method then wraps.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_ChildIterator_Value_3")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDF_ChildIterator_Value_3(IntPtr handle);

        /// <summary>
        /// Wraps an existing native iterator pointer without calling the kernel.
        /// </summary>
        internal ChildIterator(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The iteration state lives on the native side, and this object holds only its pointer.
        /// There is no reset here, so a second pass needs a new iterator.
        /// </summary>
        public ChildIterator(TDF.Label aLabel, bool allLevels) : base(IntPtr.Zero)
        {
            try
            {
                handle = TDF_ChildIterator_Create_0((IntPtr)(OpenCascade.Handle)aLabel, allLevels);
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
        /// Loop as for (; More(); Next()) and read Value() inside. Value is read only while More()
        /// is true.
        /// </summary>
        public virtual bool More()
        {
            try
            {
                bool _ret = TDF_ChildIterator_More_1(handle);
                return _ret;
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
        /// Advances the native position. Call More() again before the next Value().
        /// </summary>
        public virtual void Next()
        {
            try
            {
                TDF_ChildIterator_Next_2(handle);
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
        /// Each step creates a new TDF.Label wrapper, so wrappers from earlier steps are separate
        /// objects.
        /// </summary>
        public virtual TDF.Label Value()
        {
            try
            {
                // The as cast gives null when Create does not yield a TDF.Label.
                TDF.Label _ret = OpenCascade.Handle.Create(TDF_ChildIterator_Value_3(handle)) as TDF.Label;
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Kernel access violations are rethrown as OpenCascade.Exception with a fixed
                // message.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
