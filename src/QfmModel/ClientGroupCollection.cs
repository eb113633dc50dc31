using System.Collections.ObjectModel;

namespace QfmModel
{
    public class ClientGroupCollection : KeyedCollection<string, ClientGroup>
    {
        /// <summary>
        /// Keys use the default string comparer, so lookups are case-sensitive.
        /// </summary>
        protected override string GetKeyForItem(ClientGroup item)
        {
            // groups are keyed by their name
            return item.Name;
        }
    }
}
