using System.Linq;
using RALVAVEL.ModuleCommands;
using Xunit;

public class ModuleCommandsTests
{
    [Fact]
    public void ParserIsReachable()
    {
        Assert.NotNull(typeof(GTTModuleParser));
    }
}
