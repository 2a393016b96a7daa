using System.IO;
using Xunit;

namespace ADOplus.Tests
{
    public class SessionTests
    {
        [Fact]
        public void LoginOpensTheMainWindowWithTheDomainTree()
        {
            string shown = Relayed.Run(Relayed.Login + "forms\n");
            Assert.Contains("Nutzerverwaltung", shown);
            Assert.Contains("Domain Controllers", shown);
        }
    }
}
