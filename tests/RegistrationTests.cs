using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace WindowsApplication1.Tests
{
    // Starts the built program as the README does (Mono, MONO_IOMAP=all, XDG_CONFIG_HOME at a folder
    // of the test's own, under the test command's Xvfb display) and reads what it leaves there.
    public class RegistrationTests : IDisposable
    {
        private static readonly string Exe = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory,
            "../../../../src/bin/Debug/net48/WindowsApplication1.exe"));

        private const string Skeleton = "<?xml version=\"1.0\" encoding=\"Windows-1252\"?>\n\n"
            + "<SimBase.Document Type=\"Launch\" version=\"1,0\">\n   <Descr>Launch</Descr>\n"
            + "   <Filename>dll.xml</Filename>\n   <Disabled>False</Disabled>\n"
            + "   <Launch.ManualLoad>False</Launch.ManualLoad>\n";

        private readonly string appData = Directory.CreateTempSubdirectory().FullName;

        public void Dispose()
        {
            Directory.Delete(appData, true);
        }

        private const string End = "\n</SimBase.Document>\n";

        private static string Entry(string name)
        {
            return "\n   <Launch.Addon>\n      <Name>" + name + "</Name>\n      <Disabled>False</Disabled>\n"
                + "      <Path>.\\" + name + ".dll</Path>\n   </Launch.Addon>\n";
        }

        private string Folder(string folder)
        {
            return Directory.CreateDirectory(Path.Combine(appData, folder)).FullName;
        }

        private void Run(string sim, string addon)
        {
            var start = new ProcessStartInfo("mono") { UseShellExecute = false };
            start.ArgumentList.Add(Exe);
            start.ArgumentList.Add(sim);
            start.ArgumentList.Add(addon);
            start.Environment["MONO_IOMAP"] = "all";
            start.Environment["XDG_CONFIG_HOME"] = appData;
            using (var program = Process.Start(start))
            {
                bool ended = program.WaitForExit(60000);
                if (!ended)
                    program.Kill(true);
                Assert.True(ended, "the program did not end by itself");
                Assert.Equal(0, program.ExitCode);
            }
        }

        [Fact]
        public void MakesANewDllXmlHoldingTheAddon()
        {
            string fsx = Folder("Microsoft/FSX");
            Run("FSX", "AlphaAddon");
            string xml = File.ReadAllText(Path.Combine(fsx, "dll.xml"));
            Assert.Equal(Skeleton + "\n" + Entry("AlphaAddon") + End, xml);
        }

        [Fact]
        public void AddsTheAddonBeforeTheEndAndKeepsThePreviousFileAsBackup()
        {
            string fsx = Folder("Microsoft/FSX");
            string previous = Skeleton + Entry("CaféAddon") + End;
            File.WriteAllText(Path.Combine(fsx, "dll.xml"), previous, Encoding.Latin1);
            File.WriteAllText(Path.Combine(fsx, "dll.xml.bak"), "older backup");
            Run("FSX", "BetaAddon");
            Assert.Equal(previous, File.ReadAllText(Path.Combine(fsx, "dll.xml.bak"), Encoding.Latin1));
            Assert.Equal(Skeleton + Entry("CaféAddon") + "\n" + Entry("BetaAddon") + End, File.ReadAllText(Path.Combine(fsx, "dll.xml"), Encoding.Latin1));
        }

        [Fact]
        public void LeavesTheFileAsItWasWhenTheAddonIsAlreadyNamed()
        {
            string fsx = Folder("Microsoft/FSX");
            string previous = Skeleton + Entry("AlphaAddon") + End;
            File.WriteAllText(Path.Combine(fsx, "dll.xml"), previous);
            Run("FSX", "AlphaAddon");
            Assert.Equal(previous, File.ReadAllText(Path.Combine(fsx, "dll.xml")));
            Assert.False(File.Exists(Path.Combine(fsx, "dll.xml.bak")));
        }

        [Fact]
        public void EndsAndWritesNothingWhenTheSimulatorFolderIsMissing()
        {
            Run("FSX", "AlphaAddon");
            Assert.Empty(Directory.GetFileSystemEntries(appData));
        }

        [Theory]
        [InlineData("FSX", "Microsoft/FSX")]
        [InlineData("STEAM", "Microsoft/FSX-SE")]
        [InlineData("P3D", "Lockheed Martin/Prepar3D")]
        public void EachSimulatorNameWritesIntoItsOwnFolderOnly(string sim, string own)
        {
            string[] folders = { "Microsoft/FSX", "Microsoft/FSX-SE", "Lockheed Martin/Prepar3D" };
            foreach (string folder in folders)
                Folder(folder);
            Run(sim, "AlphaAddon");
            foreach (string folder in folders)
                Assert.Equal(folder == own, File.Exists(Path.Combine(appData, folder, "dll.xml")));
        }
    }
}
