using System;
using System.IO;
using Xunit;

namespace IxlaVan
{
    public class AppTests
    {
        [Fact]
        public void LogLandsInLogFile()
        {
            String message = "log test " + Guid.NewGuid();
            AppUtilities.log.Info(message);
            Assert.Contains(message, File.ReadAllText("IxlaVan.log"));
        }
    }
}
