/*
 * Provides a singleton of AbstractNavigaterCommand with no overrides, so its Execute is the base
 * hover navigation unchanged. Instance builds the object on first read without locking, and the
 * private constructor prevents other instances.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Document;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;

namespace Renrano.Command.Schematic.DetailCommand
{
    /// <summary>
    /// マウスでオブジェクトをナビゲートする機能をサポート
    /// 既存の選択機能は、つぶしてこちら側に適合させた
    /// </summary>
    public class SelectNavigaterCommand : AbstractNavigaterCommand
    {
        private static SelectNavigaterCommand instance;

        private SelectNavigaterCommand()
        {
        }

        /// <summary>
        /// Creates the instance on the first read, with no thread synchronisation.
        /// </summary>
        public static SelectNavigaterCommand Instance
        {
            get
            {
                if (SelectNavigaterCommand.instance == null)
                {
                    SelectNavigaterCommand.instance = new SelectNavigaterCommand();
                }
                return SelectNavigaterCommand.instance;
            }
        }
    }
}
