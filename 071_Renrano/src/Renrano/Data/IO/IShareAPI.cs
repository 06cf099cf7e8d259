/*
 * Declares calls that return share index text, additions text, their optional modification times,
 * and text for a given set of ids.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Data.IO
{
    public interface IShareAPI
    {
        string api_share_index();
        string api_share_additions();
        DateTime? api_share_index_modified_at();
        DateTime? api_share_additions_modified_at();
        string api_share_ids(IEnumerable<string> ids);
    }
}
