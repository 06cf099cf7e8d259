/*
 * Contract to save a SpreadGrid ConditionBase and rebuild one later; Deserialize takes no input.
 */
using GrapeCity.Windows.SpreadGrid;

namespace Renrano.UI.Spread
{
    internal interface ISpreadGridCondtionSerializer
    {
        //Serializeメソッドを定義
        void Serialize(ConditionBase condition_base);

        //Deserializeメソッドを定義
        ConditionBase Deserialize();
    }
}
