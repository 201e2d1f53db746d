/*
 * Drives the Updater directly against a generated packet folder in which each step folder holds a
 * step description and payload files. The tests check which steps are pending, what gets copied
 * into the application root, how the applied state is recorded, and how repair mode and packet
 * path errors behave. Script and WaitForOutput provide a launchable shell script and a way to read
 * what it recorded, and the Patcher ProgramTests reuse them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using CirclePatcherClient.Logic;
using Xunit;

namespace Tests.Patcher
{
    public class UpdaterTests
    {
        /// <summary>
        /// A shell script that writes its folder and arguments to out.txt beside it.
        /// </summary>
        internal static string Script(string folder, string name)
        {
            string script = Path.Combine(folder, name);
            // Output goes to out.tmp first and is then renamed to out.txt, so a reader that sees
            // out.txt always sees all of its lines.
            File.WriteAllText(script, "#!/bin/sh\n{ pwd; for a in \"$@\"; do echo \"[$a]\"; done; } > out.tmp && mv out.tmp out.txt\n");
            // The script needs the executable bit before it can be started directly.
            Process.Start("chmod", "+x " + script).WaitForExit();
            return script;
        }

        internal static string[] WaitForOutput(string folder)
        {
            string output = Path.Combine(folder, "out.txt");
            // Waits up to 15 seconds; if out.txt is still missing after that, ReadAllLines throws
            // FileNotFoundException and the test fails.
            for (int i = 0; i < 150 && !File.Exists(output); i++) Thread.Sleep(100);
            return File.ReadAllLines(output);
        }

        /// <summary>
        /// The step's TextRtf and every payload file's content are set to the folder name, so tests
        /// can tell which step produced a file.
        /// </summary>
        private static void Step(string packet, string folder, string key, string circle, string step, params string[] files)
        {
            string dir = Directory.CreateDirectory(Path.Combine(packet, folder)).FullName;
            File.WriteAllText(Path.Combine(dir, Updater.STEP_FILE), $"<Settings><ApplicationKey>{key}</ApplicationKey>"
                + $"<CircleVersion>{circle}</CircleVersion><StepVersion>{step}</StepVersion><TextRtf>{folder}</TextRtf></Settings>");
            foreach (string file in files)
            {
                // Payload paths may contain subfolders, which are created first.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, file)));
                File.WriteAllText(Path.Combine(dir, file), folder);
            }
        }

        /// <summary>
        /// Three steps of key K in folders whose names are not in version order, one of another key,
        /// and a folder without a step description.
        /// </summary>
        private static Updater NewUpdater()
        {
            string root = CirclePatcherBaseTests.NewFolder("cpu-");
            string packet = Path.Combine(root, "packet");
            // Ordered by circle and then step version, the steps run b (1.0/1.0), a (1.0/2.0), c
            // (2.0/0.5), which differs from the alphabetical folder order a, b, c.
            Step(packet, "a", "K", "1.0", "2.0", "zwei.txt", "data/sub/zwei.txt");
            Step(packet, "b", "K", "1.0", "1.0", "eins.txt", "data/eins.txt");
            Step(packet, "c", "K", "2.0", "0.5", "drei.txt");
            // Folder d belongs to key X and must never be pending or copied.
            Step(packet, "d", "X", "0.1", "0.1", "fremd.txt");
            // Folder e has no step description and is expected to be skipped.
            Directory.CreateDirectory(Path.Combine(packet, "e"));
            return new Updater
            {
                ApplicationKey = "K", PacketPathFullName = packet, ApplicationRootFullName = Path.Combine(root, "app"),
                KillScriptFullName = Path.Combine(root, "Kill.sh"), LaunchApplicationFullName = Path.Combine(root, "app.sh")
            };
        }

        [Fact]
        public void UpdateRunsKillScriptCopiesStepsRecordsThemAndLaunches()
        {
            Updater up = NewUpdater();
            string root = Path.GetDirectoryName(up.PacketPathFullName);
            // The kill script touches "killed" in its working folder after a one-second sleep; the
            // assertion below looks for that file in root.
            File.WriteAllText(up.KillScriptFullName, "#!/bin/sh\nsleep 1; touch killed\n");
            Process.Start("chmod", "+x " + up.KillScriptFullName).WaitForExit();
            Script(root, "app.sh");
            // The leading space and the quoted "b c" are expected to reach the application as the
            // two arguments a and b c.
            up.LaunchApplicationArguments = " a \"b c\"";

            up.RunUpdate(up.GetPendingSteps());
            up.LaunchApplication();

            Assert.True(File.Exists(Path.Combine(root, "killed")));
            string[] copied = Directory.GetFiles(up.ApplicationRootFullName, "*", SearchOption.AllDirectories)
                .Select(f => f.Substring(up.ApplicationRootFullName.Length + 1).Replace('\\', '/')).OrderBy(f => f).ToArray();
            // The step descriptions and the file of key X are not copied; only payload files and
            // the state file are.
            Assert.Equal(new[] {Updater.STATE_FILE, "data/eins.txt", "data/sub/zwei.txt", "drei.txt", "eins.txt", "zwei.txt"}, copied);
            // After the update the recorded state covers every step, so nothing is pending.
            Assert.Empty(up.GetPendingSteps());
            Assert.Equal(new[] {root, "[a]", "[b c]"}, WaitForOutput(root));
        }

        [Theory]
        [InlineData(0, false, "b a c")]
        [InlineData(1, false, "a c")]
        [InlineData(3, false, "")]
        [InlineData(3, true, "b a c")]
        public void PendingStepsOfTheKeyFollowTheLastAppliedInVersionOrder(int applied, bool repair, string expected)
        {
            Updater up = NewUpdater();
            // Applying the first n pending steps moves the recorded state to the nth of them.
            up.RunUpdate(up.GetPendingSteps().Take(applied).ToList());
            up.RepairMode = repair;

            Assert.Equal(expected, string.Join(" ", up.GetPendingSteps().Select(s => s.TextRtf)));
        }

        [Fact]
        public void UnreadablePacketPathFailsUnlessIgnoredThenLaunchesWithoutDialog()
        {
            Updater up = NewUpdater();
            string root = Path.GetDirectoryName(up.PacketPathFullName);
            Script(root, "app.sh");
            up.PacketPathFullName = Path.Combine(root, "fehlt");
            up.ShowOnlyIfUpdateNeeded = up.AutoLaunchApplication = true;

            // A missing packet folder raises DirectoryNotFoundException unless
            // IgnorePacketPathErrors is set.
            Assert.Throws<DirectoryNotFoundException>(() => up.ShowUpdateDialog());
            up.IgnorePacketPathErrors = true;
            up.ShowUpdateDialog();
            // The application is launched with no arguments, so out.txt holds only its folder.
            Assert.Equal(new[] {root}, WaitForOutput(root));
        }

        [Fact]
        public void BrokenStepDescriptionFailsEvenWhenPacketPathErrorsAreIgnored()
        {
            Updater up = NewUpdater();
            // A description whose CircleVersion is "1.x" is added beside the valid steps.
            Step(up.PacketPathFullName, "f", "K", "1.x", "1.0");
            up.IgnorePacketPathErrors = true;

            // IgnorePacketPathErrors does not cover a malformed description, so the
            // FormatException still reaches the caller.
            Assert.Throws<FormatException>(() => up.GetPendingSteps());
        }

        [Fact]
        public void RepairReappliesEveryStepWithoutTheRecordedStateAndRecordsTheLast()
        {
            Updater up = NewUpdater();
            up.RunUpdate(up.GetPendingSteps());
            string state = Path.Combine(up.ApplicationRootFullName, Updater.STATE_FILE);
            // The state file is overwritten with an empty step version and a payload file is
            // deleted, to show that repair does not rely on the recorded state.
            File.WriteAllText(state, "<Settings><CircleVersion>1.0</CircleVersion><StepVersion></StepVersion></Settings>");
            File.Delete(Path.Combine(up.ApplicationRootFullName, "eins.txt"));
            up.RepairMode = true;

            up.RunUpdate(up.GetPendingSteps());

            // "b" is the content written by step b, so the file was copied again from that step.
            Assert.Equal("b", File.ReadAllText(Path.Combine(up.ApplicationRootFullName, "eins.txt")));
            // After the repair, the state names the last step in version order, which is c with
            // 2.0/0.5.
            Assert.Contains("<CircleVersion>2.0</CircleVersion>", File.ReadAllText(state));
            Assert.Contains("<StepVersion>0.5</StepVersion>", File.ReadAllText(state));
        }
    }
}
