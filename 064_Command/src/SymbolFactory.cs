/*
 * Creates a new symbol holding one attribute text for the Reference attribute. The text takes its
 * font, size and alignment from the attribute-item mode setting.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Converter;

sealed class SymbolFactory
{
    #region 変数宣言
    private static SymbolFactory instance;
    #endregion

    #region コンストラクタ
    private SymbolFactory() { }

    public static SymbolFactory GetInstance()
    {
        if (instance == null)
        {
            instance = new SymbolFactory();
        }
        return instance;
    }
    #endregion

    #region メソッド
    public Symbol CreateSymbol(IDataCore window)
    {
        Symbol symbol = new Symbol();

        AbstractModeSetting setting = window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
        long unit = window.SchematicEnvironment.Grid;
        // A zero grid falls back to 2.54 mm in drawing units, so the text is never placed at y 0
        // by default.
        unit = unit == 0 ? UnitConverterD.Mm2Du(2.54) : unit;

        // Places the text at x 0 and a y of three grid units; a grid of 100 puts it at y 300.
        symbol.Add(Create(window, ((DefinitionedAttribute)DefinitionedAttribute.Reference).ToString(), 0, unit * 3, setting.SharedFontSize));

        return symbol;
    }

    private AttributeText Create(IDataCore window, string name, long x, long y, long size)
    {
        // The normal text colour is the default; only the Reference name, compared without regard
        // to case, switches to the library text colour.
        uint color = window.SchematicEnvironment.Colors.TextColor;
        AbstractModeSetting setting = window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);

        if(((DefinitionedAttribute)DefinitionedAttribute.Reference).ToString().Equals(name, System.StringComparison.CurrentCultureIgnoreCase))
        {
            color = window.SchematicEnvironment.Colors.LibraryTextColor;
        }

        return new AttributeText(name, string.Empty, setting.SharedFont, size, color, false, false, false, false, true, x, y, 0, setting.SharedAlign);
    }
    #endregion
}
