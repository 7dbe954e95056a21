// The library's example: connects through the "JalneNo" settings of App.config and runs every procedure.
using System;
using System.Data;
using System.Linq;
using StrongTypesNS;

// Disposed when the statements end; all calls run through this one proxy, so later steps see the
// titles and stock stored by earlier ones.
using var proxy = new JalneNo();

proxy.SerGetIdentificationType(out customerTypeDataTable customerType);
Print(customerType);
proxy.SerGetItemType(out articleTypeDataTable articleType);
Print(articleType);

// Title 1002 has an empty short title, so its main title is stored as short title.
foreach (var (titleNumber, mainTitle, shortTitle, stock) in new[] { (1001, "Gardening for Beginners", "Gardening", 12), (1002, "A History of Bridges", "", 3) })
{
    // On success the outputs echo "C-100" and "CUS", reference is the title number as text, such
    // as "1001", and errorNumber is 0.
    proxy.SerNewTitHdr("C-100", "CUS", titleNumber, "978-0-00-000000-0", 0, mainTitle, shortTitle, true, 24.90m, 7m, new DateTime(2026, 1, 1),
        0m, new DateTime(2026, 1, 1), 1, 2026, 0.5m, stock, true, "", 0, "", "", "", 0,
        out string identificationNumber, out string identificationType, out string reference, out int errorNumber, out string errorMessage);
    Console.WriteLine($"new title {titleNumber}: {identificationNumber} {identificationType}, reference {reference}, error {errorNumber} '{errorMessage}'");
}

// Sets the stock of 1002 to 5 instead of adding 5, so its 3 becomes 5.
proxy.SerNewStockEdi("C-100", "CUS", 1002, 1, 5, 0, "", out string stockIdentificationNumber, out string stockIdentificationType,
    out int stockErrorNumber, out string stockErrorMessage);
Console.WriteLine($"stock change 1002 to 5: {stockIdentificationNumber} {stockIdentificationType}, error {stockErrorNumber} '{stockErrorMessage}'");

var input = new inputTableDataTable();
// itemNumber is the title number as text; any other value comes back as an error line.
input.Rows.Add(1, "CUS", "C-100", "1001", "TIT", 10);
input.Rows.Add(2, "CUS", "C-100", "1002", "TIT", 8);
proxy.SerGetTitAva(input, out outputTableDataTable output);
Print(output);

var lines = new orderPositionDataTable();
foreach (var (lineNumber, item, amount) in new[] { (1, "1001", 4), (2, "1002", 8) })
{
    var line = lines.NewRow();
    (line["lineNumber"], line["itemNumber"], line["itemType"], line["requestedAmount"]) = (lineNumber, item, "TIT", amount);
    lines.Rows.Add(line);
}
// Ordering 4 of 1001 and 8 of 1002 takes stock 12 to 8 and 5 to 0, so outPosition shows
// orderAmount 4 and 5.
proxy.SerNewOrdHdr("C-100", "CUS", "ORDER-7", "POST", "example", "", 0, "", "", new DateTime(2026, 12, 13), "",
    0, 4711, 0, "", "Ms", "Jane Doe", "", "Main Street 1", "DE", "10115", "Berlin", "jane@example.org",
    0, 0, "", "", "", "", "", "",
    0, 0, "", "", "", "", "", "",
    0, 0, "", false, "", 0, 0m, 0m, 0m, "", 0m, 0m,
    "", 0, 0, "", "", "", 0, 0, "", "", "", "", "", "", "", lines,
    out string orderIdentificationNumber, out string orderIdentificationType, out string orderReference, out string modeOfDispatch,
    out int orderErrorNumber, out string orderErrorMessage, out string orderNumber, out outPositionDataTable outPosition);
Console.WriteLine($"new order {orderNumber}: {orderIdentificationNumber} {orderIdentificationType}, reference {orderReference}, " +
    $"dispatch {modeOfDispatch}, error {orderErrorNumber} '{orderErrorMessage}'");
Print(outPosition);

// Prints a table's rows, each with the fields that hold a value.
static void Print(DataTable table)
{
    Console.WriteLine(table.TableName + ":");
    foreach (DataRow row in table.Rows)
        Console.WriteLine("  " + string.Join(", ", table.Columns.Cast<DataColumn>()
            .Where(column => row[column] != DBNull.Value).Select(column => $"{column.ColumnName}={row[column]}")));
}
