/*
 * Runs the built updater as a separate mono process in a fresh folder. It checks that the updater
 * copies itself into the application data folder and that the copy then launches the configured
 * application with the arguments. The shell script from UpdaterTests records the folder it runs in
 * and each argument, so the tests read its out.txt.
 */
using System;
using System.Diagnostics;
using System.IO;
using CirclePatcherClient;
using Xunit;

namespace Tests.Patcher
{
    public class ProgramTests
    {
        /// <summary>
        /// Starts the built updater from a fresh folder, with its application data under a fresh HOME;
        /// the packet path is missing and ignored, so the copy launches app.sh without a dialog.
        /// </summary>
        private static string Start(string folder, string home, params string[] args)
        {
            // The executables are taken from the folder the test assembly was loaded from.
            string bin = Path.GetDirectoryName(new Uri(typeof(CpMain).Assembly.CodeBase).LocalPath);
            foreach (string file in new[] {"CirclePatcherClient.exe", "CirclePatcherBase.dll", "RunAsAdmin.exe"})
                File.Copy(Path.Combine(bin, file), Path.Combine(folder, file));
            File.WriteAllText(Path.Combine(folder, "CirclePatcher.cpi"), "<Settings><ApplicationKey>K</ApplicationKey>"
                + "<PacketPathFullName>/fehlt</PacketPathFullName><IgnorePacketPathErrors>true</IgnorePacketPathErrors>"
                + "<ShowOnlyIfUpdateNeeded>true</ShowOnlyIfUpdateNeeded><AutoLaunchApplication>true</AutoLaunchApplication>"
                + "<LaunchApplication>.\\app.sh</LaunchApplication></Settings>");
            UpdaterTests.Script(folder, "app.sh");

            ProcessStartInfo info = new ProcessStartInfo("mono", "CirclePatcherClient.exe " + string.Join(" ", args));
            info.WorkingDirectory = folder;
            info.UseShellExecute = false;
            // A fresh HOME and no XDG_DATA_HOME make the application data folder resolve under
            // home/.local/share, which is the path returned below.
            info.EnvironmentVariables["HOME"] = home;
            info.EnvironmentVariables.Remove("XDG_DATA_HOME");
            // MONO_IOMAP=all lets Mono map Windows-style paths such as ".\app.sh" onto Unix paths.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process.Start(info).WaitForExit();
            return Path.Combine(home, ".local", "share", "CirclePatcherClient", "App", Program.UPDATER_VERSION);
        }

        [Fact]
        public void StartRelocatesToAppDataAndTheCopyLaunchesTheApplication()
        {
            string folder = CirclePatcherBaseTests.NewFolder("cpp-"), home = CirclePatcherBaseTests.NewFolder("cph-");
            // The second argument is wrapped in quotes so that the joined command line passes "b
            // c" as a single argument.
            string copy = Start(folder, home, "a", "\"b c\"");

            // The application runs in the original folder and receives each argument intact.
            Assert.Equal(new[] {folder, "[a]", "[b c]"}, UpdaterTests.WaitForOutput(folder));
            Assert.True(File.Exists(Path.Combine(copy, "CirclePatcherClient.exe")));
            Assert.True(File.Exists(Path.Combine(copy, "CirclePatcher.cpi")));
        }

        [Fact]
        public void FirstArgumentNamingAnExeReplacesTheApplication()
        {
            string folder = CirclePatcherBaseTests.NewFolder("cpp-"), other = CirclePatcherBaseTests.NewFolder("cpo-");
            UpdaterTests.Script(other, "other.exe");
            // other.exe is really a shell script, and the remaining argument x goes to it.
            Start(folder, CirclePatcherBaseTests.NewFolder("cph-"), Path.Combine(other, "other.exe"), "x");

            // The program named as the first argument runs in its own folder, not in the updater's
            // folder.
            Assert.Equal(new[] {other, "[x]"}, UpdaterTests.WaitForOutput(other));
        }
    }
}
