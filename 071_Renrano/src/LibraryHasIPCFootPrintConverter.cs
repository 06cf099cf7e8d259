/*
 * Converts a library part's IPC footprint link between LibraryHasIPCFootPrint and its MessagePack
 * schema record in both directions, through the converter's single static instance. InstanceID,
 * IPCFootPrintPath, IPCFootPrintName and the top and bottom layer prohibition fields are assigned
 * directly. A null argument returns null.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class LibraryHasIPCFootPrintConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryHasIPCFootPrint, LibraryHasIPCFootPrint>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly LibraryHasIPCFootPrintConverter _instance = new LibraryHasIPCFootPrintConverter();
    // オブジェクトのインスタンスを返す。
    internal static LibraryHasIPCFootPrintConverter Instance() => _instance;

    /// <summary>
    /// Version is stamped as 1 here. The IPC path and name are stored as given, with no check that
    /// they refer to the same footprint.
    /// </summary>
    public MessagePackSerializeSchemaLibraryHasIPCFootPrint Convert(LibraryHasIPCFootPrint item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaLibraryHasIPCFootPrint()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            InstanceID = item.InstanceID,
            IPCFootPrintPath = item.IPCFootPrintPath,
            IPCFootPrintName = item.IPCFootPrintName,
            ProhibitedTopLayer = item.ProhibitedTopLayer,
            ProhibitedBottomLayer = item.ProhibitedBottomLayer
        };
    }

    /// <summary>
    /// Version is not read back; the five data fields are restored one to one.
    /// </summary>
    public LibraryHasIPCFootPrint Convert(MessagePackSerializeSchemaLibraryHasIPCFootPrint item)
    {
        if (item == null) return null;
        return new LibraryHasIPCFootPrint()
        {
            //今回追加又は削除要素無し
            InstanceID = item.InstanceID,
            IPCFootPrintPath = item.IPCFootPrintPath,
            IPCFootPrintName = item.IPCFootPrintName,
            ProhibitedTopLayer = item.ProhibitedTopLayer,
            ProhibitedBottomLayer = item.ProhibitedBottomLayer
        };
    }
}
