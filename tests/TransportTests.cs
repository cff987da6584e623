using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using RALVAVEL;
using Xunit;

/// <summary>
/// The driver's other transports against the module stand-in (stubs/usbmodule, state folder from
/// GTT_MODULE): EmuRALVAVEL through its emulator library (libRALVAVELEmulator.so), i2cGTT through
/// the I2C bridge stand-in (stubs/i2cbridge) on a pseudo-terminal.
/// </summary>
[Collection("usbmodule")]
public class TransportTests
{
    static string RepoDir
    {
        get { return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(TransportTests).Assembly.Location), "../../../..")); }
    }

    static void AssertModuleVersion(Driver device)
    {
        Task<Driver.ModuleGroup.GetModuleVersionReturn> version = Task.Run(() => device.Module.GetModuleVersion());
        Assert.True(version.Wait(5000));
        Assert.Equal(1, version.Result.Major);
        Assert.Equal(0, version.Result.Minor);
    }

    [Fact]
    public void ModuleVersionThroughTheEmulatorLibrary()
    {
        UsbModule.Connect("gtt");
        // EmuRALVAVEL records what it sends to C:\sdcard\last.bin; with MONO_IOMAP=all that is
        // C:/sdcard/last.bin below the current directory.
        string cwd = Environment.CurrentDirectory;
        string dir = Path.Combine(Path.GetTempPath(), "gttemu-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "C:", "sdcard"));
        Environment.CurrentDirectory = dir;
        try
        {
            EmuRALVAVEL emu = new EmuRALVAVEL();
            Form window = (Form)typeof(EmuRALVAVEL).GetField("Form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(emu);
            try
            {
                AssertModuleVersion(emu);
            }
            finally
            {
                // Close waits until the emulator's window is closed, as its user would close it.
                for (int i = 0; i < 50 && !(window.Visible && window.IsHandleCreated); i++) Thread.Sleep(100);
                window.Invoke((MethodInvoker)window.Close);
                Assert.True(Task.Run(() => emu.Dispose()).Wait(5000));
            }
            // EmuRALVAVEL keeps the file open without sharing, so only its size is read here.
            Assert.Equal(2, new FileInfo(Path.Combine(dir, "C:", "sdcard", "last.bin")).Length);
        }
        finally
        {
            Environment.CurrentDirectory = cwd;
        }
    }

    [Fact]
    public void ModuleVersionThroughTheI2CBridge()
    {
        UsbModule.Connect("gtt");
        // I2CInterface.Disconnect closes only ports that SerialPort.GetPortNames lists (/dev/ttyUSB*);
        // Mono opens the bridge's pseudo-terminal only with stubs/ptyioctl preloaded (build.sh does it).
        string port = "/dev/ttyUSB-gtt-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        // Before the bridge is there, the port is missing, and the driver says so.
        Assert.ThrowsAny<IOException>(() => new i2cGTT(port, 0x28));
        ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(RepoDir, "stubs/i2cbridge/bin/i2cbridge"), port);
        psi.UseShellExecute = false;
        psi.RedirectStandardOutput = true;
        Process bridge = Process.Start(psi);
        try
        {
            Assert.True(Task.Run(() => bridge.StandardOutput.ReadLine()).Wait(5000));
            i2cGTT device = new i2cGTT(port, 0x28);
            try
            {
                AssertModuleVersion(device);
            }
            finally
            {
                // The bridge says nothing while the module has nothing to send; Dispose still returns.
                Assert.True(Task.Run(() => device.Dispose()).Wait(5000));
            }
            // With nothing to send the module stays silent; a read gives up and returns zero.
            I2CInterface i2c = new I2CInterface(0x28, port, 19200);
            i2c.Connect();
            try
            {
                Task<byte> silent = Task.Run(() => i2c.ReadByte());
                Assert.True(silent.Wait(5000));
                Assert.Equal(0, silent.Result);
            }
            finally
            {
                i2c.Disconnect();
            }
        }
        finally
        {
            bridge.Kill();
            File.Delete(port);
        }
    }
}
