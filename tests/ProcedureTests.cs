using System;
using StrongTypesNS;
using Xunit;

public class ProcedureTests
{
    // A server of its own for each test.
    readonly JalneNo proxy = new JalneNo("AppServer://localhost/" + Guid.NewGuid(), "user", "secret", "");

    (string, string, string, int, string) NewTitle(int titleNumber, string mainTitle, string shortTitle, int stock, string identificationType = "CUS")
    {
        proxy.SerNewTitHdr("4711", identificationType, titleNumber, "978-3-16-148410-0", 0, mainTitle, shortTitle, true,
            19.90m, 7m, new DateTime(2026, 1, 1), 0m, new DateTime(2026, 1, 1), 1, 2026, 0.4m, stock, true, "", 0, "", "", "", 0,
            out string identificationNumber, out string outIdentificationType, out string reference, out int errorNumber, out string errorMessage);
        return (identificationNumber, outIdentificationType, reference, errorNumber, errorMessage);
    }

    (string, string, int, string) NewStock(int titleNumber, int stock, string identificationType = "CUS")
    {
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

    [Fact]
    public void NewTitlesThenAvailabilityCoversInFullAndInPart()
    {
        Assert.Equal(("4711", "CUS", "100", 0, ""), NewTitle(100, "The Main Title", "", 5));
        NewTitle(200, "Another Main Title", "Another", 3);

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
        Assert.NotEqual(0, NewStock(300, 5, "XXX").Item3);
        Assert.NotEqual(0, NewStock(100, 5).Item3);

        var output = Availability(("100", 1), ("300", 1), ("no number", 1));

        Assert.NotEqual(0, output.Rows[0]["errorNumber"]);
        Assert.Equal(0, output.Rows[1]["errorNumber"]);
        Assert.Equal(1, output.Rows[1]["resultAmount"]);
        Assert.NotEqual(0, output.Rows[2]["errorNumber"]);
        Assert.Contains("no number", (string)output.Rows[2]["errorMessage"]);
    }
}
