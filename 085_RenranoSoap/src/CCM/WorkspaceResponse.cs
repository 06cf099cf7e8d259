/*
 * Collects the workspaces in a response body into a dictionary keyed by workspace Id, then offers
 * count, enumeration and lookup over it.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap.Force;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;
using Utf8Json;

using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// workspace.json
    /// </summary>
    public class WorkspaceResponse : BaseResponse
    {
        /// <summary>
        /// Keyed by Workspace.Id and filled only by _from_json.
        /// </summary>
        Dictionary<string, Workspace>  _ws = new Dictionary<string, Workspace>();

        protected override void _from_json(Utf8JsonToken body)
        {
            // The base parse runs first, then each child object of the body is read as a
            // workspace.
            base._from_json(body);       

            foreach(var tk in body.ObjectTap())
            {
                if (tk != null)
                {
                    var ws = Workspace.CreateOrNull(tk);
                    // On a duplicate Id the first workspace read is kept and later ones are
                    // dropped; for example two entries with Id 7 leave a single entry and Count
                    // returns 1.
                    if (ws != null && _ws.ContainsKey(ws.Id) == false)
                        _ws.Add(ws.Id, ws);
                }
            }            
        }

        public WorkspaceResponse() { }

        public bool Any()
        {
            return _ws.Any();
        }

        public int Count()
        {
            return _ws.Count;
        }

        public IEnumerable<Workspace> GetWorkspaces()
        {                        
            // Values are yielded one at a time, so callers never get the dictionary itself.
            foreach (var v in _ws.Values)     //key : workspace id
                yield return v;
        }

        public Workspace GetWorkspace(string key)
        {
            // A null key returns null here before reaching the dictionary lookup.
            if (key == null)
                return null;
            else
                return _ws.At(key);            
        }
    }
}
