using System;

using QfmController;
using QfmController.Properties;

using QfmModel;

namespace QfmExample
{
    public static class Program
    {
        public static void Main()
        {
            // a manager with a few clients and their company files
            ClientManager manager = new ClientManager();
            // A client may own several files, and each file's major release is judged on its own.
            Client bakery = new Client("Corner Bakery");
            bakery.ClientFiles.Add(new ClientFile(29, "29.0"));
            bakery.ClientFiles.Add(new ClientFile(26, "26.0"));
            Client garage = new Client("Main Street Garage");
            garage.ClientFiles.Add(new ClientFile(28, "28.0"));
            Client florist = new Client("Rose Florist");
            florist.ClientFiles.Add(new ClientFile(27, "27.0"));
            Client studio = new Client("Design Studio");
            // A null version makes this file's version unknown to QBFileInfo.IsFileVersionUnknown.
            studio.ClientFiles.Add(new ClientFile(0, null));
            manager.Clients.AddRange(new[] { bakery, garage, florist, studio });

            // one group left by an older release
            ClientGroup oldGroup = new ClientGroup(false, false, Resources.QBPriorGroup2018);
            oldGroup.ClientNames.Add("Old Hardware Store");
            // ClientGroups is keyed by name, so adding a second group with the same name throws.
            manager.ClientGroups.Add(oldGroup);

            // fold the old groups, then group the clients by the release of their files
            QBGroupFilter filter = new QBGroupFilter();
            filter.UpdateGroups(manager);
            filter.GroupClients(manager);

            // print each group with its clients
            foreach (ClientGroup group in manager.ClientGroups)
            {
                // A group with no clients prints its name and an empty list.
                Console.WriteLine("{0}: {1}", group.Name, string.Join(", ", group.ClientNames));
            }
        }
    }
}
