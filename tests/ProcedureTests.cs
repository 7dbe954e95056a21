/*
 * Runs each procedure through the proxy and checks the answers against what the AppServer class
 * computes. Helpers wrap each call with fixed customer data and return its outputs as a tuple, so
 * a test states only the title numbers, stock and amounts it cares about. Tests store their titles
 * with NewTitle first, because stock changes, availability and orders only find titles stored on
 * the same server.
 */
using System;
using StrongTypesNS;
using Xunit;

public class ProcedureTests
{
    // A server of its own for each test.
    readonly JalneNo proxy = new JalneNo("AppServer://localhost/" + Guid.NewGuid(), "user", "secret", "");

    (string, string, string, int, string) NewTitle(int titleNumber, string mainTitle, string shortTitle, int stock, string identificationType = "CUS")
    {
        // The stock is the seventeenth argument. The AppServer class reads only the customer,
        // type, title number, main and short title and stock.
        proxy.SerNewTitHdr("4711", identificationType, titleNumber, "978-3-16-148410-0", 0, mainTitle, shortTitle, true,
            19.90m, 7m, new DateTime(2026, 1, 1), 0m, new DateTime(2026, 1, 1), 1, 2026, 0.4m, stock, true, "", 0, "", "", "", 0,
            out string identificationNumber, out string outIdentificationType, out string reference, out int errorNumber, out string errorMessage);
        return (identificationNumber, outIdentificationType, reference, errorNumber, errorMessage);
    }

    (string, string, int, string) NewStock(int titleNumber, int stock, string identificationType = "CUS")
    {
        // The fifth argument is the new stock, which replaces the old one.
        proxy.SerNewStockEdi("4711", identificationType, titleNumber, 1, stock, 0, "",
            out string identificationNumber, out string outIdentificationType, out int errorNumber, out string errorMessage);
        return (identificationNumber, outIdentificationType, errorNumber, errorMessage);
    }

    outputTableDataTable Availability(params (string Item, int Amount)[] lines)
    {
        var input = new inputTableDataTable();
        for (int i = 0; i < lines.Length; i++)
            input.Rows.Add(i + 1, "CUS", "4711", lines[i].Item, "TIT", lines[i].Amount);
        proxy.SerGetTitAva(input, out outputTableDataTable output);
        return output;
    }

    static orderPositionDataTable Lines(params (int LineNumber, string Item, int Amount)[] lines)
    {
        var table = new orderPositionDataTable();
        foreach (var line in lines)
        {
            var row = table.NewRow();
            (row["lineNumber"], row["itemNumber"], row["itemType"], row["requestedAmount"], row["refernceNumberPosition"]) = (line.LineNumber, line.Item, "TIT", line.Amount, "POS-" + line.LineNumber);
            table.Rows.Add(row);
        }
        return table;
    }

    (string, string, string, string, int, string, string, outPositionDataTable) NewOrder(orderPositionDataTable lines, string identificationType = "CUS")
    {
        proxy.SerNewOrdHdr("4711", identificationType, "REF-1", "POST", "user", "company", 0, "", "", new DateTime(2026, 12, 1), "",
            0, 0, 0, "", "", "Name", "", "Street 1", "DE", "12345", "City", "mail@example.org",
            0, 0, "", "", "", "", "", "",
            0, 0, "", "", "", "", "", "",
            0, 0, "", false, "", 0, 0m, 0m, 0m, "", 0m, 0m,
            "", 0, 0, "", "", "", 0, 0, "", "", "", "", "", "", "", lines,
            out string identificationNumber, out string outIdentificationType, out string reference, out string modeOfDispatch,
            out int errorNumber, out string errorMessage, out string orderNumber, out outPositionDataTable outPosition);
        return (identificationNumber, outIdentificationType, reference, modeOfDispatch, errorNumber, errorMessage, orderNumber, outPosition);
    }

    [Fact]
    public void NewTitlesThenAvailabilityCoversInFullAndInPart()
    {
        // The empty short title is stored as the main title; reference is the title number as
        // text.
        Assert.Equal(("4711", "CUS", "100", 0, ""), NewTitle(100, "The Main Title", "", 5));
        NewTitle(200, "Another Main Title", "Another", 3);

        // Title 100 covers all 4 of 4 but title 200 only 3 of 10, so their messages differ.
        var output = Availability(("100", 4), ("200", 10));

        Assert.Equal(2, output.Rows.Count);
        Assert.Equal((1, 4, "The Main Title", 0), ((int)output.Rows[0]["lineNumber"], (int)output.Rows[0]["resultAmount"], (string)output.Rows[0]["shortTitle"], (int)output.Rows[0]["errorNumber"]));
        Assert.Equal((2, 3, "Another", 0), ((int)output.Rows[1]["lineNumber"], (int)output.Rows[1]["resultAmount"], (string)output.Rows[1]["shortTitle"], (int)output.Rows[1]["errorNumber"]));
        Assert.NotEqual(output.Rows[0]["availabilityMessage"], output.Rows[1]["availabilityMessage"]);
    }

    [Fact]
    public void StockChangeIsSeenByTheNextAvailabilityQuery()
    {
        NewTitle(100, "The Main Title", "", 2);

        // Stock is replaced: 9, not 2 + 9, so a request for 12 gets 9.
        Assert.Equal(("4711", "CUS", 0, ""), NewStock(100, 9));

        Assert.Equal(9, Availability(("100", 12)).Rows[0]["resultAmount"]);
    }

    [Fact]
    public void ErrorsComeBackAsNumberAndMessage()
    {
        var (_, _, _, errorNumber, errorMessage) = NewTitle(100, "The Main Title", "", 1, "XXX");
        Assert.NotEqual(0, errorNumber);
        Assert.Contains("XXX", errorMessage);
        Assert.NotEqual(0, NewTitle(100, "", "Short", 1).Item4);
        NewTitle(300, "Stored", "", 1);
        // The type is checked before the title, so even the stored title 300 is refused.
        Assert.NotEqual(0, NewStock(300, 5, "XXX").Item3);
        // Title 100 was never stored, since both attempts above failed, so its stock change is
        // refused as unknown.
        Assert.NotEqual(0, NewStock(100, 5).Item3);

        // Rows answer in input order: 100 is unknown, 300 covers its 1, and "no number" fails to
        // parse as a title number.
        var output = Availability(("100", 1), ("300", 1), ("no number", 1));

        Assert.NotEqual(0, output.Rows[0]["errorNumber"]);
        Assert.Equal(0, output.Rows[1]["errorNumber"]);
        Assert.Equal(1, output.Rows[1]["resultAmount"]);
        Assert.NotEqual(0, output.Rows[2]["errorNumber"]);
        Assert.Contains("no number", (string)output.Rows[2]["errorMessage"]);
    }

    [Fact]
    public void OrderOfTwoLinesReducesTheStock()
    {
        NewTitle(100, "The Main Title", "", 5);
        NewTitle(200, "Another Main Title", "Another", 2);

        var (identificationNumber, identificationType, reference, modeOfDispatch, errorNumber, errorMessage, orderNumber, outPosition) =
            NewOrder(Lines((10, "100", 3), (20, "200", 4)));

        Assert.Equal(("4711", "CUS", "REF-1", "POST", 0, ""), (identificationNumber, identificationType, reference, modeOfDispatch, errorNumber, errorMessage));
        Assert.False(string.IsNullOrEmpty(orderNumber));
        Assert.Equal(2, outPosition.Rows.Count);
        var (first, second) = (outPosition.Rows[0], outPosition.Rows[1]);
        // position counts rows from 1 regardless of the line numbers 10 and 20.
        Assert.Equal((10, "100", "POS-10", 1, 3, "The Main Title", 0), ((int)first["lineNumber"], (string)first["itemNumber"], (string)first["refernceNumberPosition"], (int)first["position"], (int)first["orderAmount"], (string)first["shortTitle"], (int)first["errorNumber"]));
        Assert.Equal((20, 2, 2, "Another"), ((int)second["lineNumber"], (int)second["position"], (int)second["orderAmount"], (string)second["shortTitle"]));
        var availability = Availability(("100", 5), ("200", 5));
        Assert.Equal(2, availability.Rows[0]["resultAmount"]);
        Assert.Equal(0, availability.Rows[1]["resultAmount"]);
    }

    [Fact]
    public void OrderErrorsAndTheLineNumberKey()
    {
        NewTitle(100, "The Main Title", "", 5);

        // A refused order sets no order number, so it comes back null and the counter does not
        // advance.
        var refused = NewOrder(Lines((1, "100", 1)), "XXX");
        Assert.NotEqual(0, refused.Item5);
        Assert.Null(refused.Item7);
        var empty = NewOrder(Lines());
        Assert.NotEqual(0, empty.Item5);
        Assert.Null(empty.Item7);

        var (_, _, _, _, errorNumber, _, orderNumber, outPosition) = NewOrder(Lines((1, "999", 2), (2, "100", 2)));
        Assert.Equal(0, errorNumber);
        Assert.NotNull(orderNumber);
        Assert.NotEqual(0, outPosition.Rows[0]["errorNumber"]);
        Assert.Equal(0, outPosition.Rows[0]["orderAmount"]);
        Assert.Equal(2, outPosition.Rows[1]["orderAmount"]);
        // Refused orders take no number, so the order above got "1" and this one gets "2".
        Assert.NotEqual(orderNumber, NewOrder(Lines((1, "100", 1))).Item7);

        // The duplicate key throws in Rows.Add inside Lines, before the proxy is called.
        Assert.Throws<System.Data.ConstraintException>(() => Lines((1, "100", 1), (1, "100", 2)));
    }
}
