/*
 * Wraps one workspace JSON object, exposing its Id and DrName values as WorkspaceID and
 * WorkspaceLabel for IWorkspaceData callers; CreateOrNull gives null for an empty token.
 */
using System;
using Renrano.Soap.Force;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;
using Utf8Json;

namespace Renrano.Soap.CCM
{
    public class Workspace : IWorkspaceData
    {        
        public static Workspace CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty() == true)
                return null;

            return new Workspace(token);
        }

        public string   Id;
        public string   Label;
        public DateTime?     CreatedAt;
        public DateTime?     UpdatedAt;
        public string   WorkspaceID
        {
            get { return this.Id; }
        }
        public string   WorkspaceLabel
        {
            get { return this.Label; }
        }



        /// <summary>
        /// Id and Label are given empty strings as fallbacks and the timestamps null, read through
        /// the token indexer rather than In.
        /// </summary>
        public Workspace(Utf8JsonToken token)
        {            
            Id        = token["Id"]       .OrDefault("");
            Label     = token["DrName"]   .OrDefault("");
            CreatedAt = token["CreatedAt"].OrDefault((DateTime?)null);
            UpdatedAt = token["UpdatedAt"].OrDefault((DateTime?)null);
        }

        /// <summary>
        /// String formatting of a workspace shows its label rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return this.Label;
        }
    }
}
