/*
 * Form1's version check and Spotnet lookup are tested only through its controls' texts, visibility
 * and enabled state. The constructor gives each test a fresh temporary working directory, clears
 * the saved Spotnet location and points the default proxy at an unused port. A test then writes
 * data.xml, may start LauncherSite.exe and repoint the proxy, copies Spotnet.exe where the form
 * should find it, and opens forms. Dispose closes the forms, kills the server, restores the
 * directory and deletes the temporary one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using WindowsFormsApplication1.Properties;
using Xunit;

// Each test opens Form1 as Program.Main does, with the stand-ins from stubs/: the update server on a free
// local port (reached through WebRequest.DefaultWebProxy) and copies of Spotnet.exe. The tests share the
// settings and the working directory, so they stand in one class and run one after another.
public class Form1Tests : IDisposable
{
    /// <summary>
    /// The test output directory, where Spotnet.exe and LauncherSite.exe are expected beside the
    /// test assembly.
    /// </summary>
    static readonly string testMap = AppDomain.CurrentDomain.BaseDirectory;
    static readonly string spotnetExe = Path.Combine(testMap, "Spotnet.exe");
    /// <summary>
    /// The server is given this file version when it should announce exactly the version the form
    /// finds locally.
    /// </summary>
    static readonly string spotnetVersie = FileVersionInfo.GetVersionInfo(spotnetExe).FileVersion;

    /// <summary>
    /// A random name under the temp path, so each test instance works in its own empty directory.
    /// </summary>
    readonly string werkMap = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string vorigeWerkMap = Directory.GetCurrentDirectory();
    readonly List<Form> forms = new List<Form>();
    Process launcherSite;

    public Form1Tests()
    {
        Directory.CreateDirectory(werkMap);
        Directory.SetCurrentDirectory(werkMap);
        Settings.Default.spotnetLocatie = "";
        // No server listens on this port, so a form opened before StartLauncherSite cannot reach
        // any update server.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + VrijePoort());
    }

    public void Dispose()
    {
        forms.ForEach(form => form.Dispose());
        if (launcherSite != null)
            launcherSite.Kill();
        // The current directory is restored before werkMap is deleted, because it still points
        // into werkMap.
        Directory.SetCurrentDirectory(vorigeWerkMap);
        Directory.Delete(werkMap, true);
    }

    static int VrijePoort()
    {
        // Port 0 lets the system choose an unused loopback port. The listener is stopped at once,
        // so the port can be handed to the server or the proxy.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int poort = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return poort;
    }

    // The data file ends with a newline, as a saved file does.
    void SchrijfData(string spotnet, string bsl)
    {
        File.WriteAllText(Path.Combine(werkMap, "data.xml"), "<data><program><name>Spotnet</name><version>" + spotnet
            + "</version></program><program><name>BSL</name><version>" + bsl + "</version></program></data>\n");
    }

    void StartLauncherSite(string spotnet, string bsl)
    {
        SchrijfData(spotnet, bsl);
        int poort = VrijePoort();
        // The data path is quoted because the temporary path may contain spaces.
        var startInfo = new ProcessStartInfo(Path.Combine(testMap, "LauncherSite.exe"), poort + " \"" + Path.Combine(werkMap, "data.xml") + "\"");
        startInfo.UseShellExecute = false;
        startInfo.RedirectStandardOutput = true;
        launcherSite = Process.Start(startInfo);
        // The first output line is the server's listening message, which it prints after
        // listener.Start. Reading it blocks until the server can answer.
        launcherSite.StandardOutput.ReadLine();
        // The launcher's requests go through this proxy. LauncherSite matches only on the path
        // /data, so any host in the requested URL still gets the data.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + poort);
    }

    string KopieerSpotnet(string map)
    {
        Directory.CreateDirectory(map);
        string kopie = Path.Combine(map, "Spotnet.exe");
        File.Copy(spotnetExe, kopie);
        return kopie;
    }

    Form1 OpenLauncher()
    {
        var form = new Form1();
        forms.Add(form);
        form.Show();
        return form;
    }

    static Control Zoek(Form form, string naam)
    {
        // Passing true searches nested containers as well. If the name is missing, [0] throws.
        return form.Controls.Find(naam, true)[0];
    }

    [Fact]
    public void VersiecontroleToontHetScenarioVanDeServer()
    {
        Settings.Default.spotnetLocatie = KopieerSpotnet(Path.Combine(werkMap, "spotnet"));
        StartLauncherSite(spotnetVersie, "1.0");

        Form1 form = OpenLauncher();
        Assert.True(Zoek(form, "startSpotnetButton").Enabled);
        Assert.Equal("Je gebruikt de nieuwste versie van Spotnet.", Zoek(form, "spotnetLabel").Text);
        Assert.Equal("Je gebruikt de nieuwste versie van Spotnet Launcher.", Zoek(form, "BSLLabel").Text);
        Assert.False(Zoek(form, "updateSpotnetButton").Visible);
        Assert.False(Zoek(form, "updateBSLButton").Visible);

        // The server reads data.xml anew on each request, so the next form sees the new versions
        // without a restart.
        SchrijfData("9.9.9.9", "1.1");
        form = OpenLauncher();
        Assert.Equal("Er is een nieuwe versie van Spotnet beschikbaar!", Zoek(form, "spotnetLabel").Text);
        Assert.Equal("Er is een nieuwe versie van Spotnet Launcher beschikbaar!", Zoek(form, "BSLLabel").Text);
        Assert.True(Zoek(form, "updateSpotnetButton").Visible);
        Assert.True(Zoek(form, "updateBSLButton").Visible);

        // With the saved location cleared, the third form finds no Spotnet, even though the copy
        // in werkMap still exists.
        Settings.Default.spotnetLocatie = "";
        form = OpenLauncher();
        Assert.False(Zoek(form, "startSpotnetButton").Enabled);
        Assert.Equal("Spotnet kon niet op je computer gevonden worden.", Zoek(form, "spotnetLabel").Text);
        Assert.True(Zoek(form, "downloadSpotnetButton").Visible);
        Assert.True(Zoek(form, "localiseerSpotnetButton").Visible);
    }

    [Fact]
    public void VersiecontroleZonderServerOfMetLegeOfOntbrekendeVersieGeeftFoutmelding()
    {
        // This form is opened while the proxy still points at the unused port.
        Form1 onbereikbaar = OpenLauncher();

        StartLauncherSite("", "1.0");
        Form1 legeVersie = OpenLauncher();

        // With no program elements, no version can be read for either program.
        File.WriteAllText(Path.Combine(werkMap, "data.xml"), "<data />");
        Form1 zonderProgramma = OpenLauncher();

        foreach (Form1 form in new[] { onbereikbaar, legeVersie, zonderProgramma })
        {
            Assert.Equal("De nieuwste versie kon niet bepaald worden.", Zoek(form, "spotnetLabel").Text);
            Assert.Equal("De nieuwste versie kon niet bepaald worden.", Zoek(form, "BSLLabel").Text);
            Assert.True(Zoek(form, "meerInformatieSpotnetButton").Visible);
            Assert.True(Zoek(form, "meerInformatieBSLButton").Visible);
        }
    }

    [Fact]
    public void SpotnetWordtAutomatischGevondenInProgramFiles()
    {
        // The second part is rooted, so Path.Combine returns it unchanged. The copy therefore
        // lands in C:\Program Files\Spotnet\ itself, where the form must find it without a saved
        // location.
        KopieerSpotnet(Path.Combine(werkMap, "C:\\Program Files\\Spotnet\\"));
        StartLauncherSite(spotnetVersie, "1.0");

        Form1 form = OpenLauncher();
        Assert.True(Zoek(form, "startSpotnetButton").Enabled);
        Assert.Equal("Je gebruikt de nieuwste versie van Spotnet.", Zoek(form, "spotnetLabel").Text);
    }

    [Fact]
    public void StartSpotnetStartDeGevondenSpotnet()
    {
        string spotnet = KopieerSpotnet(Path.Combine(werkMap, "spotnet"));
        Settings.Default.spotnetLocatie = spotnet;

        ((Button)Zoek(OpenLauncher(), "startSpotnetButton")).PerformClick();

        string log = Path.Combine(Path.GetDirectoryName(spotnet), "Spotnet.log");
        for (int i = 0; i < 100 && !File.Exists(log); i++)
            Thread.Sleep(100);
        Assert.True(File.Exists(log));
    }
}
