/*
 * Checks QBGroupFilter through a ClientManager: grouping clients by the major releases of their
 * files, folding outdated groups into the prior group, and refusing a null manager.
 */
using System.Linq;

using QfmCommon.Exceptions;

using QfmModel;

using QfmController.Properties;

using Xunit;

namespace QfmController.Tests
{
    public class QBGroupFilterTests
    {
        /// <summary>
        /// Builds a client with exactly one file; tests add more files to the returned client.
        /// </summary>
        private static Client MakeClient(string name, int majorRelease, string version)
        {
            Client client = new Client(name);
            client.ClientFiles.Add(new ClientFile(majorRelease, version));
            return client;
        }

        /// <summary>
        /// Sorts the names so that assertions don't depend on insertion order. The lookup throws if
        /// the group is absent, so each assertion also shows that the group exists.
        /// </summary>
        private static string[] ClientsOf(ClientManager manager, string groupName)
        {
            return manager.ClientGroups[groupName].ClientNames.OrderBy(name => name).ToArray();
        }

        [Fact]
        public void GroupClientsPutsEachClientIntoTheGroupsOfItsFilesOnly()
        {
            // a client with a 2019 and an older file, one each of 2018 and 2017, one of unknown version
            ClientManager manager = new ClientManager();
            Client both = MakeClient("Both", 29, "29.0");
            // With release 29 and release 22 files, Both is expected in both the 2019 group and
            // the prior group.
            both.ClientFiles.Add(new ClientFile(22, "22.0"));
            manager.Clients.Add(both);
            manager.Clients.Add(MakeClient("Release2018", 28, "28.0"));
            manager.Clients.Add(MakeClient("Release2017", 27, "27.0"));
            // Release 0 with an empty version matches no year, so Unknown must appear in none of
            // the asserted groups.
            manager.Clients.Add(MakeClient("Unknown", 0, ""));

            // the 2018 client starts in the 2019 group
            manager.ClientGroups.Add(new ClientGroup(false, false, Resources.QB2019Group));
            // A stale member in the 2019 group shows that grouping takes a client out of a group
            // its files no longer match.
            manager.ClientGroups[Resources.QB2019Group].ClientNames.Add("Release2018");

            // Only the 2019 group exists beforehand, so the 2018, 2017 and prior groups must be
            // created by GroupClients.
            new QBGroupFilter().GroupClients(manager);

            Assert.Equal(new[] { "Both" }, ClientsOf(manager, Resources.QB2019Group));
            Assert.Equal(new[] { "Release2018" }, ClientsOf(manager, Resources.QB2018Group));
            Assert.Equal(new[] { "Release2017" }, ClientsOf(manager, Resources.QB2017Group));
            Assert.Equal(new[] { "Both" }, ClientsOf(manager, Resources.QBPriorGroup));
        }

        [Fact]
        public void UpdateGroupsFoldsOldGroupsIntoThePriorGroupOnce()
        {
            // two old groups with clients, one of them already in the prior group, and the current 2017 group
            ClientManager manager = new ClientManager();
            // The 2017 group is current and must survive with its member untouched.
            manager.ClientGroups.Add(new ClientGroup(false, false, Resources.QB2017Group));
            manager.ClientGroups[Resources.QB2017Group].ClientNames.Add("Delta");
            ClientGroup group2016 = new ClientGroup(false, false, Resources.QB2016Group);
            group2016.ClientNames.AddRange(new[] { "Alpha", "Beta" });
            ClientGroup priorGroup2018 = new ClientGroup(false, false, Resources.QBPriorGroup2018);
            priorGroup2018.ClientNames.Add("Gamma");
            ClientGroup priorGroup = new ClientGroup(false, false, Resources.QBPriorGroup);
            // Beta sits in both the 2016 group and the prior group, so the merged result must
            // still list it only once.
            priorGroup.ClientNames.Add("Beta");
            manager.ClientGroups.Add(group2016);
            manager.ClientGroups.Add(priorGroup2018);
            manager.ClientGroups.Add(priorGroup);

            // Expected result: Alpha and Beta from 2016 and Gamma from the 2018 prior group end in
            // one prior group, and both old groups are gone.
            new QBGroupFilter().UpdateGroups(manager);

            Assert.False(manager.ClientGroups.Contains(Resources.QB2016Group));
            Assert.False(manager.ClientGroups.Contains(Resources.QBPriorGroup2018));
            Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, ClientsOf(manager, Resources.QBPriorGroup));
            Assert.Equal(new[] { "Delta" }, ClientsOf(manager, Resources.QB2017Group));
        }

        [Fact]
        public void NullManagerIsRefused()
        {
            QBGroupFilter filter = new QBGroupFilter();

            // Both entry points must check the manager before using it and throw the project's
            // argument exception.
            Assert.Throws<QfmArgumentException>(() => filter.GroupClients(null));
            Assert.Throws<QfmArgumentException>(() => filter.UpdateGroups(null));
        }
    }
}
