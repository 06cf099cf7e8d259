/*
 * Single read-only flag that a model exposes to report its support state.
 */
namespace Renrano.Data.Interface
{
    public interface ILegacyModel
    {
        /// <summary>
        /// 正しくインスタンス化できなかった為、互換性のない状態です
        /// </summary>
        bool IsUnSupportedModel { get; }
    }
}
