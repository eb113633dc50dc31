/*
 * Declares how a filter assigns one client or all of a manager's clients to groups, and how it
 * updates the groups that already exist.
 */
namespace QfmModel.Interfaces
{
    public interface IGroupFilter
    {
        void GroupClient(Client client, ClientManager manager);

        void GroupClients(ClientManager manager);

        void UpdateGroups(ClientManager manager);
    }
}
