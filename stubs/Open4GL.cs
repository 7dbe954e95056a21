// Stand-in for the AppServer client runtime (Progress.Open4GL), which no registry serves: a small
// working replacement with only the members that the JalneNo proxy and its callers use. It runs
// procedures on the in-process AppServer stand-in (AppServer.cs) instead of a remote AppServer.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Progress.Open4GL.DynamicAPI;
using Progress.Open4GL.Exceptions;
using StandIn;

namespace Progress.Open4GL
{
    public static class RunTimeProperties
    {
        /// <summary>The Dynamic API version this runtime speaks.</summary>
        public const int DynamicApiVersion = 5;

        /// <summary>Handed to every AppObject; this runtime traces nothing.</summary>
        public static object tracer = null;
    }

    public enum UnknownType { DBNull }
}

namespace Progress.Open4GL.Exceptions
{
    public class Open4GLException : Exception
    {
        static readonly Dictionary<long, string> Texts = new Dictionary<long, string>
        {
            [Proxy.AppObject.WrongProxyVer] = "The proxy was generated for another Dynamic API version than " + RunTimeProperties.DynamicApiVersion + ".",
            [Proxy.AppObject.NotAvailable] = "No session is available: the proxy was released.",
            [Proxy.AppObject.NoUrl] = "No URL is set for '{0}' in the .config file.",
            [Proxy.AppObject.ConnectionReleased] = "The connection was released.",
            [Proxy.AppObject.TableMismatch] = "Table parameter {0} does not match its schema: {1}.",
            [Proxy.AppObject.UnknownProcedure] = "The AppServer has no procedure '{0}'.",
        };

        public Open4GLException(long messageId, object[] args)
            : base(string.Format(Texts[messageId], args ?? new object[0])) { }
    }
}

namespace Progress.Open4GL.Proxy
{
    public class Connection
    {
        public string Url { get; set; }
        internal string UserId, Password, AppServerInfo;
        internal bool Released;

        public Connection(string url, string userId, string password, string appServerInfo)
        {
            Url = url;
            UserId = userId;
            Password = password;
            AppServerInfo = appServerInfo;
        }

        internal bool HasUrl => Url != null && Url.Contains("://");

        /// <summary>
        /// Fills in what this Connection lacks (a value that is null, or a Url that is only a settings
        /// name) from the appSettings "name.Url", "name.UserId", "name.Password", "name.AppServerInfo".
        /// </summary>
        public void GetWebConfigFileInfo(string name)
        {
            var settings = ConfigurationManager.AppSettings;
            if (!HasUrl) Url = settings[name + ".Url"] ?? Url;
            UserId ??= settings[name + ".UserId"];
            Password ??= settings[name + ".Password"];
            AppServerInfo ??= settings[name + ".AppServerInfo"];
        }

        public void ReleaseConnection() => Released = true;
    }

    public class RqContext
    {
        /// <summary>An in-process request holds nothing once its outputs are read.</summary>
        public void Release() { }
    }

    public abstract class AppObject : IDisposable
    {
        public const long WrongProxyVer = 1, NotAvailable = 2, NoUrl = 3, ConnectionReleased = 4,
            TableMismatch = 5, UnknownProcedure = 6;

        AppServer session;

        protected void initAppObject(string name, Connection connection, object tracer, object unused, int proxyGenVersion)
        {
            if (connection.Released)
                throw new Open4GLException(ConnectionReleased, null);
            string settingsName = connection.Url;
            if (!connection.HasUrl)
                connection.GetWebConfigFileInfo(settingsName);
            if (!connection.HasUrl)
                throw new Open4GLException(NoUrl, new object[] { settingsName });
            // In this stub the user id, password and AppServer info are never sent or checked,
            // unlike Open4GL, which passes them to the AppServer when connecting.
            session = AppServer.At(connection.Url);
        }

        protected bool isSessionAvailable() => session != null;

        public void Dispose() => session = null;

        protected RqContext runProcedure(string name, ParameterSet parms) => runProcedure(name, parms, new MetaSchema());

        protected RqContext runProcedure(string name, ParameterSet parms, MetaSchema metaSchema)
        {
            if (!isSessionAvailable())
                throw new Open4GLException(NotAvailable, null);
            foreach (var (meta, index, direction) in metaSchema.Tables)
            {
                if (direction == ParameterSet.OUTPUT)
                    parms.Values[index] = Activator.CreateInstance(AppDomain.CurrentDomain.GetAssemblies()
                        .Select(a => a.GetType(parms.TableTypes[index])).First(t => t != null));
                string mismatch = meta.Mismatch((DataTable)parms.Values[index]);
                if (mismatch != null)
                    throw new Open4GLException(TableMismatch, new object[] { index, mismatch });
            }
            if (!session.Run(name, parms.Values))
                throw new Open4GLException(UnknownProcedure, new object[] { name });
            return new RqContext();
        }
    }
}

namespace Progress.Open4GL.DynamicAPI
{
    public class ParameterSet
    {
        public const int INPUT = 1, OUTPUT = 2;
        public const int CHARACTER = 1, INTEGER = 2, DECIMAL = 3, DATE = 4;

        // Indexed from 1, as the proxy numbers its parameters.
        internal readonly object[] Values;
        internal readonly string[] TableTypes;
        readonly object[] unknown;

        public ParameterSet(int count)
        {
            Values = new object[count + 1];
            TableTypes = new string[count + 1];
            unknown = new object[count + 1];
        }

        public void setStringParameter(int index, string value, int direction) => Values[index] = value;
        public void setIntegerParameter(int index, int value, int direction) => Values[index] = value;
        public void setBooleanParameter(int index, bool value, int direction) => Values[index] = value;
        public void setDecimalParameter(int index, decimal value, int direction) => Values[index] = value;
        public void setDateParameter(int index, DateTime value, int direction) => Values[index] = value;

        /// <summary>An output declared this way that the procedure leaves unknown reads as DBNull.Value.</summary>
        public void setIntegerParameter(int index, object value, int direction, UnknownType unknownType)
        {
            // The initial value of an output is not sent: the procedure starts from unknown.
            Values[index] = direction == OUTPUT ? null : value;
            unknown[index] = DBNull.Value;
        }

        public void setDataTableParameter(int index, DataTable value, int direction, string dataTableType)
        {
            Values[index] = value;
            TableTypes[index] = dataTableType;
        }

        public object getOutputParameter(int index) => Values[index] ?? unknown[index];
    }

    public class MetaSchema
    {
        internal readonly List<(DataTableMetaData, int, int)> Tables = new List<(DataTableMetaData, int, int)>();

        public void addDataTableSchema(DataTableMetaData metaData, int index, int direction) => Tables.Add((metaData, index, direction));
    }

    public class DataTableMetaData
    {
        static readonly Type[] ClrTypes = { null, typeof(string), typeof(int), typeof(decimal), typeof(DateTime) };
        readonly string tableName;
        readonly (string Name, int Type)[] fields;

        public DataTableMetaData(int unused1, string tableName, int fieldCount, bool unused2, int keyCount, string keys,
            object unused3, object unused4, string dataTableType)
        {
            this.tableName = tableName;
            fields = new (string, int)[fieldCount];
        }

        public void setFieldDesc(int position, string name, int extent, int type, int unused1, int ordinal, int flags,
            string format, string initial, int unused2, object unused3, string unused4)
            => fields[position - 1] = (name, type);

        /// <summary>What keeps the table from fitting these fields (count, names, types, order), or null.</summary>
        internal string Mismatch(DataTable table)
        {
            if (table.Columns.Count != fields.Length)
                return $"{tableName} has {table.Columns.Count} fields, not {fields.Length}";
            for (int i = 0; i < fields.Length; i++)
                if (table.Columns[i].ColumnName != fields[i].Name || table.Columns[i].DataType != ClrTypes[fields[i].Type])
                    return $"field {i + 1} of {tableName} is {table.Columns[i].ColumnName} ({table.Columns[i].DataType.Name}), not {fields[i].Name}";
            return null;
        }
    }
}
