/*
 * Reads library attributes: all of them, a set sorted and filtered by a display option, and single
 * attributes looked up by path or by view name. Each lookup has a general form and a BOM form.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface ILibraryAttributeReader
    {
        IEnumerable<ILibraryAttribute> GetAttributes();

        IEnumerable<ILibraryAttribute> GetSortAndFilterAttributes(IDisplayAttributeOption option);

        // ライブラリ、シンボル第１、...の順で最初に見つかった設定を返す
        ILibraryAttribute GetAttribute(string path, bool include_symbol_attributes = true);
        ILibraryAttribute GetAttributeByViewName(string view_name, bool include_symbol_attributes = true);


        // ライブラリ、ゲート第１、...の順で最初に見つかった設定を返す
        ILibraryAttribute GetAttributeToBom(string path); // ライブラリにしか含まれない
        ILibraryAttribute GetAttributeToBomByViewName(string view_name); // ライブラリにしか含まれない
    }
}
