using System;
using System.Collections.Generic;
using System.Linq;
using RALVAVEL;
using RALVAVEL.Script;
using Xunit;

/// <summary>
/// Feeds bytes sent to the module one by one into RALVAVEL.Script.Decompiler, as the debug
/// monitor (RenmeNo) does, and checks the decoded commands.
/// </summary>
public class DecompilerTests
{
    /// <summary>
    /// A driver that keeps what it would send; only commands that wait for no reply are used.
    /// </summary>
    class SentBytes : Driver
    {
        public List<byte> Sent = new List<byte>();
        public SentBytes() : base(false) { }
        public override void Write(params byte[] data) { Sent.AddRange(data); }
        /// <summary>
        /// No reply byte ever arrives, so any command that waited for one would get null.
        /// </summary>
        public override byte? ReadU8() { return null; }
        protected override void CloseDevice() { }
    }

    static List<DecompileResult> Decompile(IEnumerable<byte> bytes)
    {
        var results = new List<DecompileResult>();
        var decompiler = new Decompiler();
        // A command is reported as soon as its last byte is parsed, so results keeps the order in
        // which the commands were sent.
        decompiler.OnOutput += new Decompiler.OnDecompilerOutput(r => results.Add(r));
        foreach (byte b in bytes)
            decompiler.Parse(b);
        return results;
    }

    static string[] Values(DecompileResult r)
    {
        return r.Docs.Select(d => d.DecodedValue).ToArray();
    }

    [Fact]
    public void LegacyCommandsSentByTheDriverDecode()
    {
        var device = new SentBytes();
        device.Touch.SetupRegion(3, -2, 20, 64, 32, 9, 10);
        device.Text.UpdateLabelUnicode(4, "hé");
        device.Module.SetCustomerData(new byte[] { 7, 8 });
        device.Scripts.RunScript("main");

        var results = Decompile(device.Sent);

        Assert.Equal(new[] { "SetupRegion", "UpdateLabel", "SetCustomerData", "RunScript" }, results.Select(r => r.CommandName));
        // The two-byte prefix decodes as one space-separated field, then each argument is shown as
        // its signed value.
        Assert.Equal(new[] { "254 132", "3", "-2", "20", "64", "32", "9", "10" }, Values(results[0]));
        // Skip(1) drops the prefix entry, so Docs[3] checked below is Value.
        Assert.Equal(new[] { "LabelID", "Encoding", "Value" }, results[1].Docs.Skip(1).Select(d => d.Name));
        Assert.Equal("hé", results[1].Docs[3].DecodedValue);
        // The description lists a 2 ahead of the data bytes 7 and 8, matching their count.
        Assert.Equal("2,7,8", results[2].Docs[1].Description);
        Assert.Equal("main", results[3].Docs[1].DecodedValue);
    }

    [Fact]
    public void Gtt25CommandsDecodeByTheDriverDocs()
    {
        var bytes = new byte[]
        {
            0x41, // outside any command: skipped
            0xFE, 0xFA, 0x01, 0x08, 0x00, 0x0C, 0x0A, 0x08, 0xFF, 0x9C,             // SetPropertyS16(12, Slider_Value, -100)
            0xFE, 0xFA, 0x01, 0x0A, 0x00, 0x07, 0x03, 0x13, 0x00, 0x00, 0x04, 0x68, 0x00, 0x69, 0x00, // SetPropertyText(7, GTT25Gauge_LabelText, Unicode "hi")
            0xFE, 0xFA, 0x19, 0x01, 0x00, 0x05, 0x00, 0x02, (byte)ePropertyType.S16, 0xFF, 0xFE, // DataSet_SetData(5, 2, S16 -2)
        };

        var results = Decompile(bytes);

        Assert.Equal(new[] { "GTT25BaseObject_SetPropertyS16", "GTT25BaseObject_SetPropertyText", "DataSet_SetData" }, results.Select(r => r.CommandName));
        Assert.Equal(new[] { "CommandPrefix", "ObjectID", "PropertyID", "Value" }, results[0].Docs.Select(d => d.Name));
        // Fields are big-endian: 0x00,0x0C gives ObjectID 12, 0x0A,0x08 gives 2568 (10*256+8), and
        // 0xFF,0x9C gives -100 as a signed 16-bit value.
        Assert.Equal(new[] { "254 250 1 8", "12", "2568", "-100" }, Values(results[0]));
        Assert.Equal("254,250,1,8", results[0].Docs[0].Description);
        // 0x03,0x13 gives 787, and the length 4 is the byte count of "hi" in two-byte Unicode
        // (0x00,0x68,0x00,0x69).
        Assert.Equal(new[] { "254 250 1 10", "7", "787", "Unicode", "4", "hi" }, Values(results[1]));
        // 0xFF,0xFE after the S16 type byte decodes as -2.
        Assert.Equal(new[] { "S16", "-2" }, Values(results[2]).Skip(3));
    }

    [Fact]
    public void UnknownCommandIsReportedAndDecodingGoesOn()
    {
        var results = Decompile(new byte[] { 0xFE, 0x07, 0x01, 0xFE, 0xFA, 0x7F, 0x7F, 0xFE, 0x01 });

        // After the unknown 254 7 the stray 0x01 yields nothing, because decoding resumes at the
        // next 0xFE; the same 0x01 after 0xFE decodes as Reset.
        Assert.Equal(new[] { "Unknown command 254 7", "Unknown command 254 250 127 127", "Reset" }, results.Select(r => r.CommandName));
        // An unknown command carries no field docs.
        Assert.Empty(results[0].Docs);
    }
}
