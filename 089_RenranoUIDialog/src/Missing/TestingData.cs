namespace Renrano.Type
{
    /// <summary>
    /// Sample ids the product detail dialogs' TestingMockup opens (the Mouser one names it here; the others write
    /// theirs in place). The program's test data is not in the first commit: the id is empty, so the mock-up shows the
    /// dialog's own no-information state.
    /// </summary>
    internal static class TestingData
    {
        internal static class ProductDetail
        {
            public const string MouserID = "";
        }
    }
}
