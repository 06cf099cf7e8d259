using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Gerber.DetailCommandMode;
using Renrano.Command.Gerber.Operation;

/// <summary>
/// ガーバー操作コマンドクラス
/// </summary>
internal sealed partial class CommandResolver
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public CommandResolver()
    {
    }

    /// <summary>
    /// 生成コマンドリスト
    /// </summary>
    private List<string> createCommandAssemblyNameList { get; set; } = new List<string>();

    /// <summary>
    /// リストにコマンド名を追加
    /// </summary>
    /// <param name="commandName">コマンド名</param>
    public void AddName(string commandName) => createCommandAssemblyNameList.Add(commandName);

    /// <summary>
    /// コマンド名を指定して、コマンドを生成
    /// </summary>
    /// <param name="name">コマンド名</param>
    /// <returns>コマンドオブジェクト</returns>
    public OperationCommand ResolveCommand(string name)
    {
        // A name added through AddName is never built as itself; it is built from a fixed table
        // entry instead.
        if (createCommandAssemblyNameList.Contains(name)) return CommandFactory.CreateCommand(StringTable.Lookup(38416));
        // Names that were not added go straight to the factory unchanged.
        return CommandFactory.CreateCommand(name);
    }
}
