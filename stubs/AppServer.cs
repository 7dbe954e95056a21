// Stand-in for the AppServer that runs the JalneNo procedures, which can't be had here: in process,
// one per URL, its data in memory. Every output is computed from the procedure's inputs and that data.
using System.Collections.Generic;
using System.Data;

namespace StandIn
{
    public class AppServer
    {
        static readonly Dictionary<string, AppServer> Servers = new Dictionary<string, AppServer>();

        static readonly Dictionary<string, string> IdentificationTypes = new Dictionary<string, string>
        {
            ["CUS"] = "Customer number", ["SHP"] = "Online shop", ["SCH"] = "School",
        };

        static readonly Dictionary<string, string> ItemTypes = new Dictionary<string, string>
        {
            ["TIT"] = "Title", ["EBK"] = "E-book",
        };

        /// <summary>The server of this URL; two sessions on one URL share its data.</summary>
        public static AppServer At(string url)
        {
            lock (Servers)
            {
                if (!Servers.TryGetValue(url, out var server))
                    Servers[url] = server = new AppServer();
                return server;
            }
        }

        /// <summary>Runs a procedure on its parameters (indexed from 1); false for an unknown name.</summary>
        public bool Run(string procedure, object[] p)
        {
            lock (this)
            {
                switch (procedure)
                {
                    case "SerGetIdentificationType.p": List(IdentificationTypes, (DataTable)p[1]); break;
                    case "SerGetItemType.p": List(ItemTypes, (DataTable)p[1]); break;
                    default: return false;
                }
                return true;
            }
        }

        static void List(Dictionary<string, string> list, DataTable table)
        {
            foreach (var entry in list)
                table.Rows.Add(entry.Key, entry.Value);
        }
    }
}
