/*
 * Netlist export with a short form taking only cadType and a full form that adds the output path,
 * part and value attribute names, a bEditerOpen flag, an excludeSheets string and an int
 * encodingCodePage. Both return bool and have matching GetCommandString overloads.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// ネットリスト出力
    /// </summary>
    public interface IProjectExportNetListCommand
    {
        bool Exucecute(string cadType);
        string GetCommandString(string cadType);

        bool Exucecute(string cadType, string path, string partNameAttribute, string valueNameAttribute, bool bEditerOpen, string excludeSheets, int encodingCodePage);
        string GetCommandString(string cadType, string path, string partNameAttribute, string valueNameAttribute, bool bEditerOpen, string excludeSheets, int encodingCodePage);
    }
}
