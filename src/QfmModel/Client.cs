/*
 * Holds a client's name and a list of its company files, which starts empty and is filled by
 * callers.
 */
using System.Collections.Generic;

namespace QfmModel
{
    public class Client
    {
        public Client(string name)
        {
            Name = name;
            ClientFiles = new List<ClientFile>();
        }

        public string Name { get; private set; }

        public List<ClientFile> ClientFiles { get; private set; }
    }
}
