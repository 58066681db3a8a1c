/*
 * Runs the map tool's Save, Load, Left and Right against a real FTP server. FtpServer, a class
 * fixture created once for all tests of MapToolFtpTests, starts pyftpdlib with python3 on a free
 * loopback port, with write access and a temporary root holding SaveBlockMap3, and waits until it
 * accepts connections. Each test opens the tool through MapToolTests.Open, points m_ftpaddress at
 * the server, then uses MapToolTests.Click and Type to press buttons and set the map name. Results
 * are checked in the files on disk and in scene.Cells(); files saved by one test remain for the
 * others in this class.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

/// <summary>An FTP server on this machine (Debian's pyftpdlib) on a free port, with a temporary folder.</summary>
public sealed class FtpServer : IDisposable
{
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
    public readonly string Address;
    readonly Process server;

    public FtpServer()
    {
        Directory.CreateDirectory(Path.Combine(Folder, "SaveBlockMap3"));
        // Binding port 0 makes the system pick a free port; the listener is stopped so the server
        // can take that port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        // -i and -p give the address and port, -u and -P the login, -d the root folder and -w
        // allows uploads.
        server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
            $"-m pyftpdlib -i 127.0.0.1 -p {port} -u FTP_USER -P FTP_PASSWORD -d {Folder} -w")
        { RedirectStandardError = true, RedirectStandardOutput = true });
        // Both streams are read so their pipes cannot fill up and stall the server; the lines
        // themselves are discarded.
        server.ErrorDataReceived += (s, e) => { };
        server.BeginErrorReadLine();
        server.BeginOutputReadLine();
        // The trailing slash matters: the tool adds the file name to this address.
        Address = $"ftp://127.0.0.1:{port}/SaveBlockMap3/";
        // Up to 100 attempts 100 ms apart, about 10 seconds; the first connection that succeeds is
        // closed at once and the constructor returns.
        for (int i = 0; i < 100; i++)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port)) return;
            }
            catch (SocketException)
            {
                Thread.Sleep(100);
            }
        }
        throw new InvalidOperationException("the FTP server did not start");
    }

    public void Dispose()
    {
        // Waiting for the exit before deleting the folder, so the server no longer holds it.
        server.Kill();
        server.WaitForExit();
        Directory.Delete(Folder, true);
    }
}

/// <summary>Save, Load, Left and Right through the FTP server.</summary>
public class MapToolFtpTests : IClassFixture<FtpServer>
{
    readonly FtpServer ftp;

    public MapToolFtpTests(FtpServer ftp)
    {
        this.ftp = ftp;
    }

    MapToolScene Open()
    {
        MapToolScene scene = MapToolTests.Open();
        // Set after opening, so every load and save of this test goes to this server.
        scene.Tool.m_ftpaddress = ftp.Address;
        return scene;
    }

    [Fact]
    public void SaveThenLoadBringsBackEveryKind()
    {
        MapToolScene scene = Open();
        MapToolTests.Click("Btn_Brick0", "Brick_line1_1", "PlusNum25", "Brick_line1_1", "Btn_Brick5", "Brick_line1_2", "PlusNum1", "Brick_line1_2",
            "Btn_Brick1", "Brick_line2_1", "Btn_Brick2", "Brick_line2_2", "Btn_Brick3", "Brick_line2_3", "Btn_Brick4", "Brick_line2_4",
            "Btn_BrickHB", "Brick_line3_1", "Btn_BrickVB", "Brick_line3_2", "Btn_BrickSB", "Brick_line3_3", "Btn_BrickHVB", "Brick_line3_4",
            "Item", "Brick_line4_1", "Spread", "Brick_line4_2", "Item_H", "Brick_line4_3", "Item_V", "Brick_line4_4", "Item_HV", "Brick_line4_5",
            "Btn_Wall1_3", "Brick_line5_7");
        string[] placed = scene.Cells();
        Assert.Equal(16, placed.Length);
        // Sets the text the next text field takes: the name the map is saved under.
        MapToolTests.Type("31");
        MapToolTests.Click("BtnSave");

        // Rows end in CRLF; dropping empty entries removes the one left after the last line
        // ending, leaving one row per used grid line.
        string[] rows = File.ReadAllText(Path.Combine(ftp.Folder, "SaveBlockMap3", "31.txt")).Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(5, rows.Length);
        Assert.StartsWith("1,26,-0.521,-0.213", rows[0]);
        Assert.EndsWith(",46,138", rows[4]);

        MapToolTests.Click("BtnClear");
        Assert.Empty(scene.Cells());
        MapToolTests.Click("BtnLoad");
        // Loading the saved file must rebuild exactly the cells that were placed.
        Assert.Equal(placed, scene.Cells());

        // A comma-decimal culture writes and reads the same file.
        CultureInfo culture = CultureInfo.CurrentCulture;
        try
        {
            // German uses a comma as the decimal separator, so the file saved here must still use
            // dots, as the check below shows.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            MapToolTests.Click("BtnSave", "BtnClear", "BtnLoad");
        }
        finally
        {
            // Restored in finally, so a failing click cannot leave later tests in the German
            // culture.
            CultureInfo.CurrentCulture = culture;
        }
        Assert.StartsWith("1,26,-0.521,-0.213", File.ReadAllLines(Path.Combine(ftp.Folder, "SaveBlockMap3", "31.txt"))[0]);
        Assert.Equal(placed, scene.Cells());
    }

    [Fact]
    public void LeftAndRightLoadTheNeighbouringStagesWithinRange()
    {
        MapToolScene scene = Open();
        MapToolTests.Click("Btn_Brick0", "Brick_line1_1");
        MapToolTests.Type("41");
        MapToolTests.Click("BtnSave", "BtnClear", "Btn_Brick0", "Brick_line2_2");
        MapToolTests.Type("42");
        MapToolTests.Click("BtnSave");
        MapToolTests.Type("41");

        // From map 41, Right loads 42 and writes its name into the field.
        MapToolTests.Click("Btn_Right");
        Assert.Equal("42", UnityEngine.GUI.fieldText);
        Assert.Equal(new[] { "Brick_line2_2 SqureBlock_1 num=1" }, scene.Cells());
        MapToolTests.Click("Btn_Left");
        Assert.Equal("41", UnityEngine.GUI.fieldText);
        Assert.Equal(new[] { "Brick_line1_1 SqureBlock_1 num=1" }, scene.Cells());

        // The limits 1 and 1000 and a name that is not a number: each press leaves the field and
        // the map 41 layout as they were.
        foreach (string[] step in new[] { new[] { "1", "Btn_Left" }, new[] { "1000", "Btn_Right" }, new[] { "MapID", "Btn_Right" } })
        {
            MapToolTests.Type(step[0]);
            MapToolTests.Click(step[1]);
            Assert.Equal(step[0], UnityEngine.GUI.fieldText);
            Assert.Equal(new[] { "Brick_line1_1 SqureBlock_1 num=1" }, scene.Cells());
        }
    }

    [Fact]
    public void LoadingANameTheServerLacksLeavesTheGrid()
    {
        MapToolScene scene = Open();
        MapToolTests.Click("Btn_Brick0", "Brick_line1_1");
        MapToolTests.Type("977");
        MapToolTests.Click("BtnLoad");
        // No 977 exists on the server, so Load keeps the cell already placed.
        Assert.Equal(new[] { "Brick_line1_1 SqureBlock_1 num=1" }, scene.Cells());
    }
}
