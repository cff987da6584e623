using System;
using System.IO;
using System.Linq;
using RALVAVEL.ModuleCommands;
using Xunit;

public class ModuleCommandsTests
{
    static string OutputDir
    {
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
        Assert.Equal(new byte[] { 0x03, 0xE8 }, wait.Parameters[1].Parse("1000"));
        Assert.False(md.Commands.Single(c => c.Name == "ClearAllBuffers").Configurable);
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
