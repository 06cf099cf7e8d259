/*
 * Links a design rule setting name to its area settings, both settable.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface IDesignRuleAssign
    {
        string SettingName { get; set; }
        AreaSettings AreaSettings { get; set; }
    }
}
