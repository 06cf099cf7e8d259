using System;
using System.Collections.Generic;
using Renrano.Utility.Const;

namespace Renrano.UI.Sign.ViewModels
{
    public partial class CertificationSwitchViewModel
    {
        /// <summary>
        /// Fills the schematic and PCB licence lists from the team's licences (the web service's licence list): the
        /// product name sorts each into its list ("schematic" or "pcb", the names the licence routes of Rest use).
        /// A licence assigned to the signed-in user starts active; one assigned to another user can't be picked.
        /// Each entry gets this view model as its parent, so activating one switches off the others of its list.
        /// </summary>
        public void SetupLicenseList(IEnumerable<Renrano.Data.Web.License> licenses)
        {
            Cir_Licenses.Clear();
            Pcb_Licenses.Clear();
            foreach (var license in licenses)
            {
                var item = new TeamLicense
                {
                    ID = license.ID,
                    OrderAt = license.OrderAt,
                    StartAt = license.StartAt,
                    EndAt = license.EndAt,
                    LimitAt = license.LimitAt,
                    AssignUser = license.User,
                    AssignUserSignature = license.UserSignature,
                    AssignStandalone = !string.IsNullOrEmpty(license.StandaloneHash),
                };
                var mine = !string.IsNullOrEmpty(license.UserSignature) && license.UserSignature == ApplicationPath.CurrentUserSignature;
                item.IsEnabled = mine || string.IsNullOrEmpty(license.UserSignature);
                if (string.Equals(license.ProductName, "schematic", StringComparison.OrdinalIgnoreCase))
                    Cir_Licenses.Add(item);
                else if (string.Equals(license.ProductName, "pcb", StringComparison.OrdinalIgnoreCase))
                    Pcb_Licenses.Add(item);
                else
                    continue;
                item.SetParent(this);
                item.Active = mine;
            }
        }
    }
}
