/*
 * Walks the targets a subclass supplies and gives each error the error type from the setting and
 * the subclass's check type. Each error is then added to the destination until the destination
 * reports its limit.
 */
using System.Linq;

using Renrano.Type;
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Command.DetailCommand
{
    public abstract class FrcAbstractCommand
    {
        protected abstract IGetableFrcTargets _get_targets(IRuleCheckDataSource data_source, IRuleCheckSetting setting);

        protected abstract FRCCheckType _get_check_type(IFrcTarget target);

        /// <summary>
        /// Returns true only when the destination hits its limit, which stops the scan at once.
        /// False means every target was visited. Targets whose IsError is false are skipped without
        /// reading their errors.
        /// </summary>
        protected bool _check(IRuleCheckDataSource data_source, IRuleCheckSetting setting, IRuleCheckDest dest)
        {
            IGetableFrcTargets targets = this._get_targets(data_source, setting);
            ErrorType error_type = setting.ToErrorType();

            foreach (var target in targets.Get())
            {
                if (target.IsError())
                {
                    foreach (var error in target.GetErros().Select(_ => _.SetType(error_type, this._get_check_type(target))))
                    {
                        dest.AddError((IRuleCheckErrorConfig) error);

                        if (dest.IsLimit())
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
    }
}
