/*
 * Gives every footprint in the temporary objects a reference that clashes neither with committed
 * footprints nor with temp footprints already processed. This applies to PCB and Panel editing
 * only. A single lazily created instance is shared through Instance.
 */
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Reference;

namespace Renrano.Command.PCB.DetailCommand
{
    public class SetUniqeReferenceToTempObjectsCommand
    {
        private static SetUniqeReferenceToTempObjectsCommand _instance;

        private SetUniqeReferenceToTempObjectsCommand()
        {

        }

        public static SetUniqeReferenceToTempObjectsCommand Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SetUniqeReferenceToTempObjectsCommand();
                }
                return _instance;
            }
        }

        /// <summary>
        /// TempObjectsに含まれているオブジェクトに一意のリファレンスを設定する。
        /// </summary>
        public void Execute(IPCBDataCore window)
        {
            if (window.CommandManager.EditType != EditType.PCB && window.CommandManager.EditType != EditType.Panel)
            {
                return;
            }

            var tempFootPrints = window.TempDataManager.Objects.FootPrints.ToList();
            var exsistFootPrintReferences = window.DataManager.Objects.FootPrints.Select(fp => fp.SharedReference).ToHashSet();

            foreach (var fp in tempFootPrints)
            {
                var generator = new UniqueReferenceGenerator(exsistFootPrintReferences);
                fp.SharedReference = generator.GetUniqueReference(fp.SharedReference);
                // Adding each assigned reference to the set makes the next generator, built from
                // the same set, avoid it too, so two temp footprints with the same reference end
                // up distinct.
                exsistFootPrintReferences.Add(fp.SharedReference);
            }
        }

        /// <summary>
        /// Preview applies exactly the same edit-type check and renaming as Execute.
        /// </summary>
        public void SetUniqReferenceForPreview(IPCBDataCore window)
        {
            Execute(window);
        }
    }
}
