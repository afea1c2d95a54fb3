using System.IO;
using Example;
using Xunit;

namespace Tests
{
    public class BootTests
    {
        [Fact]
        public void ExampleBootsTheHostAndRunsTheStart()
        {
            StringWriter output = new StringWriter();
            new HostActions(output).Boot();
            Assert.Contains("booted:", output.ToString());
        }
    }
}
