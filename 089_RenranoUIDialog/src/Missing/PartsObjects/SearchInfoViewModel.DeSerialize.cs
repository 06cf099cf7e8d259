using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data.Web.Tools;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class SearchInfoViewModel
    {
        /// <summary>
        /// Splits a search text back into the fields SerializeSearchText builds it from: the first ID, the first
        /// file name, the favourite flag, one attribute row per attribute condition (operator by its description
        /// text) and the free words.
        /// </summary>
        public void DeSerializeSearchText(string search)
        {
            var query = QueryParser.Parse(search);
            ObjectID = query.GetIds().FirstOrDefault();
            ObjectName = query.GetFileNames().Select(name => name.Type1).FirstOrDefault();
            FavoriteOnly = query.IsFavoriteOnly();
            SearchedAttributes.Clear();
            foreach (var attribute in query.GetAttributes())
            {
                SearchedAttributes.Add(new SearchInfoViewModelSearchedAttributes
                {
                    Name = attribute.Type1,
                    Value = attribute.Type2,
                    Operator = attribute.Type3.ToDescription(),
                });
            }
            Etcs = new ObservableCollection<string>(query.GetFreeWords().Select(word => word.Type1));
        }
    }
}
