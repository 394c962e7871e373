/*
 * Tests MyForm with xUnit by reading its private fields through reflection, clicking its buttons
 * with PerformClick and pumping messages with Application.DoEvents, so handlers run on the test
 * thread. Each test gets a newly shown form. Serial tests call OpenMount first: it starts mount.py
 * with python3 on a new port name, then selects and opens that port through the form. Receive
 * writes packets to the script's standard input. Sent reads what the form sent from the script's
 * standard output, one line per command. Dispose closes the script's input and disposes the form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelescopeinterfaceV2;
using Xunit;

public class MyFormTests : IDisposable
{
    /// <summary>
    /// This field is static and is raised with Interlocked, so no two OpenMount calls in one run
    /// share a port name; the first name ends in 91.
    /// </summary>
    static int portNumber = 90;
    readonly MyForm form = new MyForm();
    /// <summary>
    /// This stays null unless the test called OpenMount, which is why Dispose checks it.
    /// </summary>
    Process mount;

    public MyFormTests()
    {
        // Control.Visible reads false for every control of a form that is not shown, so the
        // Visible assertions need Show here.
        form.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        if (mount != null)
        {
            // Closing standard input gives the script end of input, and the wait is capped at 5000
            // ms.
            mount.StandardInput.Close();
            mount.WaitForExit(5000);
        }
        form.Close();
        form.Dispose();
    }

    T Get<T>(string name)
    {
        // A misspelled name makes GetField return null, and the call then throws. A field of
        // another type throws InvalidCastException.
        return (T)typeof(MyForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    void Click(string button)
    {
        Get<Button>(button).PerformClick();
    }

    bool Attached(string panel)
    {
        // Mode panels are checked by whether they are direct children of the form rather than by
        // Visible.
        return form.Controls.Contains(Get<Panel>(panel));
    }

    /// <summary>
    /// Tests push a box into its bound with this; for example, 30 clicks of button21 leave
    /// textBox28 at 23.
    /// </summary>
    string Step(string box, string button, int times)
    {
        for (int n = 0; n < times; n++)
        {
            Click(button);
        }
        return Get<TextBox>(box).Text;
    }

    // Shows mode's panel as the HandPad button does once the mount has sent that mode.
    void ShowMode(int mode)
    {
        // Setting btnMode by reflection reaches a mode panel without any serial port or script.
        typeof(MyForm).GetField("btnMode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, mode);
        Click("button5");
    }

    // Starts mount.py on a new port name, lists it with Refresh, chooses it and opens it with Init.
    void OpenMount()
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        // This loop has no other exit, so stubs/mount.py must exist in the base folder or one of
        // its ancestors.
        while (!File.Exists(Path.Combine(root, "stubs", "mount.py")))
        {
            // BaseDirectory ends with a separator, and without TrimEnd, GetDirectoryName would
            // return the same folder, so the loop would not climb.
            root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
        }
        string port = "/dev/ttyUSB" + Interlocked.Increment(ref portNumber);
        mount = Process.Start(new ProcessStartInfo("python3", Path.Combine(root, "stubs", "mount.py") + " " + port)
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        });
        // ReadLine blocks until the script prints its port name, so Refresh runs only after that.
        Assert.Equal(port, mount.StandardOutput.ReadLine());
        // button4 opens the Serial Port Setup page, where portBox, btnRefresh and btnInit are
        // shown.
        Click("button4");
        Click("btnRefresh");
        ComboBox portBox = Get<ComboBox>("portBox");
        // The port did not exist at startup, so finding it shows that Refresh reads the port list
        // again.
        Assert.Contains(port, portBox.Items.Cast<object>());
        portBox.SelectedItem = port;
        Click("btnInit");
        Assert.True(Get<SerialPort>("serialPort1").IsOpen);
        // This returns to the HandPad Screen, so later packets can attach their mode panels.
        Click("button5");
    }

    // Sends one packet and lets timer1 tick until richTxtRx shows its text.
    void Receive(string line, string text)
    {
        mount.StandardInput.WriteLine(line);
        // Without Flush the line could stay in the process's buffer and never reach the script.
        mount.StandardInput.Flush();
        RichTextBox richTxtRx = Get<RichTextBox>("richTxtRx");
        // The loop polls at most 500 times with 10 ms sleeps, about five seconds. DoEvents lets
        // timer1 tick on this thread, and the loop stops as soon as the text matches.
        for (int n = 0; n < 500 && richTxtRx.Text != text; n++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.Equal(text, richTxtRx.Text);
    }

    string Sent()
    {
        var line = mount.StandardOutput.ReadLineAsync();
        // The 5000 ms wait keeps a click that sends nothing from blocking the test; null then
        // fails the comparison.
        return line.Wait(5000) ? line.Result : null;
    }

    [Fact]
    public void StartOpensOnTheHandPadScreenWithThePortsListed()
    {
        Assert.Equal("HandPad Screen", Get<Label>("label1").Text);
        Assert.True(Attached("pnlTxtBox"));
        Assert.False(Attached("pnlR3") || Attached("panel23") || Attached("panel24") || Attached("panel44") || Attached("panel45"));
        // The list must equal the startup port names in the same order.
        Assert.Equal(SerialPort.GetPortNames(), Get<ComboBox>("portBox").Items.Cast<string>());
        Assert.False(Get<ComboBox>("portBox").Visible);
        Assert.True(Get<Button>("btnUp").Visible);
    }

    [Fact]
    public void PagesShowTheirOwnControls()
    {
        // Mode 3 is set first, so that returning to HandPad has pnlR3 to attach.
        ShowMode(3);
        Click("button4");
        Assert.Equal("Serial Port Setup", Get<Label>("label1").Text);
        Assert.True(Get<ComboBox>("portBox").Visible && Get<Button>("btnRefresh").Visible && Get<Button>("btnInit").Visible);
        Assert.False(Attached("pnlTxtBox") || Attached("pnlR3") || Get<Button>("btnUp").Visible);

        Click("button3");
        Assert.True(Get<Label>("lblAbout1").Visible && Get<LinkLabel>("linkLabel1").Visible && Get<Label>("lblAbout2").Visible);
        Assert.False(Get<ComboBox>("portBox").Visible);

        Click("button5");
        Assert.Equal("HandPad Screen", Get<Label>("label1").Text);
        Assert.True(Attached("pnlTxtBox") && Attached("pnlR3") && Get<Button>("btnUp").Visible);
        Assert.False(Get<Label>("lblAbout1").Visible || Get<Button>("btnInit").Visible);
    }

    [Fact]
    public void RefreshListsAPortMadeAfterTheStartAndInitOpensIt()
    {
        OpenMount();
    }

    [Fact]
    public void PacketsShowTheirTextAndSwapTheModePanel()
    {
        OpenMount();
        // A packet is a mode number, a space and text. In the shown text "|" becomes a newline.
        // Modes 8 and 7 attach panel23 and panel24, and mode 1 attaches neither.
        Receive("8 GOTO|RA Dec", "GOTO\nRA Dec");
        Assert.True(Attached("panel23"));
        Receive("7 SITE", "SITE");
        Assert.True(Attached("panel24"));
        Assert.False(Attached("panel23"));
        Receive("1 SLEW", "SLEW");
        Assert.False(Attached("panel24"));

        // Off the HandPad Screen the text still arrives, and HandPad brings the new mode's panel.
        Click("button3");
        Receive("9 RESET", "RESET");
        Assert.False(Attached("panel44"));
        Click("button5");
        Assert.True(Attached("panel44"));

        // Bytes past the 200 of Rxarray are dropped: the mode byte and 199 characters stay.
        Receive("1 " + new string('x', 250), new string('x', 199));
    }

    [Fact]
    public void ArrowsSendTheirCommandsOnlyInModes1And2And10()
    {
        OpenMount();
        Receive("1 SLEW", "SLEW");
        Click("btnLeft");
        // Each arrow sends four bytes framed by fa 41 … fb: left 31, right 33, up 71, down 7a.
        Assert.Equal("fa 41 31 fb", Sent());
        Click("btnRight");
        Assert.Equal("fa 41 33 fb", Sent());
        Receive("2 SLEW 2", "SLEW 2");
        Click("btnUp");
        Assert.Equal("fa 41 71 fb", Sent());
        Receive("10 PRECESS", "PRECESS");
        Click("btnDown");
        Assert.Equal("fa 41 7a fb", Sent());

        // In mode 8 the Left and Up clicks must send nothing. Otherwise the next Sent would return
        // their bytes instead of the Right command.
        Receive("8 GOTO", "GOTO");
        Click("btnLeft");
        Click("btnUp");
        Receive("1 SLEW", "SLEW");
        Click("btnRight");
        Assert.Equal("fa 41 33 fb", Sent());
    }

    [Fact]
    public void EntryBoxesStepWithinTheirBoundsAndKeepTypedNumbers()
    {
        ShowMode(8);
        Assert.Equal("23", Step("textBox28", "button21", 30));
        Assert.Equal("0", Step("textBox28", "button20", 30));
        // Typing 12 and then stepping gives 13, so the button works from the box's current text.
        Get<TextBox>("textBox28").Text = "12";
        Assert.Equal("13", Step("textBox28", "button21", 1));
        Assert.Equal("S", Step("textBox3", "button27", 1));
        Assert.Equal("N", Step("textBox3", "button26", 1));

        Get<TextBox>("textBox4").Focus();
        Application.DoEvents();
        Assert.Equal("", Get<TextBox>("textBox4").Text);

        var key = new KeyPressEventArgs('q');
        // OnKeyPress is invoked by reflection because no real key is pressed; Handled true means
        // the letter is refused.
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<TextBox>("textBox28"), new object[] { key });
        Assert.True(key.Handled);

        ShowMode(9);
        Assert.Equal("2020", Step("textBox9", "button35", 1));
        Assert.Equal("2020", Step("textBox9", "button34", 1));
        Assert.Equal("1", Step("textBox10", "button36", 1));

        ShowMode(7);
        Assert.Equal("30", Step("textBox17", "button51", 1));
        Assert.Equal("0", Step("textBox17", "button50", 1));
        Assert.Equal("W", Step("textBox15", "button46", 1));
        Get<TextBox>("textBox15").Text = "";
        // An emptied longitude box still steps to W.
        Assert.Equal("W", Step("textBox15", "button46", 1));
        Assert.Equal("1", Step("textBox16", "button48", 1));
        Assert.Equal("180", Step("textBox19", "button55", 200));
    }

    [Fact]
    public void SiteAndMode4BoxesStepWithinTheirBoundsAndLatitudeFlips()
    {
        ShowMode(7);
        Assert.Equal("59", Step("textBox21", "button59", 70));
        Assert.Equal("0", Step("textBox21", "button58", 70));
        Assert.Equal("89", Step("textBox23", "button63", 100));
        Assert.Equal("0", Step("textBox23", "button62", 100));
        Assert.Equal("59", Step("textBox24", "button65", 70));
        Assert.Equal("59", Step("textBox25", "button67", 70));
        // textBox26 runs from 0 to 100. From 100, 101 down-clicks end at 0.
        Assert.Equal("100", Step("textBox26", "button69", 100));
        Assert.Equal("0", Step("textBox26", "button68", 101));
        Assert.Equal("S", Step("textBox22", "button61", 1));
        Assert.Equal("N", Step("textBox22", "button60", 1));
        Get<TextBox>("textBox22").Text = "";
        // With S shown, button60 gave N, and an empty box gives S.
        Assert.Equal("S", Step("textBox22", "button60", 1));

        ShowMode(4);
        Get<TextBox>("textBox29").Text = "7";
        Assert.Equal("8", Step("textBox29", "button71", 1));
        // From 8, nine down-clicks end at 0, so the box stops at 0.
        Assert.Equal("0", Step("textBox29", "button70", 9));
        Assert.Equal("2", Step("textBox27", "button73", 2));
        Assert.Equal("0", Step("textBox27", "button72", 3));
    }

    [Fact]
    public void ExitClosesTheWindow()
    {
        // lblExitApp is a Label, which has no PerformClick, so its OnClick is invoked by
        // reflection.
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Label>("lblExitApp"), new object[] { EventArgs.Empty });
        Assert.True(form.IsDisposed);
    }
}
