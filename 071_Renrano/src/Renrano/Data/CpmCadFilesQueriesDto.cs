/*
 * Carries the CAD items query cache as a MessagePack DTO: a list of query projects plus two
 * nullable timestamps for the CAD item data and its revision. The model constructor copies all
 * three values. The parameterless one keeps the empty list that the field initializer creates and
 * leaves both timestamps null.
 */
using Renrano.Data.Interface;
using Renrano.Soap.Force.CPM;
using System;
using System.Collections.Generic;

namespace Renrano.Data
{
    /// <summary>
    /// 部分的、かつ流用するガワだけのCAD更新日時以外のCPM情報でデシリアライズを行わないDto
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackForceCpmCadFilesQueries)]
    public class CpmCadFilesQueriesDto : IDto
    {
        public System.Type SourceModelType => typeof(CpmCadItemsQueriesCache);

        public SchemaType SchemaType => SchemaType.MPackForceCpmCadFilesQueries;

        public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

        /// <summary>
        /// The initializer gives a default-constructed DTO an empty list rather than null.
        /// Assigning Projects replaces that list, and a null assignment is stored as is.
        /// </summary>
        private List<ICpmCacheCadItemsQueriesProject> _projects = new List<ICpmCacheCadItemsQueriesProject>();

        public List<ICpmCacheCadItemsQueriesProject> Projects
        {
            get
            {
                return _projects;
            }
            set
            {
                _projects = value;
            }
        }

        /// <summary>
        /// CADデータファイルの再生成時刻（アプリケーション管理）
        /// </summary>
        public DateTime? CadItemsUpdatedAt { get; set; }

        /// <summary>
        /// 上記リビジョン管理
        /// </summary>
        public DateTime? CadItemsRevisionUpdatedAt { get; set; }

        #region constructor

        internal CpmCadFilesQueriesDto(CpmCadItemsQueriesCache model)
        {
            // This takes the model's list instance, so the DTO and the model share one list.
            Projects = model.Projects;
            CadItemsUpdatedAt = model.CadItemsUpdatedAt;
            CadItemsRevisionUpdatedAt = model.CadItemsRevisionUpdatedAt;
        }

        internal CpmCadFilesQueriesDto()
        {
        }

        #endregion constructor
    }
}
