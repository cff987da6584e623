/*
 * Runs GTTSwitcherCLI's Main and Form1's private handlers through reflection against the module
 * folder that UsbModule.Connect sets up. The tests check console output, button states and the
 * mode file the handlers write. RunCli, Call and Control reach members that are not public, so
 * renaming them in the CLI or the form breaks these tests at run time rather than at compile time.
 * The shared xUnit collection runs these tests one at a time with the other tests that point
 * GTT_MODULE elsewhere.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GTTSwitcher;
using Xunit;

/// <summary>
/// Runs GTTSwitcherCLI's commands and GTTSwitcher's form handlers against the module stand-in.
/// </summary>
[Collection("usbmodule")]
public class SwitcherTests
{
    static string RunCli(params string[] args)
    {
        MethodInfo main = Assembly.Load("GTTSwitcherCLI").GetType("GTTSwitcherCLI.Program")
            .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        TextWriter old = Console.Out;
        StringWriter output = new StringWriter();
        // Console output is redirected so the CLI's text can be returned. The finally restores the
        // old writer even if Main throws, which reaches the test wrapped in a
        // TargetInvocationException.
        Console.SetOut(output);
        try
        {
            main.Invoke(null, new object[] { args });
        }
        finally
        {
            Console.SetOut(old);
        }
        return output.ToString();
    }

    static void Call(Form1 form, string handler)
    {
        // The handlers take (sender, EventArgs), and the sender passed is null.
        typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
    }

    static T Control<T>(Form1 form, string name)
    {
        return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void CliScanMassScanGtt()
    {
        UsbModule.Connect("gtt");
        Assert.Contains("Device mode : GTT", RunCli("scan"));
        RunCli("mass");
        string scan = RunCli("scan");
        Assert.Contains("Device mode : Mass storage", scan);
        // In mass storage mode the scan also reports the drive, G:\ here.
        Assert.Contains("G:\\", scan);
        RunCli("gtt");
        Assert.Contains("Device mode : GTT", RunCli("scan"));
    }

    [Fact]
    public void CliScanWithoutModuleDetectsNone()
    {
        UsbModule.Connect(null);
        Assert.Contains("Device detected : No", RunCli("scan"));
    }

    [Fact]
    public void CliWithoutOrWithUnknownCommand()
    {
        Assert.Contains("Usage GTTSwitcherCLI", RunCli());
        Assert.Contains("Unknown command : foo", RunCli("foo"));
    }

    [Fact]
    public void FormSwitchesModeBothWays()
    {
        string dir = UsbModule.Connect("gtt");
        using (Form1 form = new Form1())
        {
            // The timer tick reads the module mode and enables the button for the other mode.
            Call(form, "timer1_Tick");
            Assert.True(Control<Button>(form, "btnMassStorage").Enabled);
            Assert.False(Control<Button>(form, "btnToApp").Enabled);
            Call(form, "btnMassStorage_Click");
            Assert.Equal("mass", UsbModule.Mode(dir));

            Call(form, "timer1_Tick");
            Assert.False(Control<Button>(form, "btnMassStorage").Enabled);
            Assert.True(Control<Button>(form, "btnToApp").Enabled);
            Call(form, "btnToApp_Click");
            Assert.Equal("gtt", UsbModule.Mode(dir));
        }
    }

    [Fact]
    public void FormSetThenGetProductId()
    {
        UsbModule.Connect("mass");
        using (Form1 form = new Form1())
        {
            ComboBox displays = Control<ComboBox>(form, "Displays");
            displays.SelectedIndex = 5;
            Call(form, "DisplaySetButton_Click");
            // Resetting to 0 before Get shows that the index 5 comes back from the module, not
            // from the combo box keeping it.
            displays.SelectedIndex = 0;
            Call(form, "GetProductIDButton_Click");
            Assert.Equal(5, displays.SelectedIndex);
        }
    }

    [Fact]
    public void FormDisablesGetBelowRevision14()
    {
        string dir = UsbModule.Connect("mass");
        // A rev file below 1.4 disables only the product ID read; setting the display and
        // switching back stay enabled.
        File.WriteAllText(Path.Combine(dir, "rev"), "1.3");
        using (Form1 form = new Form1())
        {
            Call(form, "timer1_Tick");
            Assert.False(Control<Button>(form, "GetProductIDButton").Enabled);
            Assert.True(Control<Button>(form, "DisplaySetButton").Enabled);
            Assert.True(Control<Button>(form, "btnToApp").Enabled);
        }
    }
}
