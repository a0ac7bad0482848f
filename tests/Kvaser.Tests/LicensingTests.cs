/*
 * Tests the licensing client against a local HTTPS licence server that refuses every request, plus
 * the encrypted licence file it keeps on disk. LicenseServerFixture starts that server once for
 * the class, and each test reads its Url. Each test instance makes its own product id, so the
 * licence files one test writes and deletes never meet another's. Tests that write a file delete
 * it in a finally block, so a failed assertion leaves nothing behind for later runs.
 */
using LicensingClient;
using Microsoft.AspNetCore.Builder;
using Xunit;

/// <summary>
/// The licence server stand-in on https, with the certificate that test.sh makes and trusts for the run.
/// </summary>
public sealed class LicenseServerFixture : IAsyncLifetime
{
    public WebApplication App = null!;
    public string Url = null!;

    public async Task InitializeAsync()
    {
        // Cuts the build output path at the first "tests/Kvaser.Tests", so
        // "/repo/tests/Kvaser.Tests/bin/Debug/" gives "/repo/"; if that segment is absent, IndexOf
        // gives -1 and the range throws.
        var root = AppContext.BaseDirectory[..AppContext.BaseDirectory.IndexOf(Path.Combine("tests", "Kvaser.Tests"))];
        var cert = Path.Combine(root, "stubs", "LicenseServer", "cert");
        // Port 0 lets the OS choose a free port; the real address is only known once the app has
        // started.
        App = LicenseServer.StandIn.Build(["--urls", "https://127.0.0.1:0",
            $"--Kestrel:Certificates:Default:Path={Path.Combine(cert, "cert.pem")}",
            $"--Kestrel:Certificates:Default:KeyPath={Path.Combine(cert, "key.pem")}"]);
        await App.StartAsync();
        Url = App.Urls.First();
    }

    public async Task DisposeAsync() => await App.StopAsync();
}

public class LicensingTests(LicenseServerFixture server) : IClassFixture<LicenseServerFixture>
{
    /// <summary>
    /// xUnit builds a new class instance for every test, so every test gets a fresh id.
    /// </summary>
    private readonly string productId = "test-" + Guid.NewGuid().ToString("N");

    /// <summary>
    /// Activation is always yesterday and expiry is expiresInDays from today, so expiresInDays -1
    /// gives an expiry of yesterday.
    /// </summary>
    private LicenseFile Licence(bool active = true, int expiresInDays = 30) => new()
    {
        LicenseKey = "KEY-1", ProductId = productId, ProductName = "Product", ProductVersion = "1.0",
        InstanceId = LicenseHttpClient.GetInstanceId(), InstanceName = Environment.MachineName, Active = active,
        ActivationDate = DateTime.UtcNow.Date.AddDays(-1), ExpirationDate = DateTime.UtcNow.Date.AddDays(expiresInDays),
        LastStatusCheckDate = DateTime.UtcNow.Date,
    };

    [Fact]
    public async Task ActivationIsRefusedAndWritesNoLicence()
    {
        var errors = new List<string>();
        var licence = await new LicenseHttpClient(server.Url).ActivateAsync("KEY-1", productId, "1.0", errors.Add);
        Assert.Null(licence);
        // Assert.Single requires the refusal to be reported exactly once.
        Assert.Contains("refuses every request (action 'activate')", Assert.Single(errors));
        // A refused activation must leave no licence file on disk.
        Assert.Null(LicenseFile.Read(productId));
    }

    [Fact]
    public async Task StatusAndDeactivateNeedALocalLicence()
    {
        var errors = new List<string>();
        var client = new LicenseHttpClient(server.Url);
        Assert.Null(await client.StatusCheckAsync(productId, errors.Add));
        Assert.False(await client.DeactivateAsync(productId, errors.Add));
        // Only the read failure is reported, once per call, so neither call adds a server error.
        Assert.Equal(["Failed to read local license file", "Failed to read local license file"], errors);
    }

    [Fact]
    public async Task StatusAndDeactivateReportTheServersRefusal()
    {
        // An inactive local licence gives both calls a file to read, so they reach the server and
        // meet its refusal.
        Assert.True(Licence(active: false).Write());
        try
        {
            var errors = new List<string>();
            var client = new LicenseHttpClient(server.Url);
            Assert.Null(await client.StatusCheckAsync(productId, errors.Add));
            Assert.False(await client.DeactivateAsync(productId, errors.Add));
            Assert.Equal(2, errors.Count(e => e.Contains("refuses every request")));
            // A refusal must leave the local licence file in place.
            Assert.NotNull(LicenseFile.Read(productId));
        }
        finally
        {
            LicenseFile.Delete(productId);
        }
    }

    [Fact]
    public void LicenceFileRoundTripsEncrypted()
    {
        var licence = Licence(active: false);
        Assert.True(licence.Write());
        try
        {
            // Repeats the location LicenseFile writes to,
            // CommonApplicationData/Kvaser/licenses/<productId>, so this test breaks if that
            // location changes.
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Kvaser", "licenses", productId);
            // The key must not appear in the file's raw bytes as plain text.
            Assert.DoesNotContain("KEY-1", System.Text.Encoding.UTF8.GetString(File.ReadAllBytes(path)));
            var back = LicenseFile.Read(productId)!;
            Assert.Equivalent(licence, back);
            Assert.Contains(LicenseFile.ReadAll(), l => l.ProductId == productId);
        }
        finally
        {
            LicenseFile.Delete(productId);
        }
        // After Delete, Read must give null.
        Assert.Null(LicenseFile.Read(productId));
    }

    [Fact]
    public void ExpiredOrInactiveLicenceIsNotValid()
    {
        Assert.False(Licence(expiresInDays: -1).IsValid);
        Assert.False(Licence(active: false).IsValid);
    }

    [Fact]
    public void ClientRefusesAPlainHttpUrl() =>
        Assert.Throws<ArgumentException>(() => new LicenseHttpClient("http://127.0.0.1:1"));
}
