using System;
using System.Collections.Generic;
using System.IO;
using RALVAVEL;
using Xunit;

/// <summary>
/// The module stand-in (stubs/usbmodule) is found through the state folder named by GTT_MODULE;
/// every test points it at a fresh folder, or at a missing one for "no module".
/// </summary>
static class UsbModule
{
    public static string Connect(string mode)
    {
        string dir = Path.Combine(Path.GetTempPath(), "gttmodule-" + Guid.NewGuid().ToString("N"));
        if (mode != null)
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "mode"), mode);
        }
        Environment.SetEnvironmentVariable("GTT_MODULE", dir);
        return dir;
    }

    public static string Mode(string dir)
    {
        return File.ReadAllText(Path.Combine(dir, "mode")).Trim();
    }
}

[Collection("usbmodule")]
public class UsbTests
{
    [Fact]
    public void ModuleQueryRoundTripsOverUsbPipes()
    {
        UsbModule.Connect("gtt");
        List<byte> sent = new List<byte>();
        using (UsbGTT device = UsbGTT.GetDevice(0, true))
        {
            device.OnOutgoingData += b => sent.Add(b);
            Assert.Equal("GTT module stand-in", device.Module.GetModuleString());
        }
        Assert.Equal(new byte[] { 0xfe, 0x38 }, sent);
    }

    [Fact]
    public void GetDeviceFailsWithoutModule()
    {
        UsbModule.Connect(null);
        Assert.False(DeviceHelper.IsGTTPresent());
        Assert.Throws<Exception>(() => UsbGTT.GetDevice(0, true));
    }
}
