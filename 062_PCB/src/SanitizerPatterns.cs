using System.Text.RegularExpressions;
using Renrano.Interface;

/// <summary>
/// ネット名の置換に関する汎用定義
/// </summary>
internal static class SanitizerPatterns
{
    /// <summary>
    /// ネット名に使用できない文字をアンスコに置換するかどうかを判定する正規表現
    /// </summary>
    internal static readonly Regex ReplacePattern = new Regex(@"[^a-zA-Z0-9_\.\+\-]");
}
