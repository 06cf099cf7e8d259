/*
 * Checks whether any model stored for a project in an SQLite database needs conversion, and
 * declares small structs that carry model and object details. HasModelToConvert loads the
 * project's model strings, passes each into one reused ProjectNode, and stops at the first that
 * NeedV7Convert reports.
 */
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Utility.Extension;
using System;
using System.Data.SQLite;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Maintenance.ViewModels
{
    public partial class DataManagement : Entity
    {
        private partial class ModelChecker
        {
            private bool HasModelToConvert(SQLite database, string projectId)
            {
                // The query text is formatted with the project id through F, and the rows are
                // copied into an array before the loop.
                string[] models = database.Query<string>("".F(projectId)).ToArray();
                // One node serves every model; each SetOriginModel call replaces the previous
                // model, so each check sees only the current one.
                ProjectNode node = new ProjectNode() { Type = "" };
                foreach (string model in models)
                {
                    // Models whose parsed identifier casts to 1 are skipped and never loaded into
                    // the node.
                    if ((int)ProjectNode.Models_PCBFileIdentifier.Parse(model) == 1)
                    {
                        continue;
                    }
                    ((PartsBase)node).SetOriginModel(model);
                    if (((PartsBase)node).NeedV7Convert())
                    {
                        return true;
                    }
                }
                // Reached when the query returns no rows, or when every model is skipped or needs
                // no conversion.
                return false;
            }

            /// <summary>
            /// Pairs an object's model type, object type, project and key with a Checked flag.
            /// </summary>
            internal struct ObjectDate
            {
                public string ModelType { get; set; }
                public string ObjectType { get; set; }
                public string ProjectID { get; set; }
                public SQLite.ObjectKey Key { get; set; }
                public bool Checked { get; set; }
            }

            public struct ResultModelInfo
            {
                public string modelId { get; set; }
                public string modelName { get; set; }
                public string modelType { get; set; }
            }

            public struct ObjectInfo
            {
                public string ModelType { get; set; }
                public string ObjectType { get; set; }
                public SQLite.ObjectKey Key { get; set; }
            }
        }
    }
}
