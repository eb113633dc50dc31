/*
 * Sorts clients into QB version groups held by a ClientManager: the 2017, 2018 and 2019 releases
 * each get a group, and any other file with a known version lands in one shared prior-versions
 * group. EnsureGroups creates those four groups when they are absent and runs before each grouping
 * or update, so AddClientToGroup and ReplaceGroup find their target group. GroupClients checks the
 * manager and passes each client to GroupClient, which adds memberships file by file and then
 * removes the memberships that no file supports. UpdateGroups folds the older per-year and
 * prior-year groups into the single prior-versions group.
 */
using System;
using System.Globalization;

using QfmCommon.Exceptions;
using QfmCommon.Utilities;

using QfmModel;
using QfmModel.Interfaces;

using QfmExternalCommunication;

namespace QfmController
{
    public class QBGroupFilter : IGroupFilter
    {
        /// <summary>
        /// Each group is added only when Contains finds no group of that name, so repeated calls
        /// add no duplicates; every group made here gets the same two false flags.
        /// </summary>
        private void EnsureGroups(ClientManager manager)
        {
            if (!manager.ClientGroups.Contains(Properties.Resources.QB2017Group))
            {
                manager.ClientGroups.Add(new ClientGroup(false, false, Properties.Resources.QB2017Group));
            }

            if (!manager.ClientGroups.Contains(Properties.Resources.QB2018Group))
            {
                manager.ClientGroups.Add(new ClientGroup(false, false, Properties.Resources.QB2018Group));
            }

            if (!manager.ClientGroups.Contains(Properties.Resources.QB2019Group))
            {
                manager.ClientGroups.Add(new ClientGroup(false, false, Properties.Resources.QB2019Group));
            }

            if (!manager.ClientGroups.Contains(Properties.Resources.QBPriorGroup))
            {
                manager.ClientGroups.Add(new ClientGroup(false, false, Properties.Resources.QBPriorGroup));
            }
        }

        #region IGroupFilter Members

        /// <summary>
        /// Recomputes one client's version memberships from its files: each file adds the client to
        /// at most one group, and the four flags record which groups matched at least one file.
        /// Example: a 2019 file plus a 2016 file whose version QBFileInfo does not report as
        /// unknown set is2019 and isPriorVersion, so the client joins QB2019Group and QBPriorGroup
        /// and is removed from the 2017 and 2018 groups. Without the removal steps, memberships
        /// would stay stale after a file's release changes.
        /// </summary>
        public void GroupClient(Client client, ClientManager manager)
        {
            EnsureGroups(manager);

            bool is2017 = false;
            bool is2018 = false;
            bool is2019 = false;
            bool isPriorVersion = false;

            foreach (ClientFile file in client.ClientFiles)
            {
                // Checks run newest first on MajorRelease; a file counts as prior only if it
                // matches none of the three releases and its Version is not reported as unknown,
                // so a file of unknown version joins no group.
                if (QBFileInfo.IsVersion2019(file.MajorRelease))
                {
                    manager.AddClientToGroup(client.Name, Properties.Resources.QB2019Group);
                    is2019 = true;
                }
                else if (QBFileInfo.IsVersion2018(file.MajorRelease))
                {
                    manager.AddClientToGroup(client.Name, Properties.Resources.QB2018Group);
                    is2018 = true;
                }
                else if (QBFileInfo.IsVersion2017(file.MajorRelease))
                {
                    manager.AddClientToGroup(client.Name, Properties.Resources.QB2017Group);
                    is2017 = true;
                }
                else if (!QBFileInfo.IsFileVersionUnknown(file.Version))
                {
                    manager.AddClientToGroup(client.Name, Properties.Resources.QBPriorGroup);
                    isPriorVersion = true;
                }

                // Once all four groups have matched, later files cannot change any flag, so the
                // scan stops early.
                if (is2019 && is2018 && is2017 && isPriorVersion)
                {
                    break;
                }
            }

            // Removal runs for each group that no file matched, which also clears all four
            // memberships for a client with no files.
            if (!is2017)
            {
                manager.RemoveClientFromGroup(client.Name, Properties.Resources.QB2017Group);
            }

            if (!is2018)
            {
                manager.RemoveClientFromGroup(client.Name, Properties.Resources.QB2018Group);
            }

            if (!is2019)
            {
                manager.RemoveClientFromGroup(client.Name, Properties.Resources.QB2019Group);
            }

            if (!isPriorVersion)
            {
                manager.RemoveClientFromGroup(client.Name, Properties.Resources.QBPriorGroup);
            }
        }

        /// <summary>
        /// Throws QfmArgumentException on a null manager, then regroups every client; calling
        /// EnsureGroups here creates the groups even when the manager has no clients.
        /// </summary>
        public void GroupClients(ClientManager manager)
        {
            // validate manager
            if (null == manager)
            {
                throw new QfmArgumentException(string.Format(CultureInfo.CurrentCulture,
                    QfmCommon.Properties.CommonErrorMessage.NullArgument, "manager"));
            }

            // ensure groups
            EnsureGroups(manager);

            // group all companies
            foreach (Client client in manager.Clients)
            {
                GroupClient(client, manager);
            }
        }

        /// <summary>
        /// Each legacy group that exists is passed to ReplaceGroup with QBPriorGroup as the target,
        /// which EnsureGroups has just created if it was absent; the Contains checks skip legacy
        /// groups that are not present. The 2017, 2018 and 2019 groups are not touched, since
        /// GroupClient still sorts clients into them.
        /// </summary>
        public void UpdateGroups(ClientManager manager)
        {
            // validate manager
            if (null == manager)
            {
                throw new QfmArgumentException(string.Format(CultureInfo.CurrentCulture,
                    QfmCommon.Properties.CommonErrorMessage.NullArgument, "manager"));
            }

            // ensure groups
            EnsureGroups(manager);

            if (manager.ClientGroups.Contains(Properties.Resources.QBPriorGroup2018)) { manager.ReplaceGroup(Properties.Resources.QBPriorGroup2018, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QBPriorGroup2017)) { manager.ReplaceGroup(Properties.Resources.QBPriorGroup2017, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QBPriorGroup2016)) { manager.ReplaceGroup(Properties.Resources.QBPriorGroup2016, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QBPriorGroup2015)) { manager.ReplaceGroup(Properties.Resources.QBPriorGroup2015, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QBPriorGroup2014)) { manager.ReplaceGroup(Properties.Resources.QBPriorGroup2014, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QBPriorGroup2013)) { manager.ReplaceGroup(Properties.Resources.QBPriorGroup2013, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QBPriorGroup2012)) { manager.ReplaceGroup(Properties.Resources.QBPriorGroup2012, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QBPriorGroup2011)) { manager.ReplaceGroup(Properties.Resources.QBPriorGroup2011, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QB2016Group)) { manager.ReplaceGroup(Properties.Resources.QB2016Group, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QB2015Group)) { manager.ReplaceGroup(Properties.Resources.QB2015Group, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QB2014Group)) { manager.ReplaceGroup(Properties.Resources.QB2014Group, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QB2013Group)) { manager.ReplaceGroup(Properties.Resources.QB2013Group, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QB2012Group)) { manager.ReplaceGroup(Properties.Resources.QB2012Group, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QB2011Group)) { manager.ReplaceGroup(Properties.Resources.QB2011Group, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QB2010Group)) { manager.ReplaceGroup(Properties.Resources.QB2010Group, Properties.Resources.QBPriorGroup); }
            if (manager.ClientGroups.Contains(Properties.Resources.QB2009Group)) { manager.ReplaceGroup(Properties.Resources.QB2009Group, Properties.Resources.QBPriorGroup); }
        }

	#endregion

    }
}
