/*
 * Drives the MAIN form through xUnit, with the scale's serial port read from files: each test gets
 * an empty temporary folder named in SOLROZO_PORTS, and Send appends lines of the form "<status>
 * <units> <weight>" to its COM<n> file. The control's reader thread raises events through the UI
 * thread's synchronization context, so they reach the form only while Pump runs
 * Application.DoEvents. Tests therefore pump until a field shows the expected text and only then
 * assert.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AxSolroZo_OCX;
using SolroZo_OCX;
using TeltaTra;
using Xunit;

public class FormTests
{
    // The folder of the scale's port files, new for each test.
    private readonly string ports = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own port folder; the
    /// variable is process-wide, and the control reads it at each Scale Open.
    /// </summary>
    public FormTests()
    {
        Environment.SetEnvironmentVariable("SOLROZO_PORTS", ports);
    }

    private static T Find<T>(Form form, string name) where T : Control
    {
        // Searches nested containers too; Single fails the test if the name matches no control or
        // more than one.
        return (T)form.Controls.Find(name, true).Single();
    }

    private static string Text(Form form, string name)
    {
        return Find<Control>(form, name).Text;
    }

    private void Send(int port, params string[] lines)
    {
        // Each line gets a trailing newline because the reader takes only complete lines; with no
        // lines this just creates the file or leaves it as it is.
        File.AppendAllText(Path.Combine(ports, "COM" + port), string.Concat(lines.Select(line => line + "\n")));
    }

    /// <summary>
    /// Clicks Scale Open while the scale sends the lines, as a scale that is on does.
    /// </summary>
    private void Open(MAIN form, int port, params string[] lines)
    {
        // The file must exist before the click or nothing is read, and lines already in it are
        // skipped because reading starts at its end.
        Send(port);
        // Written 300 ms later so the lines land after the click has opened the file and moved to
        // its end.
        Task scale = Task.Run(() =>
        {
            Thread.Sleep(300);
            Send(port, lines);
        });
        Find<Button>(form, "buttonScaleOpen").PerformClick();
        scale.Wait();
    }

    private static void Pump(Func<bool> until)
    {
        // At most 400 rounds of 20 ms, about eight seconds, which outlasts the three seconds of
        // silence after which the control reports a disconnect.
        for (int i = 0; i < 400 && !until(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        Assert.True(until());
    }

    /// <summary>
    /// Records the kind of each event that reaches the form, read from its sender.
    /// </summary>
    private static List<short> Events(MAIN form)
    {
        var events = new List<short>();
        // Kinds seen here are 1 weight, 2 status, 3 disconnect and 4 reconnect.
        Find<AxSolroZo>(form, "axSolroZo1").OnScaleComm += (sender, e) => events.Add(((AxSolroZo)sender).ScaleCommEvent);
        return events;
    }

    [Fact]
    public void StartShowsBothVersionsAndNotifiesEveryTime()
    {
        using (var form = new MAIN())
        {
            // Set to wtChanged first, so the last assertion shows that starting the form switches
            // notification to wtEverytime.
            Find<AxSolroZo>(form, "axSolroZo1").WtNotification = WT_NOTIFY_ENUM.wtChanged;
            form.Show();

            Assert.Matches(@"^\(\d+\.\d+\)$", Text(form, "labelTestVer"));
            Assert.Equal(typeof(SolroZoControl).Assembly.GetName().Version.ToString(2), Text(form, "labelActiveXVer"));
            Assert.Equal(WT_NOTIFY_ENUM.wtEverytime, Find<AxSolroZo>(form, "axSolroZo1").WtNotification);
        }
    }

    [Fact]
    public void StartWithoutTheUpdateFileShowsUpdateRequiredAndCloses()
    {
        string folder = Directory.GetCurrentDirectory();
        bool refused = false;
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        // The test expects the box to appear and be closed while Show is still running; timer
        // ticks also run in the box's own message loop, so the timer can close it and record that
        // it was seen.
        timer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Update Required").ToArray())
            {
                refused = true;
                box.Close();
            }
        };
        // Moves to the empty port folder and restores the previous one in finally, since the
        // current folder is shared by the whole process.
        Directory.SetCurrentDirectory(ports);
        try
        {
            var form = new MAIN();
            timer.Start();
            form.Show();

            Assert.True(refused);
            Assert.True(form.IsDisposed);
        }
        finally
        {
            timer.Dispose();
            Directory.SetCurrentDirectory(folder);
        }
    }

    [Fact]
    public void ScaleOpenUsesThePickedPortAndTellsWhenNoDataComes()
    {
        using (var form = new MAIN())
        {
            form.Show();
            Find<NumericUpDown>(form, "numericSerialPort").Value = 2;
            Open(form, 2, "0 1 1.000");
            Pump(() => Text(form, "textBoxConnection") == "ONLINE");
            // The picked port reaches the control's CommPort, and the log shows one CONNECT for
            // the first reading.
            Assert.Equal(2, Find<AxSolroZo>(form, "axSolroZo1").CommPort);
            Assert.Equal("MANUAL SCALE OPEN\r\nCONNECT\r\n", Text(form, "textBoxStatus"));

            Find<NumericUpDown>(form, "numericSerialPort").Value = 3;
            // No COM3 file exists, so no reader starts, and the test expects the no-data message
            // at once, without pumping.
            Find<Button>(form, "buttonScaleOpen").PerformClick();
            Assert.EndsWith("MANUAL SCALE OPEN\r\nNO DATA FROM SCALE. PLEASE TURN SCALE ON\r\n", Text(form, "textBoxStatus"));
        }
    }

    [Fact]
    public void EachReadingShowsWeightScaleOpUnitsAndConnectionUntilTheScaleFallsSilent()
    {
        using (var form = new MAIN())
        {
            form.Show();
            Open(form, 1, "13 1 1.250");
            Pump(() => Text(form, "textBoxRaw") == "1.250");
            Assert.Equal("1.250 kg", Text(form, "textBoxFormatted"));
            // Units 1 is kilograms: 1.250 / 0.45359237 gives about 2.75578 pounds, returned as a
            // float and shown with four decimals as 2.7558.
            Assert.Equal(string.Format("{0:0.0000}", 2.7558f), Text(form, "textBoxNet"));
            Assert.Equal("TARE ERR", Text(form, "textBoxScaleOp"));
            Assert.Equal("1: kilograms", Text(form, "textBoxRawUnits"));
            Assert.Equal("ONLINE", Text(form, "textBoxConnection"));

            Send(1, "0 3 250");
            Pump(() => Text(form, "textBoxRaw") == "250");
            Assert.Equal("250 g", Text(form, "textBoxFormatted"));
            Assert.Equal("NORMAL", Text(form, "textBoxScaleOp"));
            Assert.Equal("0: grams", Text(form, "textBoxRawUnits"));

            // With no more lines, the control reports a disconnect after three seconds, and the
            // test expects the reading fields to be replaced by dots.
            Pump(() => Text(form, "textBoxConnection") == "OFFLINE");
            Assert.EndsWith("CONNECT\r\nDISCONNECT\r\n", Text(form, "textBoxStatus"));
            foreach (string name in new[] { "textBoxRaw", "textBoxFormatted", "textBoxNet", "textBoxScaleOp" })
            {
                Assert.Equal("........", Text(form, name));
            }
        }
    }

    [Fact]
    public void NetWeightUnitsSetTheUnitThatNetShows()
    {
        using (var form = new MAIN())
        {
            form.Show();
            Find<RadioButton>(form, "radioButtonGrams").PerformClick();
            // Units 2 is pounds: 2.25 × 0.45359237 × 1000 gives about 1020.5828 grams.
            Open(form, 1, "0 2 2.25");
            Pump(() => Text(form, "textBoxRaw") == "2.25");
            Assert.Equal(string.Format("{0:0.0000}", 1020.5828f), Text(form, "textBoxNet"));

            Find<RadioButton>(form, "radioButtonOunces").PerformClick();
            // A new weight, so the reading updates: 2.5 lb × 16 is 40 ounces.
            Send(1, "0 2 2.5");
            Pump(() => Text(form, "textBoxRaw") == "2.5");
            Assert.Equal(string.Format("{0:0.0000}", 40f), Text(form, "textBoxNet"));
        }
    }

    [Fact]
    public void OnlyWhenWeightChangesTurnsARepeatedReadingIntoAStatusEvent()
    {
        using (var form = new MAIN())
        {
            form.Show();
            List<short> events = Events(form);
            Find<RadioButton>(form, "radioButtonWeightChange").PerformClick();
            // Two identical lines: the first raises reconnect (4) and weight (1), and the second
            // raises only status (2), because the reading is unchanged under wtChanged.
            Open(form, 1, "0 1 1.000", "0 1 1.000");
            Pump(() => events.Count == 3);
            Assert.Equal(new short[] { 4, 1, 2 }, events);

            Find<RadioButton>(form, "radioButtonEverytime").PerformClick();
            Assert.Equal(WT_NOTIFY_ENUM.wtEverytime, Find<AxSolroZo>(form, "axSolroZo1").WtNotification);
            // The same reading again now comes as weight (1), with no reconnect, since the
            // connection is still up.
            Send(1, "0 1 1.000");
            Pump(() => events.Count == 4);
            Assert.Equal(1, events[3]);
        }
    }

    [Fact]
    public void ScaleCloseBlanksTheFieldsAndEndsTheEvents()
    {
        using (var form = new MAIN())
        {
            form.Show();
            List<short> events = Events(form);
            Open(form, 1, "0 1 1.000");
            Pump(() => events.Count == 2);

            Find<Button>(form, "buttonScaleClosed").PerformClick();
            // A line written after closing: 300 ms covers several of the reader's 50 ms polls, and
            // DoEvents lets any pending event through, so a stray event would be counted.
            Send(1, "0 1 2.000");
            Thread.Sleep(300);
            Application.DoEvents();

            Assert.Equal(2, events.Count);
            foreach (string name in new[] { "textBoxConnection", "textBoxRaw", "textBoxFormatted", "textBoxNet", "textBoxScaleOp", "textBoxRawUnits" })
            {
                Assert.Equal("", Text(form, name));
            }
            Assert.EndsWith("MANUAL SCALE CLOSE\r\n", Text(form, "textBoxStatus"));
        }
    }

    [Fact]
    public void ClrClearsTheStatusLog()
    {
        using (var form = new MAIN())
        {
            form.Show();
            // Closing writes to the log, which gives Clear something to empty.
            Find<Button>(form, "buttonScaleClosed").PerformClick();
            Assert.NotEqual("", Text(form, "textBoxStatus"));

            Find<Button>(form, "buttonClear").PerformClick();
            Assert.Equal("", Text(form, "textBoxStatus"));
        }
    }
}
