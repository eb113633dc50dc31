namespace QfmModel
{
    public class ClientFile
    {
        /// <summary>
        /// Nothing is validated: a zero release or a null version is stored as given.
        /// </summary>
        public ClientFile(int majorRelease, string version)
        {
            MajorRelease = majorRelease;
            Version = version;
        }

        // QuickBooks' major release number of the file: 27 is 2017, 28 is 2018, 29 is 2019
        public int MajorRelease { get; private set; }

        // the file's version as QuickBooks reports it; null or empty when it could not be read
        public string Version { get; private set; }
    }
}
