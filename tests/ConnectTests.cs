/*
 * Checks how a proxy connects. Each of three constructor forms, given the same URL, can run a
 * procedure and is refused once disposed. A proxy with no URL in its settings is refused at
 * construction, and the two type lists come back as their named tables with the AppServer's 3 and
 * 2 entries.
 */
using Progress.Open4GL.Exceptions;
using Progress.Open4GL.Proxy;
using StrongTypesNS;
using Xunit;

public class ConnectTests
{
    const string Url = "AppServer://localhost/connect";

    [Fact]
    public void EachWayOfConnectingRunsProceduresUntilDisposed()
    {
        var proxies = new[]
        {
            new JalneNo(Url, "user", "secret", ""),
            new JalneNo(new Connection(Url, "user", "secret", "")),
            new JalneNo(new Connection(Url, null, null, null), true),
        };
        foreach (var proxy in proxies)
        {
            proxy.SerGetItemType(out articleTypeDataTable articleType);
            Assert.NotEmpty(articleType.Rows);
            proxy.Dispose();
            // Dispose clears the session, so the next call throws NotAvailable.
            Assert.Throws<Open4GLException>(() => proxy.SerGetItemType(out articleType));
        }
    }

    [Fact]
    public void SettingsNameWithoutUrlIsRefused()
    {
        Assert.Throws<Open4GLException>(() => new JalneNo());
        // An empty Url has no "://", so it is taken as a settings name, and no URL is expected to
        // be found for it.
        Assert.Throws<Open4GLException>(() => new JalneNo(new Connection("", null, null, null), true));
    }

    [Fact]
    public void TypeListsComeBackAsTheirTables()
    {
        using var proxy = new JalneNo(Url, "user", "secret", "");
        proxy.SerGetIdentificationType(out customerTypeDataTable customerType);
        proxy.SerGetItemType(out articleTypeDataTable articleType);
        Assert.Equal("customerType", customerType.TableName);
        Assert.Equal(3, customerType.Rows.Count);
        Assert.Equal("articleType", articleType.TableName);
        Assert.Equal(2, articleType.Rows.Count);
        Assert.Equal("CUS", customerType.Rows[0]["identificationType"]);
        Assert.Equal("Title", articleType.Rows[0]["Description"]);
    }
}
