/*
 * Copies the four net list option values, CadType, PartName, ValueName and EncodingCodePage,
 * between the editor object and its MessagePack schema record. Unlike the other converters, this
 * one has no shared instance and no interface, and it does not check for null.
 */
using System;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using MessagePack;

/// <summary>
/// シリアライズ専用のスキーマ変換クラスです。
/// <para>シリアライズスキーマクラス <see cref="MessagePackSerializeSchemaNetListOption"/> とエディターオブジェクトクラス <see cref="NetListOption"/> を相互に変換します。</para>
/// </summary>
sealed class NetListOptionConverter
{
    /// <summary>
    /// item must not be null, because its properties are read without a check. The schema record is
    /// stamped with Version 1.
    /// </summary>
    internal MessagePackSerializeSchemaNetListOption Convert(NetListOption item)
    {
        var ret = new MessagePackSerializeSchemaNetListOption
        {
            Version = 1,
            CadType = item.CadType,
            PartName = item.PartName,
            ValueName = item.ValueName,
            EncodingCodePage = item.EncodingCodePage,
        };

        return ret;
    }

    /// <summary>
    /// The reverse copy has the same precondition, and the schema Version is not carried over.
    /// </summary>
    internal NetListOption Convert(MessagePackSerializeSchemaNetListOption item)
    {
        var ret = new NetListOption
        {
            CadType = item.CadType,
            PartName = item.PartName,
            ValueName = item.ValueName,
            EncodingCodePage = item.EncodingCodePage,
        };

        return ret;
    }
}
