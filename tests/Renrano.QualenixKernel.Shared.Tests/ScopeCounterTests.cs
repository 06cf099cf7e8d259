using System;
using Renrano.QualenixInitialize.Shared.TokenRedeemer;
using Xunit;

namespace Renrano.QualenixKernel.Shared.Tests
{
    /// <summary>
    /// The reference counting behind the kernel service scopes (QualenixExStepServices,
    /// QualenixDrawingsServices, QualenixVisualizeServices.CreateScope): the first scope starts the
    /// service, the last one handed back stops it, and a token is handed back only once.
    /// </summary>
    public class ScopeCounterTests
    {
        [Fact]
        public void FirstScopeStarts_LastScopeStops_TokenRedeemsOnce()
        {
            int starts = 0, stops = 0;
            var counter = new ScopeCounter(() => starts++, () => stops++);

            var outer = counter.Issue();
            var inner = counter.Issue();
            Assert.Equal(1, starts);
            Assert.Equal(2, counter.Count);

            // A copy of the token and a second Dispose (as a finalizer does after an explicit
            // Dispose) do not hand back another scope.
            var copy = inner;
            inner.Dispose();
            inner.Dispose();
            copy.Dispose();
            Assert.Equal(1, counter.Count);
            Assert.Equal(0, stops);

            outer.Dispose();
            Assert.Equal(0, counter.Count);
            Assert.Equal(1, stops);

            // A default token holds no scope.
            default(DisposeToken).Dispose();
            Assert.Equal(1, stops);

            // After the last scope the service starts again on the next request.
            using (counter.Issue())
                Assert.Equal(2, starts);
            Assert.Equal(2, stops);
        }

        [Fact]
        public void FailedStart_CountsNoScope_AndNextRequestRetries()
        {
            int attempts = 0, stops = 0;
            var counter = new ScopeCounter(() => { if (++attempts == 1) throw new DllNotFoundException(); }, () => stops++);

            Assert.Throws<DllNotFoundException>(() => counter.Issue());
            Assert.Equal(0, counter.Count);

            var token = counter.Issue();
            Assert.Equal(2, attempts);
            Assert.Equal(1, counter.Count);
            token.Dispose();
            Assert.Equal(1, stops);
        }
    }
}
