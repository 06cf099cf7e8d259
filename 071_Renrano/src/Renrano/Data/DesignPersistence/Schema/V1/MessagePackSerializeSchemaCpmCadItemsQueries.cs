/*
 * Defines a MessagePack tree of CPM CAD query results: a root record with a schema version, two
 * nullable timestamps and a list of projects, where each project holds a list of CAD projects.
 * Only the root carries QMessagePackSchemaMetadata, registered as version 1; the nested types are
 * reached only through the root's lists. Each member is written at the array position given by its
 * integer key, so keys must not be renumbered or reused once data has been saved.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;
using System.Collections.Generic;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// CPM管理クエリーCADデータリビジョン情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackForceCpmCadFilesQueries, 1)]
    public class MessagePackSerializeSchemaCpmCadItemsQueries : ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// CADデータの更新日
        /// </summary>
        [Key(1)]
        public DateTime? CadItemsUpdatedAt { get; set; }
        /// <summary>
        /// CADデータのリビジョン更新日
        /// </summary>
        [Key(2)]
        public DateTime? CadItemsRevisionUpdatedAt { get; set; }
        /// <summary>
        /// プロジェクトリスト
        /// </summary>
        [Key(3)]
        public List<MessagePackSerializeSchemaCpmCadItemsQueriesProject> Projects { get; set; }
    }

    /// <summary>
    /// MessagePackSerializeSchemaCpmCadItemsQueries projectsテーブルを表現するクラス
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCpmCadItemsQueriesProject : ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// プロジェクトID
        /// </summary>
        [Key(1)]
        public int Id { get; set; }
        /// <summary>
        /// プロジェクト名
        /// </summary>
        [Key(2)]
        public string Name { get; set; }
        /// <summary>
        /// Nested CAD projects for this project. The property has no initializer, so it stays null
        /// unless it is assigned or deserialized.
        /// </summary>
        [Key(3)]
        public List<MessagePackSerializeSchemaCpmCadItemsQueriesCadProject> CadProjects { get; set; }
    }

    /// <summary>
    /// Leaf level of the tree. Like the other levels, it carries its own Version at key 0.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCpmCadItemsQueriesCadProject:ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// Identifier of the CAD project, written at key 1.
        /// </summary>
        [Key(1)]
        public int Id { get; set; }
        /// <summary>
        /// Display name of the CAD project, written at key 2.
        /// </summary>
        [Key(2)]
        public string Name { get; set; }
        /// <summary>
        /// A plain string; nothing here ties it to the enclosing project's Name or Id.
        /// </summary>
        [Key(3)]
        public string ParentCpmProjectName { get; set; }
    }
}
