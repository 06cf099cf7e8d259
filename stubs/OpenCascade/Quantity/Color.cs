// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Quantity
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Color : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "Quantity_Color_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr Quantity_Color_Create_0([MarshalAs(UnmanagedType.I4)] Quantity.NameOfColor AName);
        [DllImport("OCasToDotNet.dll", EntryPoint = "Quantity_Color_Name_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern Quantity.NameOfColor Quantity_Color_Name_1(double R, double G, double B);
        [DllImport("OCasToDotNet.dll", EntryPoint = "Quantity_Color_Red_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern double Quantity_Color_Red_2(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "Quantity_Color_Green_3")]
        [SuppressUnmanagedCodeSecurity]
        private static extern double Quantity_Color_Green_3(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "Quantity_Color_Blue_4")]
        [SuppressUnmanagedCodeSecurity]
        private static extern double Quantity_Color_Blue_4(IntPtr handle);

        protected internal Color(IntPtr h) : base(h)
        {
        }

        public Color(Quantity.NameOfColor AName) : base(IntPtr.Zero)
        {
            try
            {
                handle = Quantity_Color_Create_0(AName);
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
        /// The kernel can return colour names that this stub's NameOfColor does not declare, since
        /// it names only BLACK, BLUE1 and WHITE. Such a result comes back as a bare enum number
        /// with no name. OpenCascade's Quantity_NameOfColor names many more colours.
        /// </summary>
        public static Quantity.NameOfColor Name(double R, double G, double B)
        {
            try
            {
                Quantity.NameOfColor _ret = Quantity_Color_Name_1(R, G, B);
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

        public virtual double Red()
        {
            try
            {
                double _ret = Quantity_Color_Red_2(handle);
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

        public virtual double Green()
        {
            try
            {
                double _ret = Quantity_Color_Green_3(handle);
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

        public virtual double Blue()
        {
            try
            {
                double _ret = Quantity_Color_Blue_4(handle);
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
    }
}
