/*
 * CPM file bytes plus their info, with a check for whether updating is needed.
 */
namespace Renrano.Soap.Interface
{
    /// <summary>
    /// CPMファイルを保持するインターフェースです。
    /// </summary>
    public interface IForceCpmFile
    {
        byte[] Body { get; }
        IForceCpmFileInfo Info { get; }

        bool IsNeedUpdate();
    }
}
