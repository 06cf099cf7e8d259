// Glue declarations derived from this module's call sites (kernel wrapper glue).
namespace QUALENIX.Components.OBJToolkit {

/// <summary>
/// The entry points and helpers of this glue class that its wrappers call and the other pieces
/// of the class lack. Declared as the call sites call them.
/// </summary>
partial class OBJToolkit_GlobalsPINVOKE {
  /// <summary>
  /// Carries an exception raised by a native callback until the wrapper returns and throws it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread gets its own slot, so an exception stored by one thread is never returned by
    /// Retrieve on another. The = null initializer runs only on the thread that triggers type
    /// initialization; every other thread starts with the default, which is also null, so all
    /// threads begin with an empty slot.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Unlike the slot above, this counter is one value shared by the whole process, counting the
    /// thread slots that are currently filled. For example, if threads A and B each call Set, it
    /// reads 2; after A calls Retrieve it reads 1, while B's exception is still waiting.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only when the calling thread has an exception waiting. The shared counter is checked
    /// before the thread's own slot: if thread A has set an exception, the count is 1, but on
    /// thread B the slot is null, so B sees false.
    /// </summary>
    public static bool Pending {
      get {
        // Starts as false, so the getter returns false unless both tests below pass.
        bool pending = false;
        // The counter is read here without taking the lock. A count of zero ends the check without
        // looking at the thread-static slot at all.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        // Only reports; it neither clears the slot nor changes the counter, so reading Pending any
        // number of times leaves the state as it was.
        return pending;
      }
    }

    /// <summary>
    /// Precondition: the calling thread's slot must be empty. Each successful call adds one to the
    /// shared counter, and a matching Retrieve on the same thread takes it away again.
    /// </summary>
    public static void Set(global::System.Exception e) {
      // When this thread already holds an exception, the call throws ApplicationException at once.
      // Its message embeds the earlier exception's ToString, and e becomes its InnerException.
      // Neither the slot nor the counter is touched, so the earlier exception stays pending and e
      // is reachable only through the thrown exception.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is filled before the counter rises. Pending and Retrieve on this thread need both
      // a nonzero count and a non-null slot, so they see the exception only after the increment
      // below.
      pendingException = e;
      // The lock is on the type object of the outer glue class, and Retrieve takes the same lock.
      // Increments and decrements from different threads are therefore serialized, and none is
      // lost, since ++ is a read-modify-write.
      lock (typeof(OBJToolkit_GlobalsPINVOKE)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Hands back the calling thread's pending exception and clears it, or returns null when there
    /// is none. A second call with no Set in between returns null, so each stored exception is
    /// handed out at most once.
    /// </summary>
    public static global::System.Exception Retrieve() {
      // Stays null on every path that does not find an exception, and that null is what the caller
      // receives.
      global::System.Exception e = null;
      // Gate on the shared count, read without the lock, as in Pending. At zero, no thread has an
      // exception waiting, so the slot is not examined.
      if (numExceptionsPending > 0) {
        // Even when the count is nonzero, the pending exception may belong to another thread. In
        // that case this thread's slot is null, and nothing is taken or decremented.
        if (pendingException != null) {
          // The exception is captured before the slot is cleared; otherwise it would be lost.
          e = pendingException;
          // Emptying the slot lets the next Set on this thread succeed instead of throwing the
          // ApplicationException above.
          pendingException = null;
          // The decrement is taken under the same lock as Set's increment. It happens only when an
          // exception was actually removed, which keeps the counter equal to the number of filled
          // slots across all threads.
          lock (typeof(OBJToolkit_GlobalsPINVOKE)) {
            numExceptionsPending--;
          }
        }
      }
      // Null means this thread had nothing pending, so a caller can test the result and throw only
      // when it is non-null.
      return e;
    }
  }



  /// <summary>
  /// All 147 externs below share one shape: a single HandleRef argument and no return value, bound
  /// to an export of the same native library. Each C# name is its EntryPoint without the
  /// CSharp_QUALENIXfComponentsfOBJToolkit_ prefix and the three trailing underscores. Callers bind
  /// to the C# name, but the loader looks up only the EntryPoint string. Exports resolve lazily, on
  /// the first call of each method, so a misspelt EntryPoint raises EntryPointNotFoundException
  /// only when that one wrapper runs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_0___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The HandleRef pairs the native pointer with the managed wrapper that owns it. Only the pointer
  /// crosses to native code, and the wrapper cannot be collected, nor its finalizer run, until the
  /// native call has returned. That is why a HandleRef is taken here instead of a bare IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_1___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Within a type, the declarations run in text order of the index, not numeric order. The OdMtl
  /// series goes 0, 1, then 10 through 19, then 2, 20 through 27, and finally 3 through 9. A new
  /// index such as 28 would sort between 27 and 3, so read the suffixes rather than assuming the
  /// last line of a series holds its highest number.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_10___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_10(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each index has its own export, so the suffix in the method name and the one in the EntryPoint
  /// must agree. Pairing the _11 method with the _12 export would compile and load, then call the
  /// other native function with no error.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_11___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_11(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Like its neighbours, this is public and static, so wrappers call it on
  /// OBJToolkit_GlobalsPINVOKE without an instance. Being extern, it has no managed body;
  /// everything it does happens in the native export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_12___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_12(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// SetLastError is left at its default of false, so Marshal.GetLastWin32Error after this call
  /// holds no value captured from it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_13___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_13(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No CallingConvention is given, so the platform default applies: stdcall on 32-bit Windows, the
  /// C convention elsewhere. The stack stays balanced only if the native export uses the same
  /// convention.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_14___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_14(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No CharSet or MarshalAs is needed, because the only argument is a HandleRef, which is passed
  /// as a pointer-sized value with no string or array conversion.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_15___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_15(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The library name is a plain file name with no path, so the runtime's normal native search
  /// decides which copy is loaded. If none can be found, the first call to any of these methods
  /// throws DllNotFoundException.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_16___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_16(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdMtl indices cover 0 to 27 with no gaps, twenty-eight exports in all; a wrapper that
  /// needs index n calls the method ending in _n.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_17___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_17(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HandleRef is a struct passed by value, so the call receives a copy. The caller's own HandleRef
  /// field is never altered by this declaration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_18___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_18(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_19___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_19(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Index 2 sorts after 19 because the comparison is character by character: the first characters,
  /// 1 and 2, decide before length is considered.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_2___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The 20 through 27 run follows immediately after 2, for the same reason that 2 follows 19.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_20___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_20(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_21___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_21(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_22___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_22(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_23___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_23(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_24___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_24(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_25___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_25(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_26___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_26(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_27___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_27(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// From here the single-digit indices 3 through 9 appear in rising order, which ends the OdMtl
  /// series.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_3___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The method name differs from the EntryPoint only by the fixed prefix and the trailing
  /// underscores. Renaming the C# method therefore leaves the binding intact, while editing the
  /// EntryPoint string changes which export is loaded.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_4___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_5___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_6___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_7___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_7(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_8___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_8(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_9___")]
  public static extern void delete_OBJToolkit_OdMtl_SwigDelegateOBJToolkit_OdMtl_9(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Types appear in order of the type name in the middle of each name, with a name before any
  /// longer name it begins, so OdMtl comes before OdMtlDb. The OdMtlDb series has seven entries, 0
  /// through 6. With no two-digit index, its text order and numeric order agree.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_0___")]
  public static extern void delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_1___")]
  public static extern void delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A new OdMtlDb index 10 would not go at the end: it would sort between 1 and 2, as the
  /// two-digit indices do in the OdMtl series.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_2___")]
  public static extern void delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_3___")]
  public static extern void delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_4___")]
  public static extern void delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_5___")]
  public static extern void delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_6___")]
  public static extern void delete_OBJToolkit_OdMtlDb_SwigDelegateOBJToolkit_OdMtlDb_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdMtlExport series has seven entries, 0 through 6, each bound to the export whose name
  /// ends in the same index.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_0___")]
  public static extern void delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_1___")]
  public static extern void delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_2___")]
  public static extern void delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sibling series share the same index numbers, but each (type, index) pair is a distinct export,
  /// so an index is meaningful only together with its type name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_3___")]
  public static extern void delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_4___")]
  public static extern void delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_5___")]
  public static extern void delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_6___")]
  public static extern void delete_OBJToolkit_OdMtlExport_SwigDelegateOBJToolkit_OdMtlExport_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdMtlImport series has six entries, 0 through 5, one fewer than the OdMtlExport series
  /// before it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_0___")]
  public static extern void delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_1___")]
  public static extern void delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_2___")]
  public static extern void delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_3___")]
  public static extern void delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_4___")]
  public static extern void delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_5___")]
  public static extern void delete_OBJToolkit_OdMtlImport_SwigDelegateOBJToolkit_OdMtlImport_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdMtlIterator series has eight entries, 0 through 7, all single digits, so they appear in
  /// plain numeric order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_0___")]
  public static extern void delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_1___")]
  public static extern void delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_2___")]
  public static extern void delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_3___")]
  public static extern void delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_4___")]
  public static extern void delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_5___")]
  public static extern void delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_6___")]
  public static extern void delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_7___")]
  public static extern void delete_OBJToolkit_OdMtlIterator_SwigDelegateOBJToolkit_OdMtlIterator_7(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdMtlOptions series has four entries, 0 through 3, and closes the OdMtl family of names;
  /// the OdObj types follow.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlOptions_SwigDelegateOBJToolkit_OdMtlOptions_0___")]
  public static extern void delete_OBJToolkit_OdMtlOptions_SwigDelegateOBJToolkit_OdMtlOptions_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlOptions_SwigDelegateOBJToolkit_OdMtlOptions_1___")]
  public static extern void delete_OBJToolkit_OdMtlOptions_SwigDelegateOBJToolkit_OdMtlOptions_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlOptions_SwigDelegateOBJToolkit_OdMtlOptions_2___")]
  public static extern void delete_OBJToolkit_OdMtlOptions_SwigDelegateOBJToolkit_OdMtlOptions_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdMtlOptions_SwigDelegateOBJToolkit_OdMtlOptions_3___")]
  public static extern void delete_OBJToolkit_OdMtlOptions_SwigDelegateOBJToolkit_OdMtlOptions_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdObjCurve has a single export, yet it still carries the _0 suffix in both names, so a suffix
  /// of 0 does not by itself mean further indices exist.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjCurve_SwigDelegateOBJToolkit_OdObjCurve_0___")]
  public static extern void delete_OBJToolkit_OdObjCurve_SwigDelegateOBJToolkit_OdObjCurve_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdObjCurve2D follows OdObjCurve because the shorter type name, which the longer one begins
  /// with, comes first. Like OdObjCurve, it has only the _0 entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjCurve2D_SwigDelegateOBJToolkit_OdObjCurve2D_0___")]
  public static extern void delete_OBJToolkit_OdObjCurve2D_SwigDelegateOBJToolkit_OdObjCurve2D_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdObjDb series has thirteen entries, 0 through 12. They run in text order: 0, 1, 10, 11,
  /// 12, then 2 through 9.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_0___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_1___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Index 10 here follows 1 and precedes 2, the same text ordering seen in the OdMtl series.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_10___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_10(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_11___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_11(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_12___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_12(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// After 12 comes 2, and the single-digit indices continue in order up to 9, which ends the
  /// OdObjDb series.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_2___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_3___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_4___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_5___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_6___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_7___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_7(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_8___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_8(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_9___")]
  public static extern void delete_OBJToolkit_OdObjDb_SwigDelegateOBJToolkit_OdObjDb_9(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdObjEntity has one export, index 0. OdObjEntityIterator, whose name begins with OdObjEntity,
  /// follows directly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntity_SwigDelegateOBJToolkit_OdObjEntity_0___")]
  public static extern void delete_OBJToolkit_OdObjEntity_SwigDelegateOBJToolkit_OdObjEntity_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdObjEntityIterator series has eleven entries, 0 through 10, and only index 10 is out of
  /// numeric place.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_0___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_1___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Index 10 sits between 1 and 2 by text order; the indices 2 through 9 then follow in sequence.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_10___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_10(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_2___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_3___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_4___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_5___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_6___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_7___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_7(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_8___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_8(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Index 9 is the last OdObjEntityIterator entry in listing order, even though 10 is the highest
  /// number in this series.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_9___")]
  public static extern void delete_OBJToolkit_OdObjEntityIterator_SwigDelegateOBJToolkit_OdObjEntityIterator_9(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdObjExport series has seven entries, 0 through 6, the same count as the OdMtlExport
  /// series, though each calls its own distinct exports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_0___")]
  public static extern void delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_1___")]
  public static extern void delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_2___")]
  public static extern void delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_3___")]
  public static extern void delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_4___")]
  public static extern void delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_5___")]
  public static extern void delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_6___")]
  public static extern void delete_OBJToolkit_OdObjExport_SwigDelegateOBJToolkit_OdObjExport_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdObjFace has a single export, index 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjFace_SwigDelegateOBJToolkit_OdObjFace_0___")]
  public static extern void delete_OBJToolkit_OdObjFace_SwigDelegateOBJToolkit_OdObjFace_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdObjGeomEntity has a single export, index 0. As with every entry, the argument's pointer is
  /// all the native side receives.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGeomEntity_SwigDelegateOBJToolkit_OdObjGeomEntity_0___")]
  public static extern void delete_OBJToolkit_OdObjGeomEntity_SwigDelegateOBJToolkit_OdObjGeomEntity_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdObjGroup series has eight entries, 0 through 7, in plain numeric order.
  /// OdObjGroupIterator, whose name begins with OdObjGroup, follows it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_0___")]
  public static extern void delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_1___")]
  public static extern void delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_2___")]
  public static extern void delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_3___")]
  public static extern void delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_4___")]
  public static extern void delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_5___")]
  public static extern void delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_6___")]
  public static extern void delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_7___")]
  public static extern void delete_OBJToolkit_OdObjGroup_SwigDelegateOBJToolkit_OdObjGroup_7(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdObjGroupIterator series has eleven entries, 0 through 10, laid out like the
  /// OdObjEntityIterator series, with 10 between 1 and 2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_0___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_1___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// As in the other two-digit series, _10 precedes _2 here; look the entry up by name, not by
  /// position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_10___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_10(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_2___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_3___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_4___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_5___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_6___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_7___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_7(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_8___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_8(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_9___")]
  public static extern void delete_OBJToolkit_OdObjGroupIterator_SwigDelegateOBJToolkit_OdObjGroupIterator_9(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdObjImport series has nine entries, 0 through 8, one more than OdObjExport has, so the
  /// two series do not pair index for index.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_0___")]
  public static extern void delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_1___")]
  public static extern void delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_2___")]
  public static extern void delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_3___")]
  public static extern void delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_4___")]
  public static extern void delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_5___")]
  public static extern void delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_6___")]
  public static extern void delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_7___")]
  public static extern void delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_7(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_8___")]
  public static extern void delete_OBJToolkit_OdObjImport_SwigDelegateOBJToolkit_OdObjImport_8(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdObjNormalEntity has a single export, index 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjNormalEntity_SwigDelegateOBJToolkit_OdObjNormalEntity_0___")]
  public static extern void delete_OBJToolkit_OdObjNormalEntity_SwigDelegateOBJToolkit_OdObjNormalEntity_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This entry and the three after it each stand alone for their type (OdObjPoints, OdObjPolyline,
  /// OdObjSurface), one _0 export apiece.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjPoints_SwigDelegateOBJToolkit_OdObjPoints_0___")]
  public static extern void delete_OBJToolkit_OdObjPoints_SwigDelegateOBJToolkit_OdObjPoints_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjPolyline_SwigDelegateOBJToolkit_OdObjPolyline_0___")]
  public static extern void delete_OBJToolkit_OdObjPolyline_SwigDelegateOBJToolkit_OdObjPolyline_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjSurface_SwigDelegateOBJToolkit_OdObjSurface_0___")]
  public static extern void delete_OBJToolkit_OdObjSurface_SwigDelegateOBJToolkit_OdObjSurface_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OdObjTextureEntity has a single export, index 0, the last single-entry type before the final
  /// series.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjTextureEntity_SwigDelegateOBJToolkit_OdObjTextureEntity_0___")]
  public static extern void delete_OBJToolkit_OdObjTextureEntity_SwigDelegateOBJToolkit_OdObjTextureEntity_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The OdObjToolkitModule series has eighteen entries, 0 through 17, the largest after the OdMtl
  /// series. It runs 0, 1, 10 through 17, then 2 through 9.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_0___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_1___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Indices 10 through 17 follow 1 and come before 2, by the same text ordering as the other
  /// two-digit series.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_10___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_10(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_11___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_11(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_12___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_12(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_13___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_13(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_14___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_14(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_15___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_15(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_16___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_16(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_17___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_17(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// From index 2 the single digits resume and run through 9, which closes the series.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_2___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_3___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_4___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_4(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_5___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_6___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_6(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_7___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_7(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_8___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_8(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Being last in text order, index 9 ends both the OdObjToolkitModule series and the list of
  /// native entry points declared here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("OdSwig_OBJToolkit_27.1_17.dll", EntryPoint="CSharp_QUALENIXfComponentsfOBJToolkit_delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_9___")]
  public static extern void delete_OBJToolkit_OdObjToolkitModule_SwigDelegateOBJToolkit_OdObjToolkitModule_9(global::System.Runtime.InteropServices.HandleRef jarg1);

}
}
