// Stand-in for the AppServer that runs the JalneNo procedures, which can't be had here: in process,
// one per URL, its data in memory. Every output is computed from the procedure's inputs and that data.
using System;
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

        const int UnknownIdentificationType = 1, EmptyMainTitle = 2, UnknownTitle = 3, NoLines = 4, UnknownItem = 5;

        class Title
        {
            public string ShortTitle;
            public int Stock;
        }

        /// <summary>Titles by title number; an itemNumber is a title number as text.</summary>
        readonly Dictionary<int, Title> titles = new Dictionary<int, Title>();

        int lastOrderNumber;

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
                    case "CallSerNewTitHdr.p": NewTitle(p); break;
                    case "CallSerNewStockEdi.p": NewStock(p); break;
                    case "SerGetTitAva.p": Availability((DataTable)p[1], (DataTable)p[2]); break;
                    case "SerNewOrdHdr.p": NewOrder(p); break;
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

        static bool KnownIdentificationType(object type) => type is string key && IdentificationTypes.ContainsKey(key);

        /// <summary>Sets an error number and the message after it; 0 and "" for success.</summary>
        static void Answer(object[] p, int index, int errorNumber, string errorMessage)
        {
            p[index] = errorNumber;
            p[index + 1] = errorMessage;
        }

        void NewTitle(object[] p)
        {
            p[25] = p[1];
            p[26] = p[2];
            string mainTitle = (string)p[6], shortTitle = (string)p[7];
            if (!KnownIdentificationType(p[2]))
                Answer(p, 28, UnknownIdentificationType, $"Unknown identification type '{p[2]}'.");
            else if (string.IsNullOrEmpty(mainTitle))
                Answer(p, 28, EmptyMainTitle, "The main title is empty.");
            else
            {
                titles[(int)p[3]] = new Title { ShortTitle = string.IsNullOrEmpty(shortTitle) ? mainTitle : shortTitle, Stock = (int)p[17] };
                p[27] = p[3].ToString();
                Answer(p, 28, 0, "");
            }
        }

        void NewStock(object[] p)
        {
            p[8] = p[1];
            p[9] = p[2];
            if (!KnownIdentificationType(p[2]))
                Answer(p, 10, UnknownIdentificationType, $"Unknown identification type '{p[2]}'.");
            else if (!titles.TryGetValue((int)p[3], out var title))
                Answer(p, 10, UnknownTitle, $"Unknown title {p[3]}.");
            else
            {
                title.Stock = (int)p[5];
                Answer(p, 10, 0, "");
            }
        }

        void Availability(DataTable input, DataTable output)
        {
            foreach (DataRow line in input.Rows)
            {
                var row = output.NewRow();
                row["lineNumber"] = line["lineNumber"];
                int requested = (int)line["requestedAmount"], amount = Covered(line, row, out var title);
                row["resultAmount"] = amount;
                if (title != null)
                    row["availabilityMessage"] = amount == requested ? "available" : amount > 0 ? $"{amount} of {requested} available" : "not available";
                output.Rows.Add(row);
            }
        }

        void NewOrder(object[] p)
        {
            for (int i = 1; i <= 4; i++)
                p[67 + i] = p[i];
            DataTable lines = (DataTable)p[67], output = (DataTable)p[75];
            if (!KnownIdentificationType(p[2]))
                Answer(p, 72, UnknownIdentificationType, $"Unknown identification type '{p[2]}'.");
            else if (lines.Rows.Count == 0)
                Answer(p, 72, NoLines, "The order has no lines.");
            else
            {
                p[74] = (++lastOrderNumber).ToString();
                int position = 0;
                foreach (DataRow line in lines.Rows)
                {
                    var row = output.NewRow();
                    foreach (DataColumn column in lines.Columns)
                        if (output.Columns.Contains(column.ColumnName))
                            row[column.ColumnName] = line[column];
                    row["position"] = ++position;
                    row["subPosition"] = 0;
                    int amount = Covered(line, row, out var title);
                    row["orderAmount"] = amount;
                    if (title != null)
                        title.Stock -= amount;
                    output.Rows.Add(row);
                }
                Answer(p, 72, 0, "");
            }
        }

        /// <summary>
        /// How much of a line's requestedAmount the stock of its item covers; fills the row's shortTitle,
        /// or its error fields when the item is unknown (title is then null and nothing is covered).
        /// </summary>
        int Covered(DataRow line, DataRow row, out Title title)
        {
            if (!int.TryParse(line["itemNumber"] as string, out int number) || !titles.TryGetValue(number, out title))
            {
                title = null;
                row["errorNumber"] = UnknownItem;
                row["errorMessage"] = $"Unknown item '{line["itemNumber"]}'.";
                return 0;
            }
            row["shortTitle"] = title.ShortTitle;
            row["errorNumber"] = 0;
            row["errorMessage"] = "";
            return Math.Max(0, Math.Min((int)line["requestedAmount"], title.Stock));
        }
    }
}
