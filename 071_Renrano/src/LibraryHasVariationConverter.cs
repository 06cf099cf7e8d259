/*
 * Converts a single flag, IsVariationComponent, between LibraryHasVariation and its MessagePack
 * schema record in both directions, using one shared instance. Null input returns null.
 */
using System;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

/// <summary>
/// スキーマとデータを相互に変換する際に使用するコンバーター
/// </summary>
internal sealed class LibraryHasVariationConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryHasVariation, LibraryHasVariation>, ISchemaConverter
{
    // オブジェクトのインスタンスを生成する。
    private static readonly LibraryHasVariationConverter _instance = new LibraryHasVariationConverter();
    // オブジェクトのインスタンスを返す。
    internal static LibraryHasVariationConverter Instance() => _instance;

    /// <summary>
    /// The record is stamped with Version 1 alongside its one data field. The reverse method reads
    /// only the flag, so the stored version has no effect on loading.
    /// </summary>
    public MessagePackSerializeSchemaLibraryHasVariation Convert(LibraryHasVariation item)
    {
        if (item == null) return null;
        return new MessagePackSerializeSchemaLibraryHasVariation()
        {
            Version = 1, //シリアライズをしたあとのjsonを構成する際に後バージョンのschemaクラスだとしてもどのバージョンかわかるように一貫したプロパティが必要
            //今回追加又は削除要素無し
            IsVariationComponent = item.IsVariationComponent
        };
    }

    public LibraryHasVariation Convert(MessagePackSerializeSchemaLibraryHasVariation item)
    {
        if (item == null) return null;
        return new LibraryHasVariation()
        {
            //今回追加又は削除要素無し
            IsVariationComponent = item.IsVariationComponent
        };
    }
}
