/*
 * Calls the elevation launcher's Main by reflection. It checks that Main starts a program in that
 * program's own folder with its arguments, fails with a fixed message for a missing file, and
 * builds a command line from an argument list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Tests.RunAsAdmin
{
    public class ProgramTests
    {
        private static void RunMain(params string[] args)
        {
            // Main is not public, so it is looked up with the NonPublic and Static binding flags.
            var main = typeof(Bodi.RunAsAdmin.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                main.Invoke(null, new object[] {args});
            }
            catch (TargetInvocationException e)
            {
                // The inner exception is rethrown so that Assert.Throws sees the exception Main
                // itself raised rather than the reflection wrapper.
                throw e.InnerException;
            }
        }

        [Fact]
        public void StartsProgramInItsFolderWithItsArguments()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "raa-" + Guid.NewGuid().ToString("N")));
            var output = Path.Combine(folder.FullName, "out.txt");
            var script = Path.Combine(folder.FullName, "show.sh");
            File.WriteAllText(script, "#!/bin/sh\n{ pwd; for a in \"$@\"; do echo \"[$a]\"; done; } > out.tmp && mv out.tmp out.txt\n");
            Process.Start("chmod", "+x " + script).WaitForExit();

            RunMain(script, "eins", "zwei drei");

            // Polls for up to 10 seconds for out.txt, which the script writes through a temporary
            // file and a rename.
            for (var i = 0; i < 100 && !File.Exists(output); i++) Thread.Sleep(100);
            // The script runs in its own folder, and "zwei drei" arrives as one argument.
            Assert.Equal(new[] {folder.FullName, "[eins]", "[zwei drei]"}, File.ReadAllLines(output));
        }

        [Fact]
        public void MissingProgramFails()
        {
            // Assert.Throws requires exactly System.Exception, not a derived type.
            var e = Assert.Throws<Exception>(() => RunMain(Path.Combine(Path.GetTempPath(), "fehlt-" + Guid.NewGuid() + ".exe")));
            Assert.Equal("Datei nicht gefunden", e.Message);
        }

        [Theory]
        [InlineData(new string[0], "")]
        [InlineData(new[] {"a \"b\"", "c"}, "a \"b\" c")]
        public void ArgumentBuilderQuotesOnlyUnquotedSpaces(string[] args, string expected)
        {
            Assert.Equal(expected, Bodi.RunAsAdmin.Program.ArgumentBuilder(new List<string>(args)));
        }
    }
}
