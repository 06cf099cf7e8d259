/*
 * Gives each pending library reference a unique value, but only when the edit type is a schematic
 * sheet. It gathers temporary device blocks, symbols with no parent library, and non-null
 * libraries from the temporary project-library list. Each one gets a reference not already in the
 * set taken from the project's net library calculator. Every new reference joins that set, so
 * later items in the same batch cannot reuse it.
 */
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Reference;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class SetUniqeReferenceToTempObjectsCommand
    {
        private static SetUniqeReferenceToTempObjectsCommand _instance;
        private SetUniqeReferenceToTempObjectsCommand() { }
        public static SetUniqeReferenceToTempObjectsCommand Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new SetUniqeReferenceToTempObjectsCommand();

                return _instance;
            }
        }
        public void Execute(IDataCore window)
        {
            //ユニーク化は回路図シートだけコマンド内で行う。それ以外はNetListLibraryCalculatorで行う。
            if (!window.CommandManager.EditType.IsSchematicSheetType())
                return;

            // Each group is fixed as an array here, so the concatenated sequence below always
            // reads the same items.
            var tempDeviceBlocks = window.TempDataManager.Objects.GetObjects<Data.DeviceBlock>().ToArray();
            var tempSymbols = window.TempDataManager.Objects.GetObjects<Data.Symbol>().Where(a => a.ParentLibrary == null).ToArray();
            var tempLibraries = window.TempDataManager.ProjectHasLibraries.Where(a => a.Library != null).Select(a => a.Library).ToArray();
            var tmpLibRrefs = tempDeviceBlocks.Select(a => a as ILibraryReference)
                   .Concat(tempSymbols.Select(a => a as ILibraryReference))
                   .Concat(tempLibraries.Select(a => a as ILibraryReference));
            // When nothing is pending, the calculator's reference set is never built.
            if (tmpLibRrefs.Any())
            {
                var hashSet = window.ParentProject.GetNetLibraryCalculator(true).GetReferences().ToHashSet();

                var array = tmpLibRrefs.ToArray();
                for (int i = 0; i < array.Length; i++)
                {
                    // The generator is rebuilt from the growing set each time: if the set holds R1
                    // and two items both ask for R1, the first gets a value outside {R1}, and the
                    // second gets one outside that value as well.
                    var unqRef = new UniqueReferenceGenerator(hashSet).GetUniqueReference(array[i].LibReference);
                    array[i].LibReference = unqRef;
                    hashSet.Add(unqRef);
                }
            }
        }
        /// <summary>
        /// プレビューの回路図シートへのリファレンスユニーク化処理
        /// </summary>
        public void SetUniqReferenceForPreview(IDataCore window)
        {
            // Preview runs the same path as Execute, so it also does nothing outside schematic
            // sheets.
            Execute(window);
        }
    }
}
