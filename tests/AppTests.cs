/*
 * xUnit tests that check the assembly embeds the compiled main window and that AppUtilities.log
 * writes into IxlaVan.log in the working directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Resources;
using Xunit;

namespace IxlaVan
{
    public class AppTests
    {
        [Fact]
        public void StartupWindowIsCompiledIn()
        {
            Stream resources = typeof(AppUtilities).Assembly.GetManifestResourceStream("IxlaVan.g.resources");
            Assert.Contains("mainwindow.baml", new ResourceReader(resources).Cast<System.Collections.DictionaryEntry>().Select(entry => entry.Key));
        }

        [Fact]
        public void LogLandsInLogFile()
        {
            // A fresh Guid makes the text unique, so lines from earlier runs cannot pass the
            // check.
            String message = "log test " + Guid.NewGuid();
            AppUtilities.log.Info(message);
            Assert.Contains(message, File.ReadAllText("IxlaVan.log"));
        }
    }
}
