// The proxy's strong types: one DataTable a table parameter, with the table name and the columns
// (name, type, order) that JalneNo's static constructor describes; lineNumber is the key where the
// metadata names one.
using System;
using System.Data;

namespace StrongTypesNS
{
    /// <summary>
    /// Order lines passed into an order. NewRow gives a row with every column DBNull, and callers
    /// fill what they need. Whenever this table's metadata is registered for a call,
    /// DataTableMetaData.Mismatch compares the count, names, types and position of these columns
    /// with it, so adding, renaming, retyping or moving one makes runProcedure throw TableMismatch
    /// before the procedure runs.
    /// </summary>
    public class orderPositionDataTable : DataTable
    {
        public orderPositionDataTable() : base("orderPosition")
        {
            Columns.Add("lineNumber", typeof(int));
            Columns.Add("itemNumber", typeof(string));
            Columns.Add("itemType", typeof(string));
            Columns.Add("requestedAmount", typeof(int));
            Columns.Add("refernceNumberPosition", typeof(string));
            Columns.Add("identificationPlaceOfDelivery", typeof(string));
            Columns.Add("orderType", typeof(string));
            Columns.Add("partyAttribute", typeof(string));
            Columns.Add("salesmanCode", typeof(string));
            Columns.Add("cexNumber", typeof(int));
            Columns.Add("orderNumber", typeof(string));
            Columns.Add("positionType", typeof(int));
            Columns.Add("titleDescription", typeof(string));
            Columns.Add("singlePrice", typeof(decimal));
            Columns.Add("discountPercent", typeof(decimal));
            Columns.Add("sumPrice", typeof(decimal));
            // DiscountValue, ImportTaxRate and ImportTaxVal have no outPosition column, so the
            // order procedure, which copies columns by name, drops them.
            Columns.Add("DiscountValue", typeof(decimal));
            Columns.Add("ImportTaxRate", typeof(decimal));
            Columns.Add("ImportTaxVal", typeof(decimal));
            Columns.Add("ParPos", typeof(int));
            Columns.Add("DelDat", typeof(DateTime));
            Columns.Add("FTPIbf", typeof(string));
            Columns.Add("FTPIbi", typeof(string));
            Columns.Add("FTPIbz", typeof(string));
            Columns.Add("FTPIea", typeof(string));
            Columns.Add("FTPIfn", typeof(string));
            Columns.Add("FTPIHa", typeof(string));
            Columns.Add("FTPIne", typeof(string));
            Columns.Add("FTPMdu", typeof(string));
            Columns.Add("FTPORe", typeof(string));
            Columns.Add("FTPPRe", typeof(string));
            Columns.Add("FTPCst", typeof(string));
            Columns.Add("positionText01", typeof(string));
            Columns.Add("positionText02", typeof(string));
            Columns.Add("positionText03", typeof(string));
            Columns.Add("licenseKeyList", typeof(string));
            Columns.Add("subscriptionID", typeof(string));
            Columns.Add("positionText04", typeof(string));
            Columns.Add("positionText05", typeof(string));
            Columns.Add("positionText06", typeof(string));
            // Setting the key makes lineNumber unique and non-null. Adding a row without it
            // throws, and so does adding two rows with one number, which gives a
            // ConstraintException for two lines numbered 1.
            PrimaryKey = new[] { Columns["lineNumber"] };
        }
    }

    /// <summary>
    /// Order lines as answered: the first nine columns repeat those of orderPosition and the rest
    /// carry the answer per line. As an output table it is created through Activator.CreateInstance
    /// from its type name, so it needs its public parameterless constructor.
    /// </summary>
    public class outPositionDataTable : DataTable
    {
        public outPositionDataTable() : base("outPosition")
        {
            Columns.Add("lineNumber", typeof(int));
            Columns.Add("itemNumber", typeof(string));
            Columns.Add("itemType", typeof(string));
            Columns.Add("requestedAmount", typeof(int));
            Columns.Add("refernceNumberPosition", typeof(string));
            Columns.Add("identificationPlaceOfDelivery", typeof(string));
            Columns.Add("orderType", typeof(string));
            Columns.Add("partyAttribute", typeof(string));
            Columns.Add("salesmanCode", typeof(string));
            // position counts lines from 1 in row order, and subPosition is set to 0. orderAmount
            // is the covered part of requestedAmount, for example 2 when 4 are requested and 2 are
            // in stock.
            Columns.Add("position", typeof(int));
            Columns.Add("subPosition", typeof(int));
            Columns.Add("orderAmount", typeof(int));
            Columns.Add("shortTitle", typeof(string));
            Columns.Add("messageNumber", typeof(int));
            Columns.Add("messageNbrZALVETRO", typeof(int));
            Columns.Add("messageDscription", typeof(string));
            // errorNumber is 0 for a known item. An unknown item sets UnknownItem, leaves
            // orderAmount 0 and leaves shortTitle DBNull.
            Columns.Add("errorNumber", typeof(int));
            Columns.Add("errorMessage", typeof(string));
            Columns.Add("cexNumber", typeof(int));
            Columns.Add("orderNumber", typeof(string));
            Columns.Add("positionType", typeof(int));
            Columns.Add("titleDescription", typeof(string));
            Columns.Add("singlePrice", typeof(decimal));
            Columns.Add("discountPercent", typeof(decimal));
            Columns.Add("sumPrice", typeof(decimal));
            Columns.Add("ParPos", typeof(int));
            Columns.Add("DelDat", typeof(DateTime));
            Columns.Add("FTPIbf", typeof(string));
            Columns.Add("FTPIbi", typeof(string));
            Columns.Add("FTPIbz", typeof(string));
            Columns.Add("FTPIea", typeof(string));
            Columns.Add("FTPIfn", typeof(string));
            Columns.Add("FTPIHa", typeof(string));
            Columns.Add("FTPIne", typeof(string));
            Columns.Add("FTPMdu", typeof(string));
            Columns.Add("FTPORe", typeof(string));
            Columns.Add("FTPPRe", typeof(string));
            Columns.Add("FTPCst", typeof(string));
            Columns.Add("positionText01", typeof(string));
            Columns.Add("positionText02", typeof(string));
            Columns.Add("positionText03", typeof(string));
            Columns.Add("licenseKeyList", typeof(string));
            Columns.Add("subscriptionID", typeof(string));
            Columns.Add("positionText04", typeof(string));
            Columns.Add("positionText05", typeof(string));
            Columns.Add("positionText06", typeof(string));
            PrimaryKey = new[] { Columns["lineNumber"] };
        }
    }

    /// <summary>
    /// The list of identification types, filled with one row per type as identificationType then
    /// Description, in that column order; it has no key.
    /// </summary>
    public class customerTypeDataTable : DataTable
    {
        public customerTypeDataTable() : base("customerType")
        {
            Columns.Add("identificationType", typeof(string));
            Columns.Add("Description", typeof(string));
        }
    }

    /// <summary>
    /// Same shape as customerType, for item types.
    /// </summary>
    public class articleTypeDataTable : DataTable
    {
        public articleTypeDataTable() : base("articleType")
        {
            Columns.Add("itemType", typeof(string));
            Columns.Add("Description", typeof(string));
        }
    }

    /// <summary>
    /// Lines of an availability query. Values added by position, as in Rows.Add(1, "CUS", "C-100",
    /// "1001", "TIT", 10), must follow this column order.
    /// </summary>
    public class inputTableDataTable : DataTable
    {
        public inputTableDataTable() : base("inputTable")
        {
            Columns.Add("lineNumber", typeof(int));
            Columns.Add("identificationType", typeof(string));
            Columns.Add("identificationNumber", typeof(string));
            Columns.Add("itemNumber", typeof(string));
            Columns.Add("itemType", typeof(string));
            Columns.Add("requestedAmount", typeof(int));
            PrimaryKey = new[] { Columns["lineNumber"] };
        }
    }

    /// <summary>
    /// One answer row per input row, sharing its lineNumber; resultAmount is how much of
    /// requestedAmount the stock covers.
    /// </summary>
    public class outputTableDataTable : DataTable
    {
        public outputTableDataTable() : base("outputTable")
        {
            Columns.Add("lineNumber", typeof(int));
            Columns.Add("resultAmount", typeof(int));
            Columns.Add("shortTitle", typeof(string));
            Columns.Add("messageNumber", typeof(int));
            Columns.Add("messageNbrZALVETRO", typeof(int));
            Columns.Add("messageDscription", typeof(string));
            Columns.Add("errorNumber", typeof(int));
            Columns.Add("errorMessage", typeof(string));
            // availabilityMessage reads "available", "n of m available" or "not available", for
            // example "3 of 10 available" when 10 are requested and 3 are in stock. It stays
            // DBNull for an unknown item.
            Columns.Add("availabilityMessage", typeof(string));
            PrimaryKey = new[] { Columns["lineNumber"] };
        }
    }
}
