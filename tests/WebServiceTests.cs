// WebService through the SoapObject stand-in and real HTTP: the service stand-in runs on a
// loopback port and HttpClient.DefaultProxy points the game's service host at it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using UnityEngine;
using Xunit;

/// <summary>
/// A single fixture serves every test in the collection. The tests run one at a time because
/// HttpClient.DefaultProxy and the current directory are process-wide.
/// </summary>
[CollectionDefinition("WebService", DisableParallelization = true)]
public class WebServiceCollection : ICollectionFixture<WebServiceFixture>
{
}

// the service stand-in for the whole collection, and a temp working folder
public class WebServiceFixture : IDisposable
{
    public readonly string ServiceUrl;
    readonly WebApplication service;
    readonly string oldDir;
    readonly string dir;
    /// <summary>
    /// Captured when the fixture is built, before any test replaces the proxy, so that Dispose can
    /// restore it.
    /// </summary>
    readonly IWebProxy oldProxy = HttpClient.DefaultProxy;

    public WebServiceFixture()
    {
        // The working folder is switched to a fresh temporary one, so files the game writes, such
        // as the global highscore file, land there.
        oldDir = Directory.GetCurrentDirectory();
        dir = Path.Combine(Path.GetTempPath(), "ws-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Directory.SetCurrentDirectory(dir);

        // Port 0 lets the OS pick a free port; the real address is then read from Urls.
        service = GameService.Program.Create(0);
        service.StartAsync().GetAwaiter().GetResult();
        ServiceUrl = service.Urls.First();
    }

    /// <summary>
    /// The working folder is put back before the temporary folder is deleted, since that folder is
    /// still current until then.
    /// </summary>
    public void Dispose()
    {
        HttpClient.DefaultProxy = oldProxy;
        service.StopAsync().GetAwaiter().GetResult();
        Directory.SetCurrentDirectory(oldDir);
        Directory.Delete(dir, true);
    }
}

[Collection("WebService")]
public class WebServiceTests
{
    /// <summary>
    /// xUnit builds a new instance for each test. Each test therefore starts with the proxy
    /// pointing at the fixture's service, even after ServiceDown or the custom server has changed
    /// it, and with WS_TOKEN_ERROR cleared so the assertions see only this test's value. The
    /// SoapPackage object is created only if one is not already present.
    /// </summary>
    public WebServiceTests(WebServiceFixture fixture)
    {
        HttpClient.DefaultProxy = new WebProxy(fixture.ServiceUrl);
        AppConfig.platformInfo = new PlatformWindows();
        AppConfig.WS_TOKEN_ERROR = false;
        if (GameObject.Find("SoapPackage") == null)
        {
            new GameObject("SoapPackage").AddComponent<SoapObject>();
        }
    }

    // a loopback port nothing listens on
    static void ServiceDown()
    {
        // Binding to port 0 and stopping at once yields a loopback port that was free and now has
        // no listener, so requests through the proxy fail to connect.
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + port);
    }

    [Fact]
    public void SynchWhenNotUnlockedSetsTokenError()
    {
        Assert.Equal(LanguageJALTANIX.HS_SYNCH_NOT_UNLOCKED, new WebService().callServiceHS());
        Assert.True(AppConfig.WS_TOKEN_ERROR);
        // No global highscore file may be written when the service refuses.
        Assert.False(File.Exists(AppConfig.globalHSFilePath));
    }

    [Fact]
    public void MedalsWhenNotUnlocked()
    {
        Assert.Equal(LanguageJALTANIX.HS_SYNCH_NOT_UNLOCKED2, new WebService().callServiceMedals());
        Assert.True(AppConfig.WS_TOKEN_ERROR);
    }

    [Fact]
    public void TokenServiceDown()
    {
        ServiceDown();
        // -2 is returned when the service cannot be reached.
        Assert.Equal(-2, new WebService().callServiceToken("ABCD-1234"));
    }

    [Fact]
    public void CoinsServiceDown()
    {
        ServiceDown();
        Assert.Equal(-2, new WebService().callServiceGetCoins());
    }

    [Fact]
    public void MedalsServiceDown()
    {
        ServiceDown();
        // Unlike the coin and token calls, medals report an unreachable service as the string
        // "ERROR".
        Assert.Equal("ERROR", new WebService().callServiceMedals());
    }

    // Highscore's SYNCHRONIZE catches this and shows the web-service error
    [Fact]
    public void SynchServiceDownThrows()
    {
        ServiceDown();
        // This call lets the failure escape instead of returning a code.
        Assert.ThrowsAny<Exception>(() => new WebService().callServiceHS());
    }

    [Fact]
    public async Task MalformedTokenReplyAndGlobalListWithoutReturn()
    {
        // A second server answers every POST to /soap with the same envelope. It holds a token
        // response whose return is not a valid reply, and a global highscore response with no
        // return element.
        WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.UseKestrel(o => o.Listen(IPAddress.Loopback, 0));
        WebApplication other = builder.Build();
        other.MapPost("/soap", () => Results.Text(
            "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
            "<ns2:unlockGameByTokenResponse xmlns:ns2=\"http://service.game-studio.example/\">" +
            "<return>NOT A REPLY</return></ns2:unlockGameByTokenResponse>" +
            "<ns2:getGlobalHighscoreResponse xmlns:ns2=\"http://service.game-studio.example/\"/></soap:Body></soap:Envelope>", "text/xml"));
        await other.StartAsync();
        try
        {
            HttpClient.DefaultProxy = new WebProxy(other.Urls.First());
            // A token reply that cannot be read gives the same -2 as an unreachable service.
            Assert.Equal(-2, new WebService().callServiceToken("ABCD-1234"));

            // no return entry: an error, and the global list kept
            File.WriteAllText(AppConfig.globalHSFilePath, "kept");
            Assert.Equal(LanguageJALTANIX.HS_SYNCH_FILE_ERROR, new WebService().callServiceHS());
            Assert.Equal("kept", File.ReadAllText(AppConfig.globalHSFilePath));
        }
        finally
        {
            // The proxy still points at this server after it stops; the constructor resets it for
            // the next test.
            File.Delete(AppConfig.globalHSFilePath);
            await other.StopAsync();
        }
    }
}
