/*
 * Builds the summary text for extracting objects from the library cache and sets the initial
 * enabled state of each extraction choice from what the project contains. GetOptionName reads only
 * the QDB-side flags inherited from the base view model and joins the selected kinds into one
 * message. Setup sets the target fields, derives the enabled flags for both the QDB and the sheet
 * sides, and then calls CheckedInit.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// ExtractFromLibraryCacheSettingModel の要約の説明
    /// </summary>
    [DataContract(Name = "ExtractFromLibraryCacheSettingViewModel", Namespace ="http://schema.example/2011")]
    public class ExtractFromLibraryCacheSettingViewModel : ExtractObjectsSettingViewModel
    {
        public static ExtractFromLibraryCacheSettingViewModel LoadView()
        {
            return new ExtractFromLibraryCacheSettingViewModel();
        }

        /// <summary>
        /// 抽出オプションのテキスト情報を作成します。
        /// </summary>
        /// <returns></returns>
        public string GetOptionName()
        {
            // Entries are added in a fixed order. The component pair and the symbol pair each test
            // opposite values of their "with" flag, so each kind adds at most one entry. For
            // example, component on, link off and footprint on give "部品, フットプリント図形を含む".
            List<string> options = new List<string>();

            /*部品*/
            if (ComponentFromQdb && !ComponentWithLinkFromQdb) /*リンク図形以外の部品だけが選択されました*/
            {
                options.Add("部品");
            }
            if (ComponentFromQdb && ComponentWithLinkFromQdb)/*部品に付属するリンク図形*/
            {
                options.Add("部品(リンク図形を含む)");
            }
            if (SymbolFromQdb && !SymbolWithAttributeTextFromQdb)
            {
                options.Add("シンボル図形の属性図形が除く");
            }
            if (SymbolFromQdb && SymbolWithAttributeTextFromQdb)
            {
                options.Add("シンボル図形の属性図形を含む");
            }
            if (FootPrintFromQdb)
            {
                options.Add("フットプリント図形を含む");
            }

            // When nothing is selected, {0} becomes an empty string. The output type is formatted
            // with ToString.
            return String_.F("QDBの「{0}」を読み込み対象スコープ「{1}」から項目「{2}」に残りのスコープ「{3}」で抽出します。", new object[] { string.Join(", ", options.ToArray()), QDBScope, Target, GetOutputType().ToString() });
        }

        /// <summary>
        /// ビューモデルの初期値を設定
        /// </summary>
        /// <param name="project"></param>
        public void Setup(IProjectManager project, Renrano.Data.AbstractDataIdentifier identifier)
        {
            Target = string.Empty;
            TargetTitle = identifier.Name;
            // Target is cleared first and then set to "部品", which is its final value after Setup.
            Target = "部品";

            // Components are enabled when the project has any sheet, PCB or panel. Symbols are
            // enabled only with sheets, and footprints only with PCBs or panels. The QDB flag and
            // the sheet flag always get the same value, and the project must also implement
            // IProjectManagerData or the cast throws.
            this.IsEnabledComponentFromQdb = this.IsEnabledComponentFromSheet = project.Sheets.Any() || ((IProjectManagerData)project).PCBs().Any() || ((IProjectManagerData)project).Panels().Any();
            this.IsEnabledSymbolFromQdb = this.IsEnabledSymbolFromSheet = project.Sheets.Any();
            this.IsEnabledFootPrintFromQdb = this.IsEnabledFootPrintFromSheet = ((IProjectManagerData)project).PCBs().Any() || ((IProjectManagerData)project).Panels().Any();
            CheckedInit();
        }
    }
}
