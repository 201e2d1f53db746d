/*
 * Checks how a step description and the patcher settings are read from XML files: values in the
 * file win, absent keys get defaults, and a malformed version string is an error. The settings
 * test loads from a path that does not exist yet, saves, and loads again into a fresh object to
 * see each set value come back. NewFolder gives each test its own folder under the temp path.
 */
using System;
using System.IO;
using CirclePatcherBase.Base;
using CirclePatcherClient.Settings;
using Xunit;

namespace Tests.Patcher
{
    public class CirclePatcherBaseTests
    {
        internal static string NewFolder(string prefix)
        {
            // The GUID in "N" form makes the folder name unique, and the full path is returned.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"))).FullName;
        }

        [Fact]
        public void StepDescriptionIsReadWithDefaultsForMissingKeys()
        {
            string folder = NewFolder("cpb-");
            string full = Path.Combine(folder, "full.xml"), empty = Path.Combine(folder, "empty.xml");
            File.WriteAllText(full, "<Settings><ApplicationKey>K</ApplicationKey><CircleVersion>2.1</CircleVersion>"
                + "<StepVersion>3.0.4</StepVersion><TextRtf>{\\rtf1 Text}</TextRtf></Settings>");
            File.WriteAllText(empty, "<Settings />");

            StepBase step = new StepBase(), defaults = new StepBase();
            step.LoadFromXml(full);
            defaults.LoadFromXml(empty);

            Assert.Equal(new object[] {"K", new Version(2, 1), new Version(3, 0, 4), "{\\rtf1 Text}"},
                new object[] {step.ApplicationKey, step.CircleVersion, step.StepVersion, step.TextRtf});
            // With no ApplicationKey in the file, a newly generated GUID string is used.
            Assert.True(Guid.TryParse(defaults.ApplicationKey, out _));
            Assert.Equal(new object[] {new Version(1, 0, 0), new Version(1, 0, 0), ""},
                new object[] {defaults.CircleVersion, defaults.StepVersion, defaults.TextRtf});
        }

        [Fact]
        public void StepVersionThatIsNoVersionFails()
        {
            string file = Path.Combine(NewFolder("cpb-"), "Step.xml");
            File.WriteAllText(file, "<Settings><CircleVersion>1.x</CircleVersion></Settings>");
            // "1.x" is not a valid version, and the FormatException reaches the caller rather than
            // being replaced by the default 1.0.0.
            Assert.Throws<FormatException>(() => new StepBase().LoadFromXml(file));
        }

        [Fact]
        public void PatcherSettingsSurviveSaveAndLoad()
        {
            string file = Path.Combine(NewFolder("cpb-"), "CirclePatcher.cpi");
            PatcherSettings missing = new PatcherSettings();
            // The file does not exist yet, so Load leaves the defaults in place, including an
            // empty logo.
            missing.Load(file);
            Assert.Equal(new object[] {"", "http://....", @".\Kill.bat", false, 0},
                new object[] {missing.ApplicationKey, missing.PacketPathFullName, missing.KillScript, missing.AutoLaunchUpdate, missing.LogoImage.Length});

            missing.ApplicationKey = "K";
            missing.PacketPathFullName = "/pakete";
            missing.AutoLaunchUpdate = true;
            // The bytes include 0 and 255, so the round trip covers both ends of the byte range.
            missing.LogoImage = new byte[] {0, 1, 254, 255};
            // Save takes no path and writes to the file that Load was given.
            missing.Save();

            PatcherSettings loaded = new PatcherSettings();
            loaded.Load(file);
            Assert.Equal(new object[] {"K", "/pakete", @".\Kill.bat", true},
                new object[] {loaded.ApplicationKey, loaded.PacketPathFullName, loaded.KillScript, loaded.AutoLaunchUpdate});
            Assert.Equal(new byte[] {0, 1, 254, 255}, loaded.LogoImage);
        }
    }
}
