/*
 * Assigns BOM match IDs so that all members of a group share one ID. Normally a group that already
 * holds a positive numeric ID copies it to its empty members, and other groups take fresh IDs
 * counting up from one past the largest existing ID. With is_refresh every member is overwritten
 * and numbering restarts at 1.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
namespace Renrano.Command.Project.DetailCommand {
    public class BomMatchIdUpdater : IBomMatchIdUpdater {
        public void UpdateBomMatchID(IEnumerable<IEnumerable<IMatchIdHolder>> groups,bool is_refresh) {
            int max_match_id = _max_match_id(groups,is_refresh);
            foreach(IEnumerable<IMatchIdHolder> group in groups) {
                int match_id=-1;
                if(!is_refresh) {
                    foreach(IMatchIdHolder item in group) {
                        int i = _convert_int(item.GetMatchID());
                        // The first positive ID in the group's order wins; for example, "", "5",
                        // "7" gives 5.
                        if(match_id<0&& i>0) {
                            match_id = i;
                        }
                    }
                }
                bool used_max_match_id = false;
                // In refresh mode match_id stays -1, so every item receives the fresh counter
                // value.
                foreach(IMatchIdHolder item in group.Where(x=> is_refresh || x.GetMatchID().IsEmpty())) {
                    if(match_id>0) {
                        item.SetMatchID(match_id.ToString());
                    }
                    else {
                        item.SetMatchID(max_match_id.ToString());
                        used_max_match_id = true;
                    }
                }
                // The counter advances only when a group used it, keeping fresh IDs consecutive.
                // For example, with an existing maximum of 7, two new groups get 8 and 9.
                if(used_max_match_id) {
                    max_match_id++;
                }
            }
        }

        int _convert_int(string value) {
            int int_data;
            if(int.TryParse(value, out int_data)) {
                return int_data;
            }
            return -1;
        }

        int _max_match_id(IEnumerable< IEnumerable<IMatchIdHolder>> xx, bool is_refresh) {
            if(is_refresh) {
                return 1;
            }
            // Every item of each group is read; empty or non-numeric values parse to -1.
            int max_match_id = xx.SelectMany(x => x.Select(y => y.GetMatchID())).Select(_convert_int).DefaultIfEmpty(-1).Max();
            // When every ID is empty, non-numeric or not positive, numbering starts at 1;
            // otherwise it starts one past the maximum.
            if(max_match_id<=0) {
                max_match_id = 1;
            }
            else {
                max_match_id++;
            }
            return max_match_id;
        }
    }
}
