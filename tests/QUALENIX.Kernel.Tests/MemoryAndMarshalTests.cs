/*
 * Tests the memory manager's per-thread transactions and the helpers that wrap kernel pointers or
 * marshal plain arrays, without loading the native kernel. RecordingWrapper stands in for a part's
 * wrapper class, so the tests can watch what a transaction frees when it stops. GetMemoryManager
 * returns one manager shared by every test here. A test that starts a transaction must stop it, or
 * the next test's opening check that no transaction is current fails.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using QUALENIX.Kernel.TD_RootIntegrated;
using Xunit;

namespace QUALENIX.Kernel.Tests
{
    /// <summary>A wrapper in the form the parts' classes have, recording its disposals instead of freeing native memory.</summary>
    public class RecordingWrapper : IDisposable
    {
        /// <summary>
        /// Static and shared by every test, so a test clears it before the step it checks. The lock
        /// keeps Add and the test's Clear from interleaving.
        /// </summary>
        public static readonly List<RecordingWrapper> Disposed = new List<RecordingWrapper>();
        public readonly IntPtr Ptr;
        public readonly bool Owns;

        /// <summary>
        /// Owns is set only here and never changes afterwards, so the tests can read which
        /// ownership flag the helpers passed when they built each wrapper.
        /// </summary>
        public RecordingWrapper(IntPtr cPtr, bool cMemoryOwn) { Ptr = cPtr; Owns = cMemoryOwn; }

        /// <summary>
        /// A null wrapper gives a handle around IntPtr.Zero rather than throwing.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(RecordingWrapper obj) =>
            new System.Runtime.InteropServices.HandleRef(obj, obj == null ? IntPtr.Zero : obj.Ptr);

        /// <summary>
        /// Dispose frees nothing; it only records the wrapper, pointer and Owns flag included, so
        /// the tests can match what was disposed.
        /// </summary>
        public void Dispose() { lock (Disposed) Disposed.Add(this); }
    }

    /// <summary>Wrappers created while a memory transaction runs are freed when it stops.</summary>
    public class MemoryTransactionTests
    {
        [Fact]
        public void OwnedWrapperGoesToTheTransactionAndIsFreedWhenItStops()
        {
            var mm = MemoryManager.GetMemoryManager();
            Assert.Null(mm.GetCurrentTransaction());

            var outer = mm.StartTransaction();
            var inner = mm.StartTransaction();
            Assert.Same(inner, mm.GetCurrentTransaction());

            // Inside a transaction, an owning request for a non-zero pointer yields two wrappers:
            // the caller gets one that does not own, and the transaction keeps one that does,
            // which raises inner.Count to 1.
            var got = Helpers.GetRXObject<RecordingWrapper>(new IntPtr(0x10), true, true);
            Assert.False(got.Owns);                   // the caller's copy does not own the object
            Assert.Equal(1, inner.Count);             // the owning one is held by the transaction
            // With the third flag false, the transaction is bypassed, the caller's wrapper owns
            // the object and the count stays at 1.
            var notTracked = Helpers.GetRXObject<RecordingWrapper>(new IntPtr(0x20), true, false);
            Assert.True(notTracked.Owns);
            // A request that does not own is never tracked, so inner.Count is still 1 two lines
            // below.
            var borrowed = Helpers.GetRXObject<RecordingWrapper>(new IntPtr(0x30), false, true);
            Assert.False(borrowed.Owns);
            Assert.Equal(1, inner.Count);
            Assert.Null(Helpers.GetRXObject<RecordingWrapper>(IntPtr.Zero, true, true));

            // Stopping the outer transaction stops the inner one with it and frees what it holds.
            lock (RecordingWrapper.Disposed) RecordingWrapper.Disposed.Clear();
            // Stopping the outer transaction while the inner one is current ends both. Afterwards
            // no transaction is current, and the inner one has disposed what it held.
            mm.StopTransaction(outer);
            Assert.Null(mm.GetCurrentTransaction());
            // The disposed wrapper is the transaction's owning one (Owns true), not the non-owning
            // copy the caller got.
            Assert.Contains(RecordingWrapper.Disposed, w => w.Ptr == new IntPtr(0x10) && w.Owns);
            Assert.Equal(0, inner.Count);

            // Without a transaction the caller owns the result.
            Assert.True(Helpers.GetRXObject<RecordingWrapper>(new IntPtr(0x40), true, true).Owns);
        }

        /// <summary>
        /// Each thread sees only the transactions it started itself.
        /// </summary>
        [Fact]
        public void TransactionsBelongToTheirThread()
        {
            var mm = MemoryManager.GetMemoryManager();
            var mine = mm.StartTransaction();
            MemoryTransaction seen = mine;
            // seen starts as mine, so a null afterwards shows the other thread really ran its read
            // and found no transaction of its own.
            var other = new Thread(() => seen = mm.GetCurrentTransaction());
            other.Start();
            other.Join();
            Assert.Null(seen);

            // Stopping with another thread's id leaves this thread's transaction running.
            mm.StopTransaction(mine, Environment.CurrentManagedThreadId + 1000);
            // The id passed to StopTransaction does not match this thread, so the call changes
            // nothing here.
            Assert.Same(mine, mm.GetCurrentTransaction());
            // This call without an id stops the transaction, which leaves the shared manager empty
            // for the other tests.
            mm.StopTransaction(mine);
            Assert.Null(mm.GetCurrentTransaction());
        }

        [Fact]
        public void WrapperCopiesAndPointersRoundTrip()
        {
            var owner = new RecordingWrapper(new IntPtr(0x50), true);
            // The copy points at the same native object but does not own it, so disposing it must
            // not free what owner holds.
            var copy = (RecordingWrapper)Helpers.CopyObjectWithoutOwn(owner);
            Assert.Equal(owner.Ptr, copy.Ptr);
            Assert.False(copy.Owns);
            Assert.Equal(new IntPtr(0x50), OdMarshalHelper.ObjectToPtr(owner));
            Assert.Equal(new IntPtr(0x50), OdMarshalHelper.PtrToObject<RecordingWrapper>(new IntPtr(0x50)).Ptr);
            // Anything that is not a wrapper is refused with InvalidCastException.
            Assert.Throws<InvalidCastException>(() => OdMarshalHelper.ObjectToPtr("not a wrapper"));
        }
    }

    /// <summary>Plain data crosses to the kernel as count-prefixed blocks.</summary>
    public class MarshalTests
    {
        /// <summary>
        /// Each Marshal call packs an array into a native block and its UnMarshal partner reads it
        /// back, so every check here is one full round trip.
        /// </summary>
        [Fact]
        public void ArraysRoundTrip()
        {
            var pts = new[] { new OdGePoint3d(1, 2, 3), new OdGePoint3d(-4, 5.5, 6) };
            var back = Helpers.UnMarshalPoint3dArray(Helpers.MarshalPoint3dArray(pts));
            Assert.Equal(2, back.Length);
            Assert.Equal(5.5, back[1].y);

            var pair = Helpers.UnMarshalPointPair(Helpers.MarshalPointPair(pts));
            Assert.Equal(-4, pair[1].x);

            Assert.Equal(new[] { 7, -8, 9 }, Helpers.UnMarshalInt32FixedArray(Helpers.MarshalInt32FixedArray(new[] { 7, -8, 9 })));
            Assert.Equal(new byte[] { 1, 255 }, Helpers.UnMarshalbyteFixedArray(Helpers.MarshalbyteFixedArray(new byte[] { 1, 255 })));
            Assert.Equal(new[] { 0.5 }, Helpers.UnMarshaldoubleFixedArray(Helpers.MarshaldoubleFixedArray(new[] { 0.5 })));
            // An empty array comes back empty, not null.
            Assert.Empty(Helpers.UnMarshalPoint2dArray(Helpers.MarshalPoint2dArray(new OdGePoint2d[0])));

            // Null and IntPtr.Zero map onto each other: a null array marshals to IntPtr.Zero, and
            // IntPtr.Zero unmarshals to null.
            Assert.Equal(IntPtr.Zero, Helpers.MarshalInt32FixedArray(null));
            Assert.Null(Helpers.UnMarshalPoint3dArray(IntPtr.Zero));
        }
    }
}
