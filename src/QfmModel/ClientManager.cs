/*
 * Keeps the clients and the groups, which are keyed by name, and moves client names between
 * groups. Every method looks its groups up by name, so a group name that is not in the collection
 * makes the keyed collection throw KeyNotFoundException.
 */
using System.Collections.Generic;

namespace QfmModel
{
    public class ClientManager
    {
        public ClientManager()
        {
            Clients = new List<Client>();
            ClientGroups = new ClientGroupCollection();
        }

        public List<Client> Clients { get; private set; }

        public ClientGroupCollection ClientGroups { get; private set; }

        public void AddClientToGroup(string clientName, string groupName)
        {
            // add the client once
            List<string> clientNames = ClientGroups[groupName].ClientNames;
            // Membership is by name, so adding the same name twice leaves one entry.
            if (!clientNames.Contains(clientName))
            {
                clientNames.Add(clientName);
            }
        }

        public void RemoveClientFromGroup(string clientName, string groupName)
        {
            // take the client out of the group
            ClientGroups[groupName].ClientNames.Remove(clientName);
        }

        /// <summary>
        /// Both groups must exist. Names already in the new group are kept once, so merging old {A,
        /// B} into new {B} gives {B, A}. The clients are copied before the old group is removed.
        /// </summary>
        public void ReplaceGroup(string oldGroupName, string newGroupName)
        {
            // move the old group's clients into the new group
            foreach (string clientName in ClientGroups[oldGroupName].ClientNames)
            {
                AddClientToGroup(clientName, newGroupName);
            }

            // remove the old group
            ClientGroups.Remove(oldGroupName);
        }
    }
}
