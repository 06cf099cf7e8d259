/*
 * Holds one interface's table as plain data; Headers and Rows start as empty arrays rather than
 * null, and IsTransferTarget starts true.
 */
namespace Renrano.Data
{
    /// <summary>
    /// 3D CAD 連携(OBL)の変数インターフェース一件分: 変数名、取込元ファイル、表の見出しと行、転送対象か。
    /// </summary>
    public class OblCadConnectorInterfaceData
    {
        public string VariableName { get; set; }
        public string SourceFileName { get; set; }
        public string[] Headers { get; set; } = new string[0];
        public string[][] Rows { get; set; } = new string[0][];
        public bool IsTransferTarget { get; set; } = true;
    }
}
