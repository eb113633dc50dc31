/*
 * Maps a file's major release number to a QuickBooks year by exact equality. It treats a null or
 * empty version string as a file whose version is unknown.
 */
namespace QfmExternalCommunication
{
    public static class QBFileInfo
    {
        /// <summary>
        /// Releases 27, 28 and 29 stand for 2017, 2018 and 2019; any other number, such as 26 or 0,
        /// matches none of the three checks.
        /// </summary>
        private const int MajorRelease2017 = 27;
        private const int MajorRelease2018 = 28;
        private const int MajorRelease2019 = 29;

        public static bool IsVersion2017(int majorRelease)
        {
            return majorRelease == MajorRelease2017;
        }

        public static bool IsVersion2018(int majorRelease)
        {
            return majorRelease == MajorRelease2018;
        }

        public static bool IsVersion2019(int majorRelease)
        {
            return majorRelease == MajorRelease2019;
        }

        public static bool IsFileVersionUnknown(string version)
        {
            // a version that could not be read is null or empty
            return string.IsNullOrEmpty(version);
        }
    }
}
