using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.Web
{
    /// <summary>
    /// Which parts/BOM/project storages this session uses, and which optional features the team's
    /// and the user's tags switch on. Set at sign-in by Initialize; the debug window switches the
    /// storages with the Activate methods.
    /// </summary>
    public class GlobalFlag
    {
        public static GlobalFlag Instance { get; } = new GlobalFlag();

        /// <summary>The master parts database (licensed use).</summary>
        public bool UseMaster { get; private set; }
        /// <summary>The CCM parts service.</summary>
        public bool UseCCM { get; private set; }
        /// <summary>The CBM BOM service.</summary>
        public bool UseCBM { get; private set; }
        /// <summary>The CPM project service.</summary>
        public bool UseCPM { get; private set; }

        public bool EnableExcelBom => _tags.Has(nameof(EnableExcelBom));
        public bool EnableBatchPrintV2 => _tags.Has(nameof(EnableBatchPrintV2));
        public bool EnablePcbImage => _tags.Has(nameof(EnablePcbImage));
        public bool EnableObl3DCadConnectorLink => _tags.Has(nameof(EnableObl3DCadConnectorLink));
        public bool EnableCsiedaConvert => _tags.Has(nameof(EnableCsiedaConvert));
        public bool DisableStartupUpdates => _tags.Has(nameof(DisableStartupUpdates));

        AnalyzeTag _tags = new AnalyzeTag(null, null);

        public void Initialize(bool use_master, bool use_ccm, bool use_cbm, bool use_cpm, AnalyzeTag tags)
        {
            UseMaster = use_master;
            UseCCM = use_ccm;
            UseCBM = use_cbm;
            UseCPM = use_cpm;
            _tags = tags ?? new AnalyzeTag(null, null);
        }

        /// <summary>Parts come from the master database only.</summary>
        public void ActivateMasterDB()
        {
            UseMaster = true;
            UseCCM = false;
        }

        /// <summary>Parts come from the CCM service only.</summary>
        public void ActivateCCM2()
        {
            UseMaster = false;
            UseCCM = true;
        }

        /// <summary>BOMs go to the CBM service.</summary>
        public void ActivateCBM2()
        {
            UseCBM = true;
        }

        /// <summary>
        /// The words of the team's and the user's tags (separated by commas, semicolons or white
        /// space); a feature is on when either tag names it.
        /// </summary>
        public class AnalyzeTag
        {
            readonly HashSet<string> _words;

            public AnalyzeTag(string team_tag, string user_tag)
            {
                _words = new HashSet<string>(new[] { team_tag, user_tag }
                    .Where(t => !string.IsNullOrEmpty(t))
                    .SelectMany(t => t.Split(new[] { ',', ';', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)),
                    StringComparer.OrdinalIgnoreCase);
            }

            public bool Has(string word) => _words.Contains(word);
        }
    }
}
