/*
 * Loads Modules.xml from the test assembly's folder through GTTModuleParser and checks three
 * things: inherited commands parse their parameters, ReturnProtocolParser turns raw reply bytes
 * into named and decoded DocTable lines, and an unknown parameter type makes GetModules throw. The
 * first two tests depend on the Modules.xml found beside the test assembly.
 */
using System;
using System.IO;
using System.Linq;
using RALVAVEL.ModuleCommands;
using Xunit;

public class ModuleCommandsTests
{
    static string OutputDir
    {
        // Both tests that read Modules.xml look it up in this folder, the folder of the assembly
        // holding GTTModuleParser.
        get { return Path.GetDirectoryName(typeof(GTTModuleParser).Assembly.Location); }
    }

    [Fact]
    public void ShippedModulesXmlGivesInheritedCommandsThatParse()
    {
        ModuleList list = GTTModuleParser.GetModules(Path.Combine(OutputDir, "Modules.xml"));

        // The hidden base module is removed once the visible one has inherited its commands.
        ModuleDefinition md = Assert.Single(list);
        Assert.Equal("Legacy", md.Inherits);
        ModuleCommand wait = md.Commands.Single(c => c.Name == "Wait");
        Assert.Equal(@"Module\Wait", wait.DisplayName);
        Assert.True(wait.Configurable);
        Assert.Equal(new byte[] { 0xFE, 0x02 }, wait.Parameters[0].Parse(wait.Parameters[0].Value));
        Assert.Equal(CommandParameterType.U16, wait.Parameters[1].CommandType);
        // U16 values are written big-endian: 1000 is 0x03E8, so the bytes are 0x03 then 0xE8.
        Assert.Equal(new byte[] { 0x03, 0xE8 }, wait.Parameters[1].Parse("1000"));
        Assert.False(md.Commands.Single(c => c.Name == "ClearAllBuffers").Configurable);
        // Return entries are replies, not values the user sets.
        Assert.False(md.Commands.Single(c => c.Name == "GetCursor").Configurable);
    }

    [Fact]
    public void DebugMonitorDecodesRepliesWithShippedModulesXml()
    {
        string dir = Environment.CurrentDirectory;
        RenmeNo.ReturnProtocolParser parser;
        try
        {
            // The parser is built with the output folder as current directory, so files it opens
            // by relative path resolve there. The finally restores the old directory so other
            // tests see it unchanged.
            Environment.CurrentDirectory = OutputDir;
            parser = new RenmeNo.ReturnProtocolParser();
        }
        finally
        {
            Environment.CurrentDirectory = dir;
        }
        var docs = new System.Collections.Generic.List<RALVAVEL.DocTable>();
        parser.OnIncomingData += p => docs.Add(p.Docs);

        // GetCursor reply (X=-2, Y=300), a gtt25 GTT25BaseObject_GetPropertyU8 reply (id 1 5, status 0, value 42), then GetModuleString's.
        parser.Parse(0xFC, 0x7A, 0x00, 0x04, 0xFF, 0xFE, 0x01, 0x2C);
        parser.Parse(0xFC, 0xFA, 0x00, 0x04, 0x01, 0x05, 0x00, 0x2A);
        parser.Parse(0xFC, 0x38, 0x00, 0x03, 0x47, 0x54, 0x00);

        // Each reply is 0xFC, a reply byte, a two-byte big-endian length and that many payload
        // bytes. For the cursor, X's 0xFF 0xFE reads as signed -2 and Y's 0x01 0x2C as 300.
        Assert.Equal(new[] { "X=-2", "Y=300" }, docs[0].Select(l => l.Name + "=" + l.DecodedValue));
        // The two id bytes 0x01 0x05 combine big-endian into 1*256+5 = 261.
        Assert.Equal(new[] { "Gtt25CommandID=261", "Gtt25CommandStatus=0", "Value=42" }, docs[1].Select(l => l.Name + "=" + l.DecodedValue));
        Assert.Equal(new[] { "ModuleString=GT" }, docs[2].Select(l => l.Name + "=" + l.DecodedValue));
    }

    [Fact]
    public void UnknownParameterTypeIsRejected()
    {
        string fn = Path.GetTempFileName();
        try
        {
            File.WriteAllText(fn, "<Modules xmlns=\"http://garlevio.com/ModuleDef\"><Module ID=\"A\" Description=\"A\" Visible=\"yes\"><Commands>" +
                "<Command Name=\"X\" Group=\"G\" DocSmall=\"X\"><Parameter Name=\"P\" Type=\"U12\"/></Command></Commands></Module></Modules>");
            Assert.Throws<ArgumentException>(() => GTTModuleParser.GetModules(fn));
        }
        finally
        {
            File.Delete(fn);
        }
    }
}
