/*
 * Describes a group of clients by name only, with user-defined and expanded flags that are fixed
 * when the group is built.
 */
using System.Collections.Generic;

namespace QfmModel
{
    public class ClientGroup
    {
        public ClientGroup(bool isUserDefined, bool isExpanded, string name)
        {
            IsUserDefined = isUserDefined;
            IsExpanded = isExpanded;
            Name = name;
            // The list starts empty and is edited in place by callers such as ClientManager.
            ClientNames = new List<string>();
        }

        public bool IsUserDefined { get; private set; }

        public bool IsExpanded { get; private set; }

        public string Name { get; private set; }

        public List<string> ClientNames { get; private set; }
    }
}
