/*
 * Exposes a native SDAI data-access library to .NET as one class of constants, delegate types and
 * thin forwarding methods. Each method converts its arguments to native form and calls the
 * matching sdai_GlobalsPINVOKE entry. Handles go through getCPtr, enums are cast to int, strings
 * are marshaled, and managed callbacks are wrapped as cdecl function pointers. After the call it
 * checks SWIGPendingException.Pending and throws whatever the native side left pending, so a
 * failure never comes back as a plain return value. Returned pointers become wrappers: Sdai_instS
 * handles map a zero pointer to null, while registry objects go through Helpers.GetRXObject.
 */
namespace QUALENIX.Sdai.sdai {
    /// <summary>
    /// Every member is const or static, so callers reach everything through the class name, and an
    /// instance of it carries nothing. The const values are fixed at compile time. The readonly
    /// fields near the end are read from native code once, when the type is initialized.
    /// </summary>
    public class sdai_Globals {
        /// <summary>
        /// Status codes as plain int constants. After sdaiNO_ERR at 0, the series runs from 10 to
        /// 500 in steps of 10, so a code divided by 10 gives its place in that run: sdaiRP_NEXS is
        /// 40, the fourth after sdaiNO_ERR. sdaiErrorQuery and the OdDAI_error helpers use uint, so
        /// a comparison or argument needs a cast, as in sdaiErrorQuery() == (uint)sdaiMO_DUP. Being
        /// const, each number is copied into calling assemblies when they compile, so callers see a
        /// changed value only after a rebuild.
        /// </summary>
        public const int sdaiNO_ERR = 0;
        public const int sdaiSS_OPN = 10;
        public const int sdaiSS_NAVL = 20;
        public const int sdaiSS_NOPN = 30;
        public const int sdaiRP_NEXS = 40;
        public const int sdaiRP_NAVL = 50;
        public const int sdaiRP_OPN = 60;
        public const int sdaiRP_NOPN = 70;
        public const int sdaiTR_EAB = 80;
        public const int sdaiTR_EXS = 90;
        public const int sdaiTR_NAVL = 100;
        public const int sdaiTR_RW = 110;
        public const int sdaiTR_NRW = 120;
        public const int sdaiTR_NEXS = 130;
        public const int sdaiMO_NDEQ = 140;
        public const int sdaiMO_NEXS = 150;
        public const int sdaiMO_NVLD = 160;
        public const int sdaiMO_DUP = 170;
        public const int sdaiMX_NRW = 180;
        public const int sdaiMX_NDEF = 190;
        public const int sdaiMX_RW = 200;
        public const int sdaiMX_RO = 210;
        public const int sdaiSD_NDEF = 220;
        public const int sdaiED_NDEF = 230;
        public const int sdaiED_NDEQ = 240;
        public const int sdaiED_NVLD = 250;
        public const int sdaiRU_NDEF = 260;
        public const int sdaiEX_NSUP = 270;
        public const int sdaiAT_NVLD = 280;
        public const int sdaiAT_NDEF = 290;
        public const int sdaiSI_DUP = 300;
        public const int sdaiSI_NEXS = 310;
        public const int sdaiEI_NEXS = 320;
        public const int sdaiEI_NAVL = 330;
        public const int sdaiEI_NVLD = 340;
        public const int sdaiEI_NEXP = 350;
        public const int sdaiSC_NEXS = 360;
        public const int sdaiSC_EXS = 370;
        public const int sdaiAI_NEXS = 380;
        public const int sdaiAI_NVLD = 390;
        public const int sdaiAI_NSET = 400;
        public const int sdaiVA_NVLD = 410;
        public const int sdaiVA_NEXS = 420;
        public const int sdaiVA_NSET = 430;
        public const int sdaiVT_NVLD = 440;
        public const int sdaiIR_NEXS = 450;
        public const int sdaiIR_NSET = 460;
        public const int sdaiIX_NVLD = 470;
        public const int sdaiER_NSET = 480;
        public const int sdaiOP_NVLD = 490;
        public const int sdaiFN_NAVL = 500;
        /// <summary>
        /// These two break the step of 10: no code in this class lies between 500 and 800, or
        /// between 800 and 1000. Arithmetic that turns a code into a slot by dividing by 10 gives
        /// 80 and 100 here, well past the 50 slots of the main run.
        /// </summary>
        public const int sdaiAB_NEXS = 800;
        public const int sdaiSY_ERR = 1000;

        /// <summary>
        /// Three-valued logical kept as ints 0, 1 and 2. Since sdaiLogicalCompare and similar calls
        /// take and return plain int, nothing in the type system keeps a value inside this set. A
        /// test such as value != sdaiFALSE counts sdaiUNKNOWN as true: 2 != 0 holds.
        /// </summary>
        public const int sdaiFALSE = 0;
        public const int sdaiTRUE = 1;
        public const int sdaiUNKNOWN = 2;
        
        /// <summary>
        /// Bit digits are chars, not numbers. sdaiBIT1 == 1 is false, because the character '1' has
        /// code 49, and sdaiBIT0 has code 48. Characters of a bit string should be compared with
        /// these constants, not with the integers 0 and 1.
        /// </summary>
        public const char sdaiBIT0 = '0';
        public const char sdaiBIT1 = '1';

        /// <summary>
        /// The mathematical constants e and pi, given as double literals to 15 decimal places.
        /// </summary>
        public const double sdaiE = 2.718281828459045;
        public const double sdaiPI = 3.141592653589793;
        /// <summary>
        /// The value 10485760 equals 10 × 1024 × 1024. Like every const here, it is baked into each
        /// calling assembly at compile time.
        /// </summary>
        public const int MAXIMUM_MEMORY_FILE_BUFFER_SIZE = 10485760;
        /// <summary>
        /// Model names compared against this constant must match its exact text; this declaration
        /// implies no case folding or trimming.
        /// </summary>
        public const string REPOSITORY_DEFAULT_MODEL_NAME = "default";
        /// <summary>
        /// A no-argument callback returning bool, declared twice: the managed form for callers, and
        /// a cdecl form whose instances can become native function pointers. The native form has no
        /// MarshalAs on its return, so its bool uses the default four-byte marshaling. The
        /// attribute-key callback further down declares a one-byte return instead.
        /// </summary>
        public delegate bool InterruptCallbackDelegate();
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate bool InterruptCallbackDelegateNative();
        /// <summary>
        /// Passes a message to the native layer. Whether a managed exception follows depends on the
        /// pending check after the call: if native code recorded one, it is retrieved and thrown
        /// here; otherwise the method simply returns.
        /// </summary>
        public static void throw_native_exception_string(string msg) {
            sdai_GlobalsPINVOKE.throw_native_exception_string(msg);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Three overloads are chosen at compile time by the declared type of err. A variable typed
        /// OdError picks the third overload even if it refers to a more specific object at run
        /// time, because C# overload resolution ignores runtime types. Only err's native pointer
        /// crosses, never the managed wrapper.
        /// </summary>
        public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
            sdai_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
            sdai_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
            sdai_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Checkers and getters come in pairs for each target kind: aggregation, string, binary,
        /// select and enumeration. Each kind has one pair taking an underlying-type holder and one
        /// taking a base-type holder. The checker returns the native bool. Branching on it first
        /// lets a caller choose the matching getter rather than calling several.
        /// </summary>
        public static bool OdDAI_Utils_typeChecker_OdDAI_AggregationType_UnderlyingType(OdDAI_UnderlyingType typeHolder) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_typeChecker_OdDAI_AggregationType_UnderlyingType(OdDAI_UnderlyingType.getCPtr(typeHolder));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The getter's native pointer becomes a wrapper through Helpers.GetRXObject with flags
        /// false, true, the same pair every type getter in this class passes. Only oddaiFindSchema,
        /// oddaiGetSchema, oddaiSession and oddaiCreateSession pass true, true.
        /// </summary>
        public static OdDAI_AggregationType OdDAI_Utils_typeGetter_OdDAI_AggregationType_UnderlyingType(OdDAI_UnderlyingType typeHolder) {
            OdDAI_AggregationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_AggregationType>(sdai_GlobalsPINVOKE.OdDAI_Utils_typeGetter_OdDAI_AggregationType_UnderlyingType(OdDAI_UnderlyingType.getCPtr(typeHolder)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The base-type variants are separate names, not overloads, so the method name must match
        /// the holder's kind. An OdDAI_UnderlyingType reaches the _BaseType method only if it
        /// converts to OdDAI_BaseType.
        /// </summary>
        public static bool OdDAI_Utils_typeChecker_OdDAI_AggregationType_BaseType(OdDAI_BaseType typeHolder) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_typeChecker_OdDAI_AggregationType_BaseType(OdDAI_BaseType.getCPtr(typeHolder));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_AggregationType OdDAI_Utils_typeGetter_OdDAI_AggregationType_BaseType(OdDAI_BaseType typeHolder) {
            OdDAI_AggregationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_AggregationType>(sdai_GlobalsPINVOKE.OdDAI_Utils_typeGetter_OdDAI_AggregationType_BaseType(OdDAI_BaseType.getCPtr(typeHolder)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// String-kind pair. The checker and getter each send only the holder's native pointer. The
        /// getter wraps the result as OdDAI_StringType.
        /// </summary>
        public static bool OdDAI_Utils_typeChecker_OdDAI_StringType_UnderlyingType(OdDAI_UnderlyingType typeHolder) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_typeChecker_OdDAI_StringType_UnderlyingType(OdDAI_UnderlyingType.getCPtr(typeHolder));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_StringType OdDAI_Utils_typeGetter_OdDAI_StringType_UnderlyingType(OdDAI_UnderlyingType typeHolder) {
            OdDAI_StringType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_StringType>(sdai_GlobalsPINVOKE.OdDAI_Utils_typeGetter_OdDAI_StringType_UnderlyingType(OdDAI_UnderlyingType.getCPtr(typeHolder)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_typeChecker_OdDAI_StringType_BaseType(OdDAI_BaseType typeHolder) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_typeChecker_OdDAI_StringType_BaseType(OdDAI_BaseType.getCPtr(typeHolder));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_StringType OdDAI_Utils_typeGetter_OdDAI_StringType_BaseType(OdDAI_BaseType typeHolder) {
            OdDAI_StringType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_StringType>(sdai_GlobalsPINVOKE.OdDAI_Utils_typeGetter_OdDAI_StringType_BaseType(OdDAI_BaseType.getCPtr(typeHolder)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Binary-kind pair, built like the string pair, with its result wrapped as
        /// OdDAI_BinaryType.
        /// </summary>
        public static bool OdDAI_Utils_typeChecker_OdDAI_BinaryType_UnderlyingType(OdDAI_UnderlyingType typeHolder) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_typeChecker_OdDAI_BinaryType_UnderlyingType(OdDAI_UnderlyingType.getCPtr(typeHolder));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_BinaryType OdDAI_Utils_typeGetter_OdDAI_BinaryType_UnderlyingType(OdDAI_UnderlyingType typeHolder) {
            OdDAI_BinaryType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BinaryType>(sdai_GlobalsPINVOKE.OdDAI_Utils_typeGetter_OdDAI_BinaryType_UnderlyingType(OdDAI_UnderlyingType.getCPtr(typeHolder)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_typeChecker_OdDAI_BinaryType_BaseType(OdDAI_BaseType typeHolder) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_typeChecker_OdDAI_BinaryType_BaseType(OdDAI_BaseType.getCPtr(typeHolder));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_BinaryType OdDAI_Utils_typeGetter_OdDAI_BinaryType_BaseType(OdDAI_BaseType typeHolder) {
            OdDAI_BinaryType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_BinaryType>(sdai_GlobalsPINVOKE.OdDAI_Utils_typeGetter_OdDAI_BinaryType_BaseType(OdDAI_BaseType.getCPtr(typeHolder)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Select-kind pair. Its result type, OdDAI_SelectType, is a different C# type from the
        /// OdDAI_Select values taken by setSelectValue and the _sub conversions further down.
        /// </summary>
        public static bool OdDAI_Utils_typeChecker_OdDAI_SelectType_UnderlyingType(OdDAI_UnderlyingType typeHolder) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_typeChecker_OdDAI_SelectType_UnderlyingType(OdDAI_UnderlyingType.getCPtr(typeHolder));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_SelectType OdDAI_Utils_typeGetter_OdDAI_SelectType_UnderlyingType(OdDAI_UnderlyingType typeHolder) {
            OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SelectType>(sdai_GlobalsPINVOKE.OdDAI_Utils_typeGetter_OdDAI_SelectType_UnderlyingType(OdDAI_UnderlyingType.getCPtr(typeHolder)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_typeChecker_OdDAI_SelectType_BaseType(OdDAI_BaseType typeHolder) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_typeChecker_OdDAI_SelectType_BaseType(OdDAI_BaseType.getCPtr(typeHolder));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_SelectType OdDAI_Utils_typeGetter_OdDAI_SelectType_BaseType(OdDAI_BaseType typeHolder) {
            OdDAI_SelectType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_SelectType>(sdai_GlobalsPINVOKE.OdDAI_Utils_typeGetter_OdDAI_SelectType_BaseType(OdDAI_BaseType.getCPtr(typeHolder)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Enumeration-kind pair. It is the last target kind, and like the others it has separate
        /// underlying-type and base-type entry points.
        /// </summary>
        public static bool OdDAI_Utils_typeChecker_OdDAI_EnumerationType_UnderlyingType(OdDAI_UnderlyingType typeHolder) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_typeChecker_OdDAI_EnumerationType_UnderlyingType(OdDAI_UnderlyingType.getCPtr(typeHolder));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_EnumerationType OdDAI_Utils_typeGetter_OdDAI_EnumerationType_UnderlyingType(OdDAI_UnderlyingType typeHolder) {
            OdDAI_EnumerationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_EnumerationType>(sdai_GlobalsPINVOKE.OdDAI_Utils_typeGetter_OdDAI_EnumerationType_UnderlyingType(OdDAI_UnderlyingType.getCPtr(typeHolder)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_typeChecker_OdDAI_EnumerationType_BaseType(OdDAI_BaseType typeHolder) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_typeChecker_OdDAI_EnumerationType_BaseType(OdDAI_BaseType.getCPtr(typeHolder));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_EnumerationType OdDAI_Utils_typeGetter_OdDAI_EnumerationType_BaseType(OdDAI_BaseType typeHolder) {
            OdDAI_EnumerationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_EnumerationType>(sdai_GlobalsPINVOKE.OdDAI_Utils_typeGetter_OdDAI_EnumerationType_BaseType(OdDAI_BaseType.getCPtr(typeHolder)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// isUnset is one overload set spread over this class, and C# picks from all of its members
        /// by the argument's compile-time type. isUnset(5) binds to int, 5u to uint, 5UL to ulong,
        /// 5.0 to double and 5.0f to float. A bare null does not compile, because it fits the
        /// string and OdDAI_Aggr overloads equally well. Each overload calls its own native entry.
        /// </summary>
        public static bool OdDAI_Utils_isUnset(OdDAI_Binary value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_0(OdDAI_Binary.getCPtr(value));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The primitive overloads for bool, float, double, int, string, ulong and uint pass the
        /// value itself. Native code therefore decides from that value alone; there is no wrapper
        /// object that could carry a separate unset flag.
        /// </summary>
        public static bool OdDAI_Utils_isUnset(bool value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_2(value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// float and double reach different native entries. isUnset(1.5f) and isUnset(1.5) do not
        /// share a path, and a float argument is not widened to double before the call.
        /// </summary>
        public static bool OdDAI_Utils_isUnset(float value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_3(value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_isUnset(double value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_4(value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_isUnset(int value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_5(value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_isUnset(string value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_7(value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_isUnset(ulong value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_8(value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Handle and object-id overloads pass the native pointer of the wrapper, so the question
        /// is asked about the native object that the wrapper refers to.
        /// </summary>
        public static bool OdDAI_Utils_isUnset(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_9(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle.getCPtr(value));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_isUnset(OdDAIObjectId value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_10(OdDAIObjectId.getCPtr(value));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_isUnset(uint value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_11(value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Aggregate and object overloads also pass only native pointers; the managed wrappers are
        /// not inspected.
        /// </summary>
        public static bool OdDAI_Utils_isUnset(OdDAI_Aggr value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_12(OdDAI_Aggr.getCPtr(value));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_isUnset(OdDAI_OdDAIObjectSDAI value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_13(OdDAI_OdDAIObjectSDAI.getCPtr(value));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The enum overloads cast to int, so native code sees only the numeric value. A value
        /// outside the enum's named members passes through unchanged. OdDAI_Logical_ is the enum
        /// and OdDAI_Logical, further down, is a wrapped object; the trailing underscore is all
        /// that tells the two overloads apart.
        /// </summary>
        public static bool OdDAI_Utils_isUnset(OdDAI_Logical_ value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_14((int)value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_isUnset(OdDAI_Boolean_ value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_15((int)value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Number overload, passed by native pointer like the other object overloads.
        /// </summary>
        public static bool OdDAI_Utils_isUnset(OdDAI_Number value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_16(OdDAI_Number.getCPtr(value));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// These are the wrapper-object counterparts of the enum overloads above: they pass a
        /// native pointer where those pass an int.
        /// </summary>
        public static bool OdDAI_Utils_isUnset(OdDAI_Logical value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_18(OdDAI_Logical.getCPtr(value));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_isUnset(OdDAI_Boolean value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_19(OdDAI_Boolean.getCPtr(value));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Both error helpers take uint while the constants at the top are int, so a call reads
        /// OdDAI_errorToDescription((uint)sdaiTR_RW). The text comes from native code, and this
        /// method only adds the pending-exception check before returning it.
        /// </summary>
        public static string OdDAI_errorToDescription(uint errorId) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_errorToDescription(errorId);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static string OdDAI_errorCodeToStr(uint errorId) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_errorCodeToStr(errorId);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Sends only the instance's native pointer and returns the native text as a managed
        /// string. The aggregate version below works the same way for an OdDAI_Aggr.
        /// </summary>
        public static string OdDAI_Utils_getStepLine(OdDAI_ApplicationInstance pInstance) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_Utils_getStepLine(OdDAI_ApplicationInstance.getCPtr(pInstance));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static string OdDAI_Utils_getAggrLine(OdDAI_Aggr pAggr) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_Utils_getAggrLine(OdDAI_Aggr.getCPtr(pAggr));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Both strings go to native code unchanged. The result is wrapped directly in a new
        /// OdDAI_Logical with true as the second constructor argument. Because new always yields an
        /// object, this method never returns null, unlike the Sdai_instS methods further down.
        /// </summary>
        public static OdDAI_Logical OdDAI_Utils_stringLike(string targetString, string patternString) {
            OdDAI_Logical ret = new OdDAI_Logical(sdai_GlobalsPINVOKE.OdDAI_Utils_stringLike(targetString, patternString), true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The kind enum crosses as its int value, and the text returned comes from native code.
        /// </summary>
        public static string OdDAI_Utils_tcKindToString(OdTCKind kind) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_Utils_tcKindToString((int)kind);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Formats timeStamp according to sFormat and delivers the text through str. Only
        /// timeStamp's native pointer crosses. str is both input and output; the comments inside
        /// describe how its final value is decided.
        /// </summary>
        public static void OdDAI_Utils_sdaiStrFTime(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp timeStamp, string sFormat, ref string str) {
            // StringToCoTaskMemUni copies str into a new unmanaged UTF-16 block and returns a zero
            // pointer when str is null. __strbck2 keeps the address that was handed over, so the
            // finally block can compare against it afterwards.
            var __arg2 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(str);
            global::System.IntPtr __strbck2 = __arg2;
            // str is reassigned only when native code returns a different pointer. Text written
            // into the original buffer in place is not read back. The finally also runs when the
            // pending check throws, so str can already hold new text when the exception reaches
            // the caller.
            // The native call may free the buffer it was given and hand back a new one, so the
            // final pointer is freed, once.
            try { 
            sdai_GlobalsPINVOKE.OdDAI_Utils_sdaiStrFTime(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(timeStamp), sFormat, ref __arg2); 
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            } finally { if (__arg2 != __strbck2) str = System.Runtime.InteropServices.Marshal.PtrToStringUni(__arg2); System.Runtime.InteropServices.Marshal.FreeCoTaskMem(__arg2); }
        }

        /// <summary>
        /// Each read of these four bound properties calls native code again. Nothing is cached,
        /// unlike the readonly fields near the end, so a loop that needs a bound repeatedly can
        /// read it once into a local.
        /// </summary>
        public static uint OdDAI_unorderedDefaultLowerBound {
            get {
                uint ret = sdai_GlobalsPINVOKE.OdDAI_unorderedDefaultLowerBound_get();
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public static uint OdDAI_unorderedDefaultUpperBound {
            get {
                uint ret = sdai_GlobalsPINVOKE.OdDAI_unorderedDefaultUpperBound_get();
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// The ordered bounds are int while the unordered ones are uint. Comparing one with the
        /// other promotes both to long, which keeps the comparison numerically correct, but
        /// assigning one to the other's type needs an explicit cast.
        /// </summary>
        public static int OdDAI_orderedDefaultLowerBound {
            get {
                int ret = sdai_GlobalsPINVOKE.OdDAI_orderedDefaultLowerBound_get();
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        public static int OdDAI_orderedDefaultUpperBound {
            get {
                int ret = sdai_GlobalsPINVOKE.OdDAI_orderedDefaultUpperBound_get();
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Two more members of the isUnset overload set. Their position in the class does not
        /// change which overload a call binds to; only the argument's compile-time type does.
        /// </summary>
        public static bool OdDAI_Utils_isUnset(OdDAI_Enum value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_20(OdDAI_Enum.getCPtr(value));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_Utils_isUnset(OdDAI_Select value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_22(OdDAI_Select.getCPtr(value));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Compares two header objects of the same kind (description, name or schema) by passing
        /// both native pointers to native code; no managed field is read. Both arguments need the
        /// same static type for a call to bind, so IsEqual(description, name) does not compile.
        /// </summary>
        public static bool IsEqual(OdDAI_FileDescription left, OdDAI_FileDescription right) {
            bool ret = sdai_GlobalsPINVOKE.IsEqual__SWIG_0(OdDAI_FileDescription.getCPtr(left), OdDAI_FileDescription.getCPtr(right));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool IsEqual(OdDAI_FileName left, OdDAI_FileName right) {
            bool ret = sdai_GlobalsPINVOKE.IsEqual__SWIG_1(OdDAI_FileName.getCPtr(left), OdDAI_FileName.getCPtr(right));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool IsEqual(OdDAI_FileSchema left, OdDAI_FileSchema right) {
            bool ret = sdai_GlobalsPINVOKE.IsEqual__SWIG_2(OdDAI_FileSchema.getCPtr(left), OdDAI_FileSchema.getCPtr(right));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// String and double equality are decided by native code, not by C#'s own ==. The
        /// EnumValueInfo overload passes both native pointers in the same way as IsEqual.
        /// </summary>
        public static bool OdDAI_compare_isEqual(string left, string right) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_compare_isEqual__SWIG_2(left, right);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_compare_isEqual(double left, double right) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_compare_isEqual__SWIG_3(left, right);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI_compare_isEqual(OdDAI_EnumValueInfo left, OdDAI_EnumValueInfo right) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_compare_isEqual__SWIG_4(OdDAI_EnumValueInfo.getCPtr(left), OdDAI_EnumValueInfo.getCPtr(right));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Reads one element of a native array by index. The index is uint, so converting int -1 in
        /// an unchecked context gives 4294967295. No bounds check happens here; the index reaches
        /// native code exactly as given.
        /// </summary>
        public static OdDAIObjectId OdDAI__getCurrentMemberTyped(OdDAIObjectIds internalArray, uint index) {
            // Builds the OdDAIObjectId directly with true as the second argument, with no zero
            // check, so this overload always returns a non-null wrapper.
            OdDAIObjectId ret = new OdDAIObjectId(sdai_GlobalsPINVOKE.OdDAI__getCurrentMemberTyped__SWIG_2(OdDAIObjectIds.getCPtr(internalArray), index), true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int OdDAI__getCurrentMemberTyped(QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt internalArray, uint index) {
            int ret = sdai_GlobalsPINVOKE.OdDAI__getCurrentMemberTyped__SWIG_3(QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt.getCPtr(internalArray), index);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static double OdDAI__getCurrentMemberTyped(QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray internalArray, uint index) {
            double ret = sdai_GlobalsPINVOKE.OdDAI__getCurrentMemberTyped__SWIG_4(QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(internalArray), index);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The string element comes back as a managed string. The int and double overloads above
        /// return plain values.
        /// </summary>
        public static string OdDAI__getCurrentMemberTyped(QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray internalArray, uint index) {
            string ret = sdai_GlobalsPINVOKE.OdDAI__getCurrentMemberTyped__SWIG_5(QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray.getCPtr(internalArray), index);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Of the getCurrentMemberTyped overloads, only this one maps a zero pointer to null, so
        /// callers must handle a null aggregate. The entity and object overloads below use
        /// GetRXObject instead.
        /// </summary>
        public static OdDAI_Aggr OdDAI__getCurrentMemberTyped(OdArray_OdDAI_Aggr__p_OdObjectsAllocator internalArray, uint index) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI__getCurrentMemberTyped__SWIG_6(OdArray_OdDAI_Aggr__p_OdObjectsAllocator.getCPtr(internalArray), index);
            OdDAI_Aggr ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_Aggr(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_Entity OdDAI__getCurrentMemberTyped(OdArray_OdDAI_Entity__p_OdObjectsAllocator internalArray, uint index) {
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.OdDAI__getCurrentMemberTyped__SWIG_7(OdArray_OdDAI_Entity__p_OdObjectsAllocator.getCPtr(internalArray), index), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_OdDAIObjectSDAI OdDAI__getCurrentMemberTyped(OdArray_OdDAI_OdDAIObjectSDAI__p_OdObjectsAllocator internalArray, uint index) {
            OdDAI_OdDAIObjectSDAI ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_OdDAIObjectSDAI>(sdai_GlobalsPINVOKE.OdDAI__getCurrentMemberTyped__SWIG_8(OdArray_OdDAI_OdDAIObjectSDAI__p_OdObjectsAllocator.getCPtr(internalArray), index), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Passes the aggregation type's native pointer and returns the native bool.
        /// </summary>
        public static bool OdDAI_Utils_extractUniqueOption(OdDAI_AggregationType aggregationType) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_extractUniqueOption(OdDAI_AggregationType.getCPtr(aggregationType));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Opens a session and wraps the native pointer; a zero pointer becomes null. Every
        /// Sdai_instS-returning method below, and sdaiCreateADB, maps zero to null the same way.
        /// The wrapper is built before the pending check, so if an exception is thrown the new
        /// wrapper is simply dropped.
        /// </summary>
        public static Sdai_instS sdaiOpenSession() {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiOpenSession();
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Both arguments and the result are plain ints. Nothing here restricts them to sdaiFALSE,
        /// sdaiTRUE or sdaiUNKNOWN.
        /// </summary>
        public static int sdaiLogicalCompare(int value1, int value2) {
            int ret = sdai_GlobalsPINVOKE.sdaiLogicalCompare(value1, value2);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Returns the error code reported by native code as a uint; compare it with the int
        /// constants above after a cast. Even this query runs the pending-exception check, so it
        /// can throw.
        /// </summary>
        public static uint sdaiErrorQuery() {
            uint ret = sdai_GlobalsPINVOKE.sdaiErrorQuery();
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Managed and cdecl forms of the error-handler callback, which receives a single uint
        /// code.
        /// </summary>
        public delegate void SdaiErrorHandlerDelegate(uint code);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public delegate void SdaiErrorHandlerDelegateNative(uint code);

        /// <summary>
        /// Installs function as the native error handler. A non-null function is wrapped in a cdecl
        /// delegate that forwards the code. That wrapper, not function itself, is what becomes the
        /// native pointer. A null function sends a zero pointer.
        /// </summary>
        public static void sdaiSetErrorHandler(SdaiErrorHandlerDelegate function) {
            SdaiErrorHandlerDelegateNative list_Native = null;
            if (function != null) {
                // The lambda captures function, so the caller's delegate stays reachable for as
                // long as the wrapper is reachable.
                list_Native = new SdaiErrorHandlerDelegateNative((uint code) => {function(code);});
            }
            // The pointer from GetFunctionPointerForDelegate does not keep list_Native alive,
            // because the garbage collector cannot see the copy held by native code. The wrapper
            // must therefore be referenced elsewhere, which is why it goes to DelegateHolder.Add
            // before native code receives the pointer.
            global::System.IntPtr cbRet = function == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(list_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(list_Native);
            sdai_GlobalsPINVOKE.sdaiSetErrorHandler(cbRet);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Asks native code for its current handler pointer and wraps it. A zero pointer gives
        /// null. Otherwise a new managed delegate is returned, which is never reference-equal to a
        /// delegate passed to sdaiSetErrorHandler earlier, even if native code hands back that very
        /// handler's pointer.
        /// </summary>
        public static SdaiErrorHandlerDelegate sdaiRestoreErrorHandler() {
            global::System.IntPtr nativeCallback = sdai_GlobalsPINVOKE.sdaiRestoreErrorHandler();
            // Unlike most methods here, the pending check runs before the result is built, so a
            // pending exception stops the method before any delegate is created.
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SdaiErrorHandlerDelegate returnedValue = null;
            if (nativeCallback != global::System.IntPtr.Zero) {
                // GetDelegateForFunctionPointer runs on every invocation, because it sits inside
                // the lambda. nativeCallback is captured and never reassigned, so later calls keep
                // using the pointer seen at restore time even after another handler is installed.
                returnedValue = new SdaiErrorHandlerDelegate((uint code) => { (System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(nativeCallback, typeof(SdaiErrorHandlerDelegateNative)) as SdaiErrorHandlerDelegateNative)(code); });
            }
            return returnedValue;
        }
        /// <summary>
        /// Compares the two handles in native code and returns an int rather than a bool; the
        /// managed layer does not translate it.
        /// </summary>
        public static int sdaiIsEqual(Sdai_instS instance1, Sdai_instS instance2) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsEqual(Sdai_instS.getCPtr(instance1), Sdai_instS.getCPtr(instance2));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Sends the session handle, function name, code and description to native code in one
        /// call. The uint error parameter again means the int constants need a cast.
        /// </summary>
        public static void sdaiRecordEvent(Sdai_instS session, string functionName, uint error, string description) {
            sdai_GlobalsPINVOKE.sdaiRecordEvent(Sdai_instS.getCPtr(session), functionName, error, description);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// setRec and the result are plain ints, passed through without any range check.
        /// </summary>
        public static int sdaiSetEventRecording(Sdai_instS session, int setRec) {
            int ret = sdai_GlobalsPINVOKE.sdaiSetEventRecording(Sdai_instS.getCPtr(session), setRec);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Closes the session through its native pointer. The caller's Sdai_instS object is not
        /// cleared, so any later call that passes it still hands the same pointer to native code.
        /// </summary>
        public static void sdaiCloseSession(Sdai_instS session) {
            sdai_GlobalsPINVOKE.sdaiCloseSession(Sdai_instS.getCPtr(session));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Sessions, repositories, models, schemas, entities, instances and attributes are all
        /// passed as the same Sdai_instS type. The compiler therefore cannot catch a model passed
        /// where a repository belongs, and argument order is the only guide. Here the session comes
        /// first and the repository second.
        /// </summary>
        public static Sdai_instS sdaiOpenRepository(Sdai_instS session, Sdai_instS repository) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiOpenRepository(Sdai_instS.getCPtr(session), Sdai_instS.getCPtr(repository));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// BN variants take a name string in place of a handle; here repositoryName replaces the
        /// repository argument. The returned handle still maps zero to null.
        /// </summary>
        public static Sdai_instS sdaiOpenRepositoryBN(Sdai_instS session, string repositoryName) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiOpenRepositoryBN(Sdai_instS.getCPtr(session), repositoryName);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int sdaiIsRecordingOn(Sdai_instS session) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsRecordingOn(Sdai_instS.getCPtr(session));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Creates an attribute data block for the given primitive type, sent as the enum's int
        /// value. It returns Sdai_ADBId rather than Sdai_instS, with the same zero-to-null mapping.
        /// </summary>
        public static Sdai_ADBId sdaiCreateADB(SdaiPrimitiveType valueType) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiCreateADB((int)valueType);
            Sdai_ADBId ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_ADBId(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The block crosses as its native pointer and the type as its enum's int value.
        /// </summary>
        public static void sdaiPutADBValue(Sdai_ADBId block, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiPutADBValue(Sdai_ADBId.getCPtr(block), (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Argument order is repository, model name, schema; the BN form names the schema with a
        /// string. sdaiCreateSchemaInstance, below, puts the name first and the repository last, so
        /// the two are easy to mix up.
        /// </summary>
        public static Sdai_instS sdaiCreateModel(Sdai_instS repository, string modelName, Sdai_instS schema) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiCreateModel(Sdai_instS.getCPtr(repository), modelName, Sdai_instS.getCPtr(schema));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Sdai_instS sdaiCreateModelBN(Sdai_instS repository, string modelName, string schemaName) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiCreateModelBN(Sdai_instS.getCPtr(repository), modelName, schemaName);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Here the order is schema-instance name, then schema, then repository.
        /// </summary>
        public static Sdai_instS sdaiCreateSchemaInstance(string schemaInstanceName, Sdai_instS schema, Sdai_instS repository) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiCreateSchemaInstance(schemaInstanceName, Sdai_instS.getCPtr(schema), Sdai_instS.getCPtr(repository));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Sdai_instS sdaiCreateSchemaInstanceBN(string schemaInstanceName, string schemaName, Sdai_instS repository) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiCreateSchemaInstanceBN(schemaInstanceName, schemaName, Sdai_instS.getCPtr(repository));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Closes through the native pointer. As with sdaiCloseSession, the caller's wrapper object
        /// is left as it was.
        /// </summary>
        public static void sdaiCloseRepository(Sdai_instS repository) {
            sdai_GlobalsPINVOKE.sdaiCloseRepository(Sdai_instS.getCPtr(repository));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Deletes by handle. The BN form takes the name first and the repository second.
        /// </summary>
        public static void sdaiDeleteSchemaInstance(Sdai_instS schemaInstance) {
            sdai_GlobalsPINVOKE.sdaiDeleteSchemaInstance(Sdai_instS.getCPtr(schemaInstance));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiDeleteSchemaInstanceBN(string schemaInstanceName, Sdai_instS repository) {
            sdai_GlobalsPINVOKE.sdaiDeleteSchemaInstanceBN(schemaInstanceName, Sdai_instS.getCPtr(repository));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The handle form takes the new name second. The BN form takes old name, repository and
        /// new name, so the repository sits between the two names.
        /// </summary>
        public static void sdaiRenameSchemaInstance(Sdai_instS schemaInst, string schemaInstName) {
            sdai_GlobalsPINVOKE.sdaiRenameSchemaInstance(Sdai_instS.getCPtr(schemaInst), schemaInstName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiRenameSchemaInstanceBN(string schemaInstOldName, Sdai_instS repository, string schemaInstName) {
            sdai_GlobalsPINVOKE.sdaiRenameSchemaInstanceBN(schemaInstOldName, Sdai_instS.getCPtr(repository), schemaInstName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Adds a model to a schema instance. In the BN form the model is found by repository and
        /// name, with the repository coming before the name.
        /// </summary>
        public static void sdaiAddModel(Sdai_instS schemaInstance, Sdai_instS model) {
            sdai_GlobalsPINVOKE.sdaiAddModel(Sdai_instS.getCPtr(schemaInstance), Sdai_instS.getCPtr(model));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiAddModelBN(Sdai_instS schemaInstance, Sdai_instS repository, string modelName) {
            sdai_GlobalsPINVOKE.sdaiAddModelBN(Sdai_instS.getCPtr(schemaInstance), Sdai_instS.getCPtr(repository), modelName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Mirror of sdaiAddModel, with the same argument order for the handle and BN forms.
        /// </summary>
        public static void sdaiRemoveModel(Sdai_instS schemaInstance, Sdai_instS model) {
            sdai_GlobalsPINVOKE.sdaiRemoveModel(Sdai_instS.getCPtr(schemaInstance), Sdai_instS.getCPtr(model));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiRemoveModelBN(Sdai_instS schemaInstance, Sdai_instS repository, string modelName) {
            sdai_GlobalsPINVOKE.sdaiRemoveModelBN(Sdai_instS.getCPtr(schemaInstance), Sdai_instS.getCPtr(repository), modelName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Validation and the currency check both return native ints unchanged.
        /// </summary>
        public static int sdaiValidateSchemaInstance(Sdai_instS schemaInstance) {
            int ret = sdai_GlobalsPINVOKE.sdaiValidateSchemaInstance(Sdai_instS.getCPtr(schemaInstance));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int sdaiIsValidationCurrent(Sdai_instS schemaInstance) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsValidationCurrent(Sdai_instS.getCPtr(schemaInstance));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Looks up a schema by name alone, with no session or repository. oddaiGetSchema, further
        /// down, returns an OdDAI_Schema object instead of an Sdai_instS handle.
        /// </summary>
        public static Sdai_instS sdaiGetSchema(string schemaName) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiGetSchema(schemaName);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Needs both the name and the repository; null comes back if native code returns a zero
        /// pointer.
        /// </summary>
        public static Sdai_instS sdaiGetSchemaInstance(string schemaInstanceName, Sdai_instS repository) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiGetSchemaInstance(schemaInstanceName, Sdai_instS.getCPtr(repository));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Deletes a model by handle; the BN form below takes repository first, then the name.
        /// </summary>
        public static void sdaiDeleteModel(Sdai_instS model) {
            sdai_GlobalsPINVOKE.sdaiDeleteModel(Sdai_instS.getCPtr(model));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiDeleteModelBN(Sdai_instS repository, string modelName) {
            sdai_GlobalsPINVOKE.sdaiDeleteModelBN(Sdai_instS.getCPtr(repository), modelName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiRenameModel(Sdai_instS model, string modelName) {
            sdai_GlobalsPINVOKE.sdaiRenameModel(Sdai_instS.getCPtr(model), modelName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Takes repository, old name and new name, in that order.
        /// </summary>
        public static void sdaiRenameModelBN(Sdai_instS repository, string modelOldName, string modelName) {
            sdai_GlobalsPINVOKE.sdaiRenameModelBN(Sdai_instS.getCPtr(repository), modelOldName, modelName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Opens model in the given mode, which crosses as an int. The result is always a new
        /// Sdai_instS object, so it is never reference-equal to model even when both wrap the same
        /// pointer; sdaiIsEqual compares in native code.
        /// </summary>
        public static Sdai_instS sdaiAccessModel(Sdai_instS model, SdaiAccessMode mode) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiAccessModel(Sdai_instS.getCPtr(model), (int)mode);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Sdai_instS sdaiAccessModelBN(Sdai_instS repository, string modelName, SdaiAccessMode mode) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiAccessModelBN(Sdai_instS.getCPtr(repository), modelName, (int)mode);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Promote and end-access act on the model handle and return nothing. Their outcome shows
        /// only as a thrown pending exception or through later queries.
        /// </summary>
        public static void sdaiPromoteModel(Sdai_instS model) {
            sdai_GlobalsPINVOKE.sdaiPromoteModel(Sdai_instS.getCPtr(model));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiEndModelAccess(Sdai_instS model) {
            sdai_GlobalsPINVOKE.sdaiEndModelAccess(Sdai_instS.getCPtr(model));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Finds an entity definition by name within model. The result can be null, so test it
        /// before passing it to sdaiCreateInstance.
        /// </summary>
        public static Sdai_instS sdaiGetEntity(Sdai_instS model, string name) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiGetEntity(Sdai_instS.getCPtr(model), name);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Creates an instance of entity in model; the BN form names the entity with a string.
        /// </summary>
        public static Sdai_instS sdaiCreateInstance(Sdai_instS model, Sdai_instS entity) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiCreateInstance(Sdai_instS.getCPtr(model), Sdai_instS.getCPtr(entity));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Sdai_instS sdaiCreateInstanceBN(Sdai_instS model, string entityName) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiCreateInstanceBN(Sdai_instS.getCPtr(model), entityName);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Undo and save act on the whole model passed. Neither returns a value, so a failure
        /// appears only as a pending exception or through sdaiErrorQuery.
        /// </summary>
        public static void sdaiUndoChanges(Sdai_instS model) {
            sdai_GlobalsPINVOKE.sdaiUndoChanges(Sdai_instS.getCPtr(model));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiSaveChanges(Sdai_instS model) {
            sdai_GlobalsPINVOKE.sdaiSaveChanges(Sdai_instS.getCPtr(model));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// nameNumber and nameVector go to native code as given, and nothing here relates
        /// nameNumber to nameVector.Length. The _sdaiCreateComplexInstanceBN form further down
        /// takes a single complexName string instead.
        /// </summary>
        public static Sdai_instS sdaiCreateComplexInstanceBN(Sdai_instS model, int nameNumber, char[] nameVector) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiCreateComplexInstanceBN(Sdai_instS.getCPtr(model), nameNumber, nameVector);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The schema is named here rather than passed as a handle, and the name count and vector
        /// are passed through in the same way.
        /// </summary>
        public static Sdai_instS sdaiGetComplexEntityBN(string schemaName, int nameNumber, char[] nameVector) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiGetComplexEntityBN(schemaName, nameNumber, nameVector);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Subtype tests return native ints. The BN form takes schema name, subtype name and
        /// supertype name, in that order.
        /// </summary>
        public static int sdaiIsSubtypeOf(Sdai_instS subtype, Sdai_instS supertype) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsSubtypeOf(Sdai_instS.getCPtr(subtype), Sdai_instS.getCPtr(supertype));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int sdaiIsSubtypeOfBN(string schemaName, string subName, string superName) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsSubtypeOfBN(schemaName, subName, superName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// SDAI subtype variants, with the same shape and argument order as sdaiIsSubtypeOf.
        /// </summary>
        public static int sdaiIsSDAISubtypeOf(Sdai_instS subtype, Sdai_instS supertype) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsSDAISubtypeOf(Sdai_instS.getCPtr(subtype), Sdai_instS.getCPtr(supertype));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int sdaiIsSDAISubtypeOfBN(string schemaName, string subName, string superName) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsSDAISubtypeOfBN(schemaName, subName, superName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Finds an attribute definition on an entity handle. The BN form names the schema, the
        /// entity and the attribute, in that order.
        /// </summary>
        public static Sdai_instS sdaiGetAttrDefinition(Sdai_instS entity, string attrName) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiGetAttrDefinition(Sdai_instS.getCPtr(entity), attrName);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Sdai_instS sdaiGetAttrDefinitionBN(string schemaName, string entityName, string attrName) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiGetAttrDefinitionBN(schemaName, entityName, attrName);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The value argument and the return are both raw IntPtr. The managed layer neither
        /// allocates nor reads the memory behind them. valueType, sent as an int, tells native code
        /// how to treat that memory, so what the pointers refer to is the caller's responsibility.
        /// </summary>
        public static global::System.IntPtr sdaiGetAttr(Sdai_instS instance, Sdai_instS attribute, SdaiPrimitiveType valueType, global::System.IntPtr value) {
            global::System.IntPtr ret = sdai_GlobalsPINVOKE.sdaiGetAttr(Sdai_instS.getCPtr(instance), Sdai_instS.getCPtr(attribute), (int)valueType, value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static global::System.IntPtr sdaiGetAttrBN(Sdai_instS instance, string attributeName, SdaiPrimitiveType valueType, global::System.IntPtr value) {
            global::System.IntPtr ret = sdai_GlobalsPINVOKE.sdaiGetAttrBN(Sdai_instS.getCPtr(instance), attributeName, (int)valueType, value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Tests an attribute on an instance and returns the native int. The BN form names the
        /// attribute instead of passing its handle.
        /// </summary>
        public static int sdaiTestAttr(Sdai_instS instance, Sdai_instS attribute) {
            int ret = sdai_GlobalsPINVOKE.sdaiTestAttr(Sdai_instS.getCPtr(instance), Sdai_instS.getCPtr(attribute));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int sdaiTestAttrBN(Sdai_instS instance, string attributeName) {
            int ret = sdai_GlobalsPINVOKE.sdaiTestAttrBN(Sdai_instS.getCPtr(instance), attributeName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Returns the model that holds the instance; sdaiGetInstanceType below returns its entity.
        /// Both map zero to null.
        /// </summary>
        public static Sdai_instS sdaiGetInstanceModel(Sdai_instS instance) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiGetInstanceModel(Sdai_instS.getCPtr(instance));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Sdai_instS sdaiGetInstanceType(Sdai_instS instance) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiGetInstanceType(Sdai_instS.getCPtr(instance));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Three membership tests, each with a BN form taking the entity name: instance-of, kind-of
        /// and SDAI kind-of. Each returns the native int unchanged.
        /// </summary>
        public static int sdaiIsInstanceOf(Sdai_instS instance, Sdai_instS entity) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsInstanceOf(Sdai_instS.getCPtr(instance), Sdai_instS.getCPtr(entity));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int sdaiIsInstanceOfBN(Sdai_instS instance, string entityName) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsInstanceOfBN(Sdai_instS.getCPtr(instance), entityName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int sdaiIsKindOf(Sdai_instS instance, Sdai_instS entity) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsKindOf(Sdai_instS.getCPtr(instance), Sdai_instS.getCPtr(entity));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int sdaiIsKindOfBN(Sdai_instS instance, string entityName) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsKindOfBN(Sdai_instS.getCPtr(instance), entityName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int sdaiIsSDAIKindOf(Sdai_instS instance, Sdai_instS entity) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsSDAIKindOf(Sdai_instS.getCPtr(instance), Sdai_instS.getCPtr(entity));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int sdaiIsSDAIKindOfBN(Sdai_instS instance, string entityName) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsSDAIKindOfBN(Sdai_instS.getCPtr(instance), entityName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// numberAttr, one attribute handle, a type and a raw value pointer go to native code
        /// unchanged; nothing here relates numberAttr to the memory behind value.
        /// </summary>
        public static void sdaiGetAttrs(Sdai_instS instance, int numberAttr, Sdai_instS attribute, SdaiPrimitiveType valueType, global::System.IntPtr value) {
            sdai_GlobalsPINVOKE.sdaiGetAttrs(Sdai_instS.getCPtr(instance), numberAttr, Sdai_instS.getCPtr(attribute), (int)valueType, value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiGetAttrsBN(Sdai_instS instance, int numberAttr, string attributeName, SdaiPrimitiveType valueType, global::System.IntPtr value) {
            sdai_GlobalsPINVOKE.sdaiGetAttrsBN(Sdai_instS.getCPtr(instance), numberAttr, attributeName, (int)valueType, value);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The near copy takes only the instance. The far copy below also takes a target model
        /// handle.
        /// </summary>
        public static Sdai_instS sdaiNearCopyInstance(Sdai_instS instance) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiNearCopyInstance(Sdai_instS.getCPtr(instance));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Sdai_instS sdaiFarCopyInstance(Sdai_instS instance, Sdai_instS model) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.sdaiFarCopyInstance(Sdai_instS.getCPtr(instance), Sdai_instS.getCPtr(model));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Deletes the instance in native code. The caller's wrapper still holds the same pointer
        /// afterwards.
        /// </summary>
        public static void sdaiDeleteInstance(Sdai_instS instance) {
            sdai_GlobalsPINVOKE.sdaiDeleteInstance(Sdai_instS.getCPtr(instance));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The instance and attribute cross as native pointers and valueType as an int; the BN form
        /// names the attribute.
        /// </summary>
        public static void sdaiPutAttr(Sdai_instS instance, Sdai_instS attribute, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiPutAttr(Sdai_instS.getCPtr(instance), Sdai_instS.getCPtr(attribute), (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiPutAttrBN(Sdai_instS instance, string attributeName, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiPutAttrBN(Sdai_instS.getCPtr(instance), attributeName, (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Unsets an attribute. sdaiTestAttr is the matching query.
        /// </summary>
        public static void sdaiUnsetAttr(Sdai_instS instance, Sdai_instS attribute) {
            sdai_GlobalsPINVOKE.sdaiUnsetAttr(Sdai_instS.getCPtr(instance), Sdai_instS.getCPtr(attribute));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiUnsetAttrBN(Sdai_instS instance, string attributeName) {
            sdai_GlobalsPINVOKE.sdaiUnsetAttrBN(Sdai_instS.getCPtr(instance), attributeName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Checks one where rule on an instance and returns the native int; the BN form names the
        /// rule.
        /// </summary>
        public static int sdaiValidateWhereRule(Sdai_instS instance, Sdai_instS rule) {
            int ret = sdai_GlobalsPINVOKE.sdaiValidateWhereRule(Sdai_instS.getCPtr(instance), Sdai_instS.getCPtr(rule));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int sdaiValidateWhereRuleBN(Sdai_instS instance, string ruleName) {
            int ret = sdai_GlobalsPINVOKE.sdaiValidateWhereRuleBN(Sdai_instS.getCPtr(instance), ruleName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Multi-attribute put: the count and type are passed through with a single attribute
        /// handle.
        /// </summary>
        public static void sdaiPutAttrs(Sdai_instS appInstance, int numberAttr, Sdai_instS attribute, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiPutAttrs(Sdai_instS.getCPtr(appInstance), numberAttr, Sdai_instS.getCPtr(attribute), (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiPutAttrsBN(Sdai_instS appInstance, int numberAttr, string attributeName, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiPutAttrsBN(Sdai_instS.getCPtr(appInstance), numberAttr, attributeName, (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The aggregate operations use Sdai_Id_aggr handles, and the iterator-based ones use
        /// Sdai_ItrId. Membership returns the native int.
        /// </summary>
        public static int sdaiIsMember(Sdai_Id_aggr aggregate, SdaiPrimitiveType valueType) {
            int ret = sdai_GlobalsPINVOKE.sdaiIsMember(Sdai_Id_aggr.getCPtr(aggregate), (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static void sdaiPutAggrByIterator(Sdai_ItrId iterator, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiPutAggrByIterator(Sdai_ItrId.getCPtr(iterator), (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Add and remove work on an unordered aggregate without a position. The iterator and index
        /// operations below place values by position.
        /// </summary>
        public static void sdaiAdd(Sdai_Id_aggr unorderedAggr, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiAdd(Sdai_Id_aggr.getCPtr(unorderedAggr), (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiRemove(Sdai_Id_aggr unorderedAggr, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiRemove(Sdai_Id_aggr.getCPtr(unorderedAggr), (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// index is uint and goes to native code unchecked, so a negative int must be cast and
        /// wraps to a large value.
        /// </summary>
        public static void sdaiPutAggrByIndex(Sdai_Id_aggr aggregate, uint index, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiPutAggrByIndex(Sdai_Id_aggr.getCPtr(aggregate), index, (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiInsertBefore(Sdai_ItrId iterator, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiInsertBefore(Sdai_ItrId.getCPtr(iterator), (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void sdaiInsertAfter(Sdai_ItrId iterator, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiInsertAfter(Sdai_ItrId.getCPtr(iterator), (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Inserts into a list at a uint index; as with sdaiPutAggrByIndex, no bounds check happens
        /// here.
        /// </summary>
        public static void sdaiInsertByIndex(Sdai_Id_aggr list, uint index, SdaiPrimitiveType valueType) {
            sdai_GlobalsPINVOKE.sdaiInsertByIndex(Sdai_Id_aggr.getCPtr(list), index, (int)valueType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Creates an empty named repository in session. The two variants that follow fill it from
        /// a file path or from a string buffer.
        /// </summary>
        public static Sdai_instS _sdaiCreateRepository(Sdai_instS session, string name) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE._sdaiCreateRepository(Sdai_instS.getCPtr(session), name);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Sdai_instS _sdaiCreateRepositoryFromFile(Sdai_instS session, string fileName, string name) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE._sdaiCreateRepositoryFromFile(Sdai_instS.getCPtr(session), fileName, name);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// bufferedModel is a string, so the model text crosses as a string rather than as bytes;
        /// its native encoding follows the P/Invoke declaration.
        /// </summary>
        public static Sdai_instS _sdaiCreateRepositoryFromBuffer(Sdai_instS session, string bufferedModel, string name) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE._sdaiCreateRepositoryFromBuffer(Sdai_instS.getCPtr(session), bufferedModel, name);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Writes the repository to fileName and returns the native int unchanged.
        /// </summary>
        public static int _sdaiWriteRepositoryToFile(Sdai_instS repository, string fileName) {
            int ret = sdai_GlobalsPINVOKE._sdaiWriteRepositoryToFile(Sdai_instS.getCPtr(repository), fileName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Looks up by an int id within model. _sdaiGetEntityId below reads the int id from an
        /// instance.
        /// </summary>
        public static Sdai_instS _sdaiGetEntityById(Sdai_instS model, int id) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE._sdaiGetEntityById(Sdai_instS.getCPtr(model), id);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static int _sdaiGetEntityId(Sdai_instS entInst) {
            int ret = sdai_GlobalsPINVOKE._sdaiGetEntityId(Sdai_instS.getCPtr(entInst));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The native int is cast to SdaiPrimitiveType. A C# enum cast never fails, so an unknown
        /// native value becomes an unnamed enum value instead of an exception, and a switch over it
        /// needs a default branch.
        /// </summary>
        public static SdaiPrimitiveType _sdaiAttributeDomain(Sdai_instS attribute) {
            SdaiPrimitiveType ret = (SdaiPrimitiveType)sdai_GlobalsPINVOKE._sdaiAttributeDomain(Sdai_instS.getCPtr(attribute));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The same cast rule applies to SdaiAttributeType.
        /// </summary>
        public static SdaiAttributeType _sdaiGetAttributeType(Sdai_instS attribute) {
            SdaiAttributeType ret = (SdaiAttributeType)sdai_GlobalsPINVOKE._sdaiGetAttributeType(Sdai_instS.getCPtr(attribute));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The header description and header name are each returned as an Sdai_instS handle for the
        /// repository, with zero mapped to null.
        /// </summary>
        public static Sdai_instS _sdaiHeaderDescription(Sdai_instS repository) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE._sdaiHeaderDescription(Sdai_instS.getCPtr(repository));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Sdai_instS _sdaiHeaderName(Sdai_instS repository) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE._sdaiHeaderName(Sdai_instS.getCPtr(repository));
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The access mode comes back through the same unchecked enum cast.
        /// </summary>
        public static SdaiAccessMode _sdaiModelAccessMode(Sdai_instS model) {
            SdaiAccessMode ret = (SdaiAccessMode)sdai_GlobalsPINVOKE._sdaiModelAccessMode(Sdai_instS.getCPtr(model));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Finds a complex entity from a single complex name instead of the count-and-vector form
        /// of sdaiGetComplexEntityBN.
        /// </summary>
        public static Sdai_instS _sdaiGetComplexEntityBN(string schemaName, string complexName) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE._sdaiGetComplexEntityBN(schemaName, complexName);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Sdai_instS _sdaiCreateComplexInstanceBN(Sdai_instS model, string complexName) {
            global::System.IntPtr cPtr = sdai_GlobalsPINVOKE._sdaiCreateComplexInstanceBN(Sdai_instS.getCPtr(model), complexName);
            Sdai_instS ret = (cPtr == global::System.IntPtr.Zero) ? null : new Sdai_instS(cPtr, false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Fills select from either an attribute data block or an OdRxValue; the overload is chosen
        /// by from's static type. Returns the native bool.
        /// </summary>
        public static bool OdDAI__subFromValueType(OdDAI_AttributeDataBlock from, OdDAI_Select select) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI__subFromValueType__SWIG_0(OdDAI_AttributeDataBlock.getCPtr(from), OdDAI_Select.getCPtr(select));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI__subFromValueType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue from, OdDAI_Select select) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI__subFromValueType__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(from), OdDAI_Select.getCPtr(select));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The two overloads take their arguments in different orders: value type, select and
        /// target value in the first; select and data block in the second.
        /// </summary>
        public static bool OdDAI__subToValueType(QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType vt, OdDAI_Select from, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue subVal) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI__subToValueType__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType.getCPtr(vt), OdDAI_Select.getCPtr(from), QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(subVal));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool OdDAI__subToValueType(OdDAI_Select from, OdDAI_AttributeDataBlock to) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI__subToValueType__SWIG_1(OdDAI_Select.getCPtr(from), OdDAI_AttributeDataBlock.getCPtr(to));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The format enum crosses as an int, and the select's text comes back from native code.
        /// </summary>
        public static string OdDAI__subToString(OdDAI_Select select, QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType_StringFormat format) {
            string ret = sdai_GlobalsPINVOKE.OdDAI__subToString(OdDAI_Select.getCPtr(select), (int)format);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Attribute-key predicate pair. The native form receives the key as a raw IntPtr and
        /// returns bool marshaled as a single byte (I1); the managed form receives an
        /// OdDAI_AttributeKey.
        /// </summary>
        public delegate bool std_function_bool_const_OdDAI_AttributeKey_pDelegate(OdDAI_AttributeKey _arg);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        public delegate bool std_function_bool_const_OdDAI_AttributeKey_pDelegateNative(global::System.IntPtr _arg);

        /// <summary>
        /// Registers a member-collection constructor on pClass, with data passed through unread.
        /// The callback is wrapped like the error handler: a cdecl delegate, kept via
        /// DelegateHolder.Add, whose pointer goes to native code.
        /// </summary>
        public static void odrxSetMemberConstructor(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pClass, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegate pc, global::System.IntPtr data) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegateNative pc_Native = null;
            if (pc != null) {
                // The wrapper turns the native builder pointer into an OdRxMemberCollectionBuilder
                // with PtrToObject and forwards arg2 unchanged.
                pc_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegateNative((arg1, arg2) => {pc(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberCollectionBuilder>(arg1), arg2);});
            }
            global::System.IntPtr cbRet = pc == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pc_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pc_Native);
            sdai_GlobalsPINVOKE.odrxSetMemberConstructor__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pClass), cbRet, data);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Same registration without the data pointer. It calls its own native entry instead of
        /// passing a zero pointer from C#.
        /// </summary>
        public static void odrxSetMemberConstructor(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pClass, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegate pc) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegateNative pc_Native = null;
            if (pc != null) {
                pc_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegateNative((arg1, arg2) => {pc(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberCollectionBuilder>(arg1), arg2);});
            }
            global::System.IntPtr cbRet = pc == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pc_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pc_Native);
            sdai_GlobalsPINVOKE.odrxSetMemberConstructor__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pClass), cbRet);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Overloads are chosen by the compile-time type of from: setSelectValue(3, sel) picks int,
        /// setSelectValue(3.0, sel) picks double, and a string literal picks string. Each returns
        /// the native bool.
        /// </summary>
        public static bool setSelectValue(int from, OdDAI_Select to) {
            bool ret = sdai_GlobalsPINVOKE.setSelectValue__SWIG_0(from, OdDAI_Select.getCPtr(to));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool setSelectValue(double from, OdDAI_Select to) {
            bool ret = sdai_GlobalsPINVOKE.setSelectValue__SWIG_1(from, OdDAI_Select.getCPtr(to));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static bool setSelectValue(string from, OdDAI_Select to) {
            bool ret = sdai_GlobalsPINVOKE.setSelectValue__SWIG_2(from, OdDAI_Select.getCPtr(to));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The object-id overload sends the id's native pointer rather than a value.
        /// </summary>
        public static bool setSelectValue(OdDAIObjectId from, OdDAI_Select to) {
            bool ret = sdai_GlobalsPINVOKE.setSelectValue__SWIG_3(OdDAIObjectId.getCPtr(from), OdDAI_Select.getCPtr(to));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Returns the native bool. The managed layer keeps no session reference, so nothing here
        /// is cleared.
        /// </summary>
        public static bool oddaiCloseCurrentSession() {
            bool ret = sdai_GlobalsPINVOKE.oddaiCloseCurrentSession();
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Find and get both take a name and wrap the result through GetRXObject with true, true.
        /// This code alone shows them differing only in the native entry they call.
        /// </summary>
        public static OdDAI_Schema oddaiFindSchema(string schemaIdentifier) {
            OdDAI_Schema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Schema>(sdai_GlobalsPINVOKE.oddaiFindSchema(schemaIdentifier), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_Schema oddaiGetSchema(string schemaName) {
            OdDAI_Schema ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Schema>(sdai_GlobalsPINVOKE.oddaiGetSchema(schemaName), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Unregisters one schema by name; the method below unregisters all of them.
        /// </summary>
        public static void oddaiUnregisterSchema(string schemaName) {
            sdai_GlobalsPINVOKE.oddaiUnregisterSchema(schemaName);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void oddaiUnregisterSchemas() {
            sdai_GlobalsPINVOKE.oddaiUnregisterSchemas();
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// oddaiSession and oddaiCreateSession both wrap their result through GetRXObject with
        /// true, true; this code shows only the native entry as different.
        /// </summary>
        public static OdDAI_Session oddaiSession() {
            OdDAI_Session ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Session>(sdai_GlobalsPINVOKE.oddaiSession(), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static OdDAI_Session oddaiCreateSession() {
            OdDAI_Session ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Session>(sdai_GlobalsPINVOKE.oddaiCreateSession(), true, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The text is passed to native code unchanged.
        /// </summary>
        public static void oddaiPrintConsoleString(string fmt) {
            sdai_GlobalsPINVOKE.oddaiPrintConsoleString(fmt);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// getOdDAIEntityClass has eleven overloads. Each shorter one drops the last parameter of
        /// the one above, down to a three-argument form, and each calls its own native entry rather
        /// than filling defaults in C#. Omitting nCustomFlags, for example, leaves that value to
        /// native code. This longest form wraps up to three callbacks; each is null-checked, made a
        /// cdecl delegate, turned into a pointer and given to DelegateHolder.Add before the call.
        /// </summary>
        public static OdDAI_Entity getOdDAIEntityClass(string szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pBaseClass, OdDAI_Schema expSchema, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegate pConstr, int DwgVer, int MaintVer, int nProxyFlags, string sDxfName, string sAppName, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegate fNameChangeFunc, int nCustomFlags, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegate memberConstruct, global::System.IntPtr userData) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative pConstr_Native = null;
            if (pConstr != null) {
                // The constructor wrapper takes no arguments; on each call it converts the managed
                // result to a native pointer with OdMarshalHelper.ObjectToPtr.
                pConstr_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative(() => {return QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr(pConstr());});
            }
            global::System.IntPtr cbRet = pConstr == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pConstr_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pConstr_Native);
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegateNative fNameChangeFunc_Native = null;
            if (fNameChangeFunc != null) {
                // Converts the native string to a managed one and lets the callback change it
                // through ref. It writes back only if the text differs, since string != compares
                // contents. Example: "A" reassigned to "A" writes nothing, while "B" is written
                // back. The write-back sits in finally, so a change made before the callback
                // throws is still copied out.
                fNameChangeFunc_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegateNative((classObj, newAppName, saveVer) => {string local_newAppName = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(newAppName); string local_local_newAppName = local_newAppName; try { fNameChangeFunc(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(classObj), ref local_newAppName, saveVer); } finally { if (local_local_newAppName !=  local_newAppName ) { QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.AssignStringToOdString(newAppName, local_newAppName); }}});
            }
            // Each function pointer comes from its own native delegate, and each delegate is
            // passed to DelegateHolder.Add so that the pointer has a reachable owner while native
            // code may call it.
            global::System.IntPtr cbRet_1 = fNameChangeFunc == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(fNameChangeFunc_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(fNameChangeFunc_Native);
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegateNative memberConstruct_Native = null;
            if (memberConstruct != null) {
                // The member-constructor wrapper converts the builder pointer with PtrToObject and
                // forwards arg2 unchanged.
                memberConstruct_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegateNative((arg1, arg2) => {memberConstruct(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberCollectionBuilder>(arg1), arg2);});
            }
            global::System.IntPtr cbRet_2 = memberConstruct == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(memberConstruct_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(memberConstruct_Native);
            // userData is an IntPtr passed straight to native code and never read here. The class
            // object comes back through GetRXObject with false, true.
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.getOdDAIEntityClass__SWIG_0(szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pBaseClass), OdDAI_Schema.getCPtr(expSchema), cbRet, DwgVer, MaintVer, nProxyFlags, sDxfName, sAppName, cbRet_1, nCustomFlags, cbRet_2, userData), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Same as above without userData.
        /// </summary>
        public static OdDAI_Entity getOdDAIEntityClass(string szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pBaseClass, OdDAI_Schema expSchema, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegate pConstr, int DwgVer, int MaintVer, int nProxyFlags, string sDxfName, string sAppName, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegate fNameChangeFunc, int nCustomFlags, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegate memberConstruct) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative pConstr_Native = null;
            if (pConstr != null) {
                pConstr_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative(() => {return QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr(pConstr());});
            }
            global::System.IntPtr cbRet = pConstr == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pConstr_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pConstr_Native);
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegateNative fNameChangeFunc_Native = null;
            if (fNameChangeFunc != null) {
                fNameChangeFunc_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegateNative((classObj, newAppName, saveVer) => {string local_newAppName = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(newAppName); string local_local_newAppName = local_newAppName; try { fNameChangeFunc(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(classObj), ref local_newAppName, saveVer); } finally { if (local_local_newAppName !=  local_newAppName ) { QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.AssignStringToOdString(newAppName, local_newAppName); }}});
            }
            global::System.IntPtr cbRet_1 = fNameChangeFunc == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(fNameChangeFunc_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(fNameChangeFunc_Native);
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegateNative memberConstruct_Native = null;
            if (memberConstruct != null) {
                memberConstruct_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdRxMemberCollectionConstructorPtrDelegateNative((arg1, arg2) => {memberConstruct(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxMemberCollectionBuilder>(arg1), arg2);});
            }
            global::System.IntPtr cbRet_2 = memberConstruct == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(memberConstruct_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(memberConstruct_Native);
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.getOdDAIEntityClass__SWIG_1(szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pBaseClass), OdDAI_Schema.getCPtr(expSchema), cbRet, DwgVer, MaintVer, nProxyFlags, sDxfName, sAppName, cbRet_1, nCustomFlags, cbRet_2), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Without memberConstruct, so only the constructor and name-change callbacks are wrapped
        /// and held.
        /// </summary>
        public static OdDAI_Entity getOdDAIEntityClass(string szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pBaseClass, OdDAI_Schema expSchema, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegate pConstr, int DwgVer, int MaintVer, int nProxyFlags, string sDxfName, string sAppName, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegate fNameChangeFunc, int nCustomFlags) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative pConstr_Native = null;
            if (pConstr != null) {
                pConstr_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative(() => {return QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr(pConstr());});
            }
            global::System.IntPtr cbRet = pConstr == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pConstr_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pConstr_Native);
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegateNative fNameChangeFunc_Native = null;
            if (fNameChangeFunc != null) {
                fNameChangeFunc_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegateNative((classObj, newAppName, saveVer) => {string local_newAppName = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(newAppName); string local_local_newAppName = local_newAppName; try { fNameChangeFunc(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(classObj), ref local_newAppName, saveVer); } finally { if (local_local_newAppName !=  local_newAppName ) { QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.AssignStringToOdString(newAppName, local_newAppName); }}});
            }
            global::System.IntPtr cbRet_1 = fNameChangeFunc == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(fNameChangeFunc_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(fNameChangeFunc_Native);
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.getOdDAIEntityClass__SWIG_2(szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pBaseClass), OdDAI_Schema.getCPtr(expSchema), cbRet, DwgVer, MaintVer, nProxyFlags, sDxfName, sAppName, cbRet_1, nCustomFlags), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Without nCustomFlags; both remaining callbacks are still wrapped.
        /// </summary>
        public static OdDAI_Entity getOdDAIEntityClass(string szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pBaseClass, OdDAI_Schema expSchema, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegate pConstr, int DwgVer, int MaintVer, int nProxyFlags, string sDxfName, string sAppName, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegate fNameChangeFunc) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative pConstr_Native = null;
            if (pConstr != null) {
                pConstr_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative(() => {return QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr(pConstr());});
            }
            global::System.IntPtr cbRet = pConstr == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pConstr_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pConstr_Native);
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegateNative fNameChangeFunc_Native = null;
            if (fNameChangeFunc != null) {
                fNameChangeFunc_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.AppNameChangeFuncPtrDelegateNative((classObj, newAppName, saveVer) => {string local_newAppName = QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.OdStringToString(newAppName); string local_local_newAppName = local_newAppName; try { fNameChangeFunc(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.PtrToObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(classObj), ref local_newAppName, saveVer); } finally { if (local_local_newAppName !=  local_newAppName ) { QUALENIX.Kernel.TD_RootIntegrated.OdString2StringConvHelper.AssignStringToOdString(newAppName, local_newAppName); }}});
            }
            global::System.IntPtr cbRet_1 = fNameChangeFunc == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(fNameChangeFunc_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(fNameChangeFunc_Native);
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.getOdDAIEntityClass__SWIG_3(szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pBaseClass), OdDAI_Schema.getCPtr(expSchema), cbRet, DwgVer, MaintVer, nProxyFlags, sDxfName, sAppName, cbRet_1), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Without fNameChangeFunc. From here down to the four-argument form, only pConstr is
        /// wrapped.
        /// </summary>
        public static OdDAI_Entity getOdDAIEntityClass(string szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pBaseClass, OdDAI_Schema expSchema, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegate pConstr, int DwgVer, int MaintVer, int nProxyFlags, string sDxfName, string sAppName) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative pConstr_Native = null;
            if (pConstr != null) {
                pConstr_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative(() => {return QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr(pConstr());});
            }
            global::System.IntPtr cbRet = pConstr == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pConstr_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pConstr_Native);
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.getOdDAIEntityClass__SWIG_4(szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pBaseClass), OdDAI_Schema.getCPtr(expSchema), cbRet, DwgVer, MaintVer, nProxyFlags, sDxfName, sAppName), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Without sAppName.
        /// </summary>
        public static OdDAI_Entity getOdDAIEntityClass(string szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pBaseClass, OdDAI_Schema expSchema, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegate pConstr, int DwgVer, int MaintVer, int nProxyFlags, string sDxfName) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative pConstr_Native = null;
            if (pConstr != null) {
                pConstr_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative(() => {return QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr(pConstr());});
            }
            global::System.IntPtr cbRet = pConstr == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pConstr_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pConstr_Native);
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.getOdDAIEntityClass__SWIG_5(szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pBaseClass), OdDAI_Schema.getCPtr(expSchema), cbRet, DwgVer, MaintVer, nProxyFlags, sDxfName), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Without sDxfName.
        /// </summary>
        public static OdDAI_Entity getOdDAIEntityClass(string szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pBaseClass, OdDAI_Schema expSchema, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegate pConstr, int DwgVer, int MaintVer, int nProxyFlags) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative pConstr_Native = null;
            if (pConstr != null) {
                pConstr_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative(() => {return QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr(pConstr());});
            }
            global::System.IntPtr cbRet = pConstr == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pConstr_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pConstr_Native);
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.getOdDAIEntityClass__SWIG_6(szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pBaseClass), OdDAI_Schema.getCPtr(expSchema), cbRet, DwgVer, MaintVer, nProxyFlags), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Without nProxyFlags.
        /// </summary>
        public static OdDAI_Entity getOdDAIEntityClass(string szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pBaseClass, OdDAI_Schema expSchema, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegate pConstr, int DwgVer, int MaintVer) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative pConstr_Native = null;
            if (pConstr != null) {
                pConstr_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative(() => {return QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr(pConstr());});
            }
            global::System.IntPtr cbRet = pConstr == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pConstr_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pConstr_Native);
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.getOdDAIEntityClass__SWIG_7(szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pBaseClass), OdDAI_Schema.getCPtr(expSchema), cbRet, DwgVer, MaintVer), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Without MaintVer.
        /// </summary>
        public static OdDAI_Entity getOdDAIEntityClass(string szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pBaseClass, OdDAI_Schema expSchema, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegate pConstr, int DwgVer) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative pConstr_Native = null;
            if (pConstr != null) {
                pConstr_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative(() => {return QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr(pConstr());});
            }
            global::System.IntPtr cbRet = pConstr == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pConstr_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pConstr_Native);
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.getOdDAIEntityClass__SWIG_8(szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pBaseClass), OdDAI_Schema.getCPtr(expSchema), cbRet, DwgVer), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Without DwgVer; pConstr is the last parameter wrapped.
        /// </summary>
        public static OdDAI_Entity getOdDAIEntityClass(string szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pBaseClass, OdDAI_Schema expSchema, QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegate pConstr) {
            QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative pConstr_Native = null;
            if (pConstr != null) {
                pConstr_Native = new QUALENIX.Kernel.TD_RootIntegrated.TD_RootIntegrated_Globals.OdPseudoConstructorTypeDelegateNative(() => {return QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr(pConstr());});
            }
            global::System.IntPtr cbRet = pConstr == null ? global::System.IntPtr.Zero : System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(pConstr_Native);;
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(pConstr_Native);
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.getOdDAIEntityClass__SWIG_9(szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pBaseClass), OdDAI_Schema.getCPtr(expSchema), cbRet), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Three-argument form with no callback at all, so nothing is passed to DelegateHolder.
        /// </summary>
        public static OdDAI_Entity getOdDAIEntityClass(string szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pBaseClass, OdDAI_Schema expSchema) {
            OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(sdai_GlobalsPINVOKE.getOdDAIEntityClass__SWIG_10(szClassName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pBaseClass), OdDAI_Schema.getCPtr(expSchema)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Returns its text through encodeTo using the same buffer handshake as
        /// OdDAI_Utils_sdaiStrFTime. The bool result is captured before the finally block runs, so
        /// by the time the caller sees it, encodeTo has already been updated. If native code keeps
        /// the original buffer, an encodeTo that held "abc" still holds "abc".
        /// </summary>
        public static bool OdDAI_Utils_encodeText(string encodeWhat, ref string encodeTo, OdDAI_Utils_CodecType encodeType) {
            // A null encodeTo becomes a zero pointer. FreeCoTaskMem accepts a zero pointer, and
            // PtrToStringUni turns a zero pointer into null.
            var __arg1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(encodeTo);
            global::System.IntPtr __strbck1 = __arg1;
            try { 
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_encodeText(encodeWhat, ref __arg1, (int)encodeType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            } finally { if (__arg1 != __strbck1) encodeTo = System.Runtime.InteropServices.Marshal.PtrToStringUni(__arg1); System.Runtime.InteropServices.Marshal.FreeCoTaskMem(__arg1); }
        }

        /// <summary>
        /// Decoding mirrors encodeText: decodeWhat is the input, and decodeTo is updated only when
        /// the buffer pointer changes.
        /// </summary>
        public static bool OdDAI_Utils_decodeText(string decodeWhat, ref string decodeTo, OdDAI_Utils_CodecType decodeType) {
            var __arg1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(decodeTo);
            global::System.IntPtr __strbck1 = __arg1;
            try { 
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_decodeText(decodeWhat, ref __arg1, (int)decodeType);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            } finally { if (__arg1 != __strbck1) decodeTo = System.Runtime.InteropServices.Marshal.PtrToStringUni(__arg1); System.Runtime.InteropServices.Marshal.FreeCoTaskMem(__arg1); }
        }

        /// <summary>
        /// The ISO 8859 to UTF-8 conversion and its reverse below both use the same buffer
        /// handshake for to.
        /// </summary>
        public static bool OdDAI_Utils_fromISO8859_ToUtf8(string from, ref string to) {
            var __arg1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(to);
            global::System.IntPtr __strbck1 = __arg1;
            try { 
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_fromISO8859_ToUtf8(from, ref __arg1);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            } finally { if (__arg1 != __strbck1) to = System.Runtime.InteropServices.Marshal.PtrToStringUni(__arg1); System.Runtime.InteropServices.Marshal.FreeCoTaskMem(__arg1); }
        }

        public static bool OdDAI_Utils_fromUtf8_ToISO8859(string from, ref string to) {
            var __arg1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(to);
            global::System.IntPtr __strbck1 = __arg1;
            try { 
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_fromUtf8_ToISO8859(from, ref __arg1);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            } finally { if (__arg1 != __strbck1) to = System.Runtime.InteropServices.Marshal.PtrToStringUni(__arg1); System.Runtime.InteropServices.Marshal.FreeCoTaskMem(__arg1); }
        }

        /// <summary>
        /// Passes the string and returns the native bool.
        /// </summary>
        public static bool OdDAI_Utils_findIfUpper(string str) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_findIfUpper(str);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// bytesToEncode is a single byte and length a separate uint; both go to native code
        /// unchanged, and the text comes back through sOut by the buffer handshake.
        /// </summary>
        public static uint OdDAI_Utils_encodeToBase64(byte bytesToEncode, uint length, ref string sOut, bool inQuotes) {
            var __arg2 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(sOut);
            global::System.IntPtr __strbck2 = __arg2;
            try { 
            uint ret = sdai_GlobalsPINVOKE.OdDAI_Utils_encodeToBase64__SWIG_0(bytesToEncode, length, ref __arg2, inQuotes);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            } finally { if (__arg2 != __strbck2) sOut = System.Runtime.InteropServices.Marshal.PtrToStringUni(__arg2); System.Runtime.InteropServices.Marshal.FreeCoTaskMem(__arg2); }
        }

        /// <summary>
        /// The form without inQuotes calls a different native entry, so its quoting follows that
        /// entry, not a C# default.
        /// </summary>
        public static uint OdDAI_Utils_encodeToBase64(byte bytesToEncode, uint length, ref string sOut) {
            var __arg2 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(sOut);
            global::System.IntPtr __strbck2 = __arg2;
            try { 
            uint ret = sdai_GlobalsPINVOKE.OdDAI_Utils_encodeToBase64__SWIG_1(bytesToEncode, length, ref __arg2);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            } finally { if (__arg2 != __strbck2) sOut = System.Runtime.InteropServices.Marshal.PtrToStringUni(__arg2); System.Runtime.InteropServices.Marshal.FreeCoTaskMem(__arg2); }
        }

        /// <summary>
        /// The decoded bytes go into out_, whose raw handle is passed directly. The native uint
        /// result is returned unchanged.
        /// </summary>
        public static uint OdDAI_Utils_decodeBase64(string stringToDecode, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData out_) {
            uint ret = sdai_GlobalsPINVOKE.OdDAI_Utils_decodeBase64(stringToDecode, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(out_).Handle);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Wrapped with new and false, with no zero check, so each call returns a new non-null C#
        /// object even when the native pointer is the same.
        /// </summary>
        public static OdDAI_ValidationTasksHolder oddaiGetValidationTasksHolder() {
            OdDAI_ValidationTasksHolder ret = new OdDAI_ValidationTasksHolder(sdai_GlobalsPINVOKE.oddaiGetValidationTasksHolder(), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Same construction as the validation holder: each call gives a new wrapper object, and
        /// two calls are never reference-equal.
        /// </summary>
        public static OdDAI_Settings OdDAI_settings() {
            OdDAI_Settings ret = new OdDAI_Settings(sdai_GlobalsPINVOKE.OdDAI_settings(), false);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The header type crosses as an int, and res comes back through the buffer handshake,
        /// changing only if native code swaps the buffer.
        /// </summary>
        public static bool OdDAI_daiHeaderEntityTypeToStr(OdDAI_OdHeaderEntityType type, ref string res) {
            var __arg1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(res);
            global::System.IntPtr __strbck1 = __arg1;
            try { 
            bool ret = sdai_GlobalsPINVOKE.OdDAI_daiHeaderEntityTypeToStr((int)type, ref __arg1);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            } finally { if (__arg1 != __strbck1) res = System.Runtime.InteropServices.Marshal.PtrToStringUni(__arg1); System.Runtime.InteropServices.Marshal.FreeCoTaskMem(__arg1); }
        }

        /// <summary>
        /// Wraps the underlying type through GetRXObject with false, true, like the type getters
        /// above.
        /// </summary>
        public static OdDAI_UnderlyingType OdDAI_Utils_extractUnderlyingType(OdDAI_DefinedType extractFrom) {
            OdDAI_UnderlyingType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_UnderlyingType>(sdai_GlobalsPINVOKE.OdDAI_Utils_extractUnderlyingType(OdDAI_DefinedType.getCPtr(extractFrom)), false, true);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// These readonly fields are filled from native getters during type initialization, which
        /// the runtime performs no later than the first access to a static field of this class. An
        /// exception there surfaces as TypeInitializationException, and later accesses throw it
        /// again. The values are read once, so later changes on the native side are not seen.
        /// </summary>
        public static readonly uint UINT_MAX = sdai_GlobalsPINVOKE.UINT_MAX_get();
        public static readonly uint ULONG_MAX = sdai_GlobalsPINVOKE.ULONG_MAX_get();
        public static readonly int _MSC_VER = sdai_GlobalsPINVOKE._MSC_VER_get();
        public static readonly int ODCHAR_IS_INT16LE = sdai_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
        public static readonly int OD_SIZEOF_INT = sdai_GlobalsPINVOKE.OD_SIZEOF_INT_get();
        public static readonly int OD_SIZEOF_LONG = sdai_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
        /// <summary>
        /// These names match the C inttypes.h format macros; the text is whatever the native
        /// library reports.
        /// </summary>
        public static readonly string PERCENT18LONG = sdai_GlobalsPINVOKE.PERCENT18LONG_get();
        public static readonly string HANDLEFORMAT = sdai_GlobalsPINVOKE.HANDLEFORMAT_get();
        public static readonly string PRId64 = sdai_GlobalsPINVOKE.PRId64_get();
        public static readonly string PRIu64 = sdai_GlobalsPINVOKE.PRIu64_get();
        public static readonly string PRIx64 = sdai_GlobalsPINVOKE.PRIx64_get();
        public static readonly string PRIX64 = sdai_GlobalsPINVOKE.PRIX64_get();
        /// <summary>
        /// Pointer size as reported by native code, fixed for the life of the process once read.
        /// </summary>
        public static readonly int OD_SIZEOF_PTR = sdai_GlobalsPINVOKE.OD_SIZEOF_PTR_get();
        /// <summary>
        /// Unlike the readonly fields above, this property calls native code on every read.
        /// </summary>
        public static uint OdDAI_WrUtils_writeErorCode {
            get {
                uint ret = sdai_GlobalsPINVOKE.OdDAI_WrUtils_writeErorCode_get();
                if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            } 
        }

        /// <summary>
        /// Another member of the isUnset overload set, for an OdRxValue passed by native pointer.
        /// </summary>
        public static bool OdDAI_Utils_isUnset(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue value) {
            bool ret = sdai_GlobalsPINVOKE.OdDAI_Utils_isUnset__SWIG_24(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(value));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Returns the native bool and delivers the text through value using the buffer handshake.
        /// </summary>
        public static bool OdDAI_StepUtils_stpXIdInformation(OdDAI_ApplicationInstance pInst, ref string value) {
            var __arg1 = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(value);
            global::System.IntPtr __strbck1 = __arg1;
            try { 
            bool ret = sdai_GlobalsPINVOKE.OdDAI_StepUtils_stpXIdInformation(OdDAI_ApplicationInstance.getCPtr(pInst), ref __arg1);
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            } finally { if (__arg1 != __strbck1) value = System.Runtime.InteropServices.Marshal.PtrToStringUni(__arg1); System.Runtime.InteropServices.Marshal.FreeCoTaskMem(__arg1); }
        }

        /// <summary>
        /// Both path helpers pass the instance's native pointer and return the native text.
        /// </summary>
        public static string OdDAI_StepUtils_getPathFromStpXDigitalFile(OdDAI_ApplicationInstance pInst) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_StepUtils_getPathFromStpXDigitalFile(OdDAI_ApplicationInstance.getCPtr(pInst));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static string OdDAI_StepUtils_getPathFromStepDocumentFile(OdDAI_ApplicationInstance pInst) {
            string ret = sdai_GlobalsPINVOKE.OdDAI_StepUtils_getPathFromStepDocumentFile(OdDAI_ApplicationInstance.getCPtr(pInst));
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The managed layer does not track whether initDAIRxProperties has run, so repeated or
        /// unmatched calls to it and to uninitDAIRxProperties go straight to native code.
        /// </summary>
        public static void initDAIRxProperties() {
            sdai_GlobalsPINVOKE.initDAIRxProperties();
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        public static void uninitDAIRxProperties() {
            sdai_GlobalsPINVOKE.uninitDAIRxProperties();
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
    } 
}
