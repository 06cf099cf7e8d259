namespace Renrano.Interface.Manager
{
    /// <summary>
    /// The dummy-net state of one board. The board commands reach its scopes through their own
    /// section class, so the contract has no members.
    /// </summary>
    public interface IDummyNetSection
    {
    }
}
