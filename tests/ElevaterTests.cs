using System.Reflection;
using Xunit;

public class ElevaterTests
{
    [Fact]
    public void MainReturnsOffWindows() {
        var main = Assembly.Load("RaceHubElevater").GetType("RaceHubElevater")!.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)!;
        main.Invoke(null, new object[] { new string[0] });
    }
}
