/*
 * Converts a library part's footprint link between LibraryHasFootPrint and its MessagePack schema
 * record in both directions, through one shared converter instance. InstanceID, the footprint path
 * and name, and the top and bottom layer prohibition settings are assigned directly. Null input
 * gives null output.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class LibraryHasFootPrintConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryHasFootPrint, LibraryHasFootPrint>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly LibraryHasFootPrintConverter _instance = new LibraryHasFootPrintConverter();
    // オブジェクトのインスタンスを返す。
    internal static LibraryHasFootPrintConverter Instance() => _instance;

    /// <summary>
    /// Version 1 goes only into the schema record. The top and bottom prohibition fields are
    /// assigned independently, and no relation between them is enforced.
    /// </summary>
    public MessagePackSerializeSchemaLibraryHasFootPrint Convert(LibraryHasFootPrint item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaLibraryHasFootPrint()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            InstanceID = item.InstanceID,
            FootPrintPath = item.FootPrintPath,
            FootPrintName = item.FootPrintName,
            ProhibitedTopLayer = item.ProhibitedTopLayer,
            ProhibitedBottomLayer = item.ProhibitedBottomLayer
        };
    }

    /// <summary>
    /// The reverse direction reads every field except Version. A field added to the record must
    /// also be added here, or it is lost on load.
    /// </summary>
    public LibraryHasFootPrint Convert(MessagePackSerializeSchemaLibraryHasFootPrint item)
    {
        if (item == null) return null;
        return new LibraryHasFootPrint()
        {
            //今回追加又は削除要素無し
            InstanceID = item.InstanceID,
            FootPrintPath = item.FootPrintPath,
            FootPrintName = item.FootPrintName,
            ProhibitedTopLayer = item.ProhibitedTopLayer,
            ProhibitedBottomLayer = item.ProhibitedBottomLayer
        };
    }
}
