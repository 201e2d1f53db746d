/*
 * Holds the patcher configuration as properties that are read from and written back to an XML file
 * through XmlStringSettings. Load fills each property from a named item, passing a default text to
 * every lookup; booleans are parsed from text and the logo is decoded from Base64. Save writes the
 * properties back into the same xml object and saves it, so Load must run first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CirclePatcherBase.Settings;
using CirclePatcherBase.Tools;

// ReSharper disable once CheckNamespace
namespace CirclePatcherClient.Settings
{
  public class PatcherSettings
  {
    /// <summary>
    /// Assigned only in Load; Save relies on it, so calling Save without a prior Load dereferences
    /// null.
    /// </summary>
    private XmlStringSettings xml;

    public string PacketPathFullName { get; set; }

    public string ApplicationRoot { get; set; }

    public string KillScript { get; set; }

    public string LaunchApplication { get; set; }

    public string ApplicationKey { get; set; }

    public Byte[] LogoImage { get; set; }

    public bool AutoLaunchUpdate { get; set; }

    public bool ShowOnlyIfUpdateNeeded { get; set; }

    public bool IgnorePacketPathErrors { get; set; }

    public bool AutoLaunchApplication { get; set; }

    public void Load(string fullName)
    {
      xml = new XmlStringSettings();
      xml.Load(fullName);

      PacketPathFullName = xml.GetItem("PacketPathFullName", "http://....").Value;
      ApplicationRoot = xml.GetItem("ApplicationRoot", @".\").Value;
      KillScript = xml.GetItem("KillScript", @".\Kill.bat").Value;
      LaunchApplication = xml.GetItem("LaunchApplication", @".\MyApp.exe").Value;
      ApplicationKey = xml.GetItem("ApplicationKey", "").Value;
      ShowOnlyIfUpdateNeeded = xml.GetItem("ShowOnlyIfUpdateNeeded", "false").Value.ToBool();
      AutoLaunchApplication = xml.GetItem("AutoLaunchApplication", "false").Value.ToBool();
      AutoLaunchUpdate = xml.GetItem("AutoLaunchUpdate", "false").Value.ToBool();
      IgnorePacketPathErrors = xml.GetItem("IgnorePacketPathErrors", "false").Value.ToBool();
      // The empty default is passed through the same Base64 decoding as a stored logo.
      LogoImage = xml.GetItem("LogoImage", "").Value.ToByteArray_FromBase64String();
    }

    /// <summary>
    /// Reads CirclePatcher.cpi beside the running executable, which during the copy run is the
    /// local copy's folder, not the sender location CpMain uses for paths.
    /// </summary>
    public void Load()
    {
      Load(new FileInfo(Application.ExecutablePath).Directory.FullName + @"\CirclePatcher.cpi");
    }

    public void Save()
    {
      // An empty default suffices here because Load already asked for every item; booleans are
      // stored via bool.ToString, as True or False.
      xml.GetItem("PacketPathFullName", "").Value = PacketPathFullName;
      xml.GetItem("ApplicationRoot", "").Value = ApplicationRoot;
      xml.GetItem("KillScript", "").Value = KillScript;
      xml.GetItem("LaunchApplication", "").Value = LaunchApplication;
      xml.GetItem("ApplicationKey", "").Value = ApplicationKey;
      xml.GetItem("ShowOnlyIfUpdateNeeded", "").Value = ShowOnlyIfUpdateNeeded.ToString();
      xml.GetItem("AutoLaunchApplication", "").Value = AutoLaunchApplication.ToString();
      xml.GetItem("AutoLaunchUpdate", "").Value = AutoLaunchUpdate.ToString();
      xml.GetItem("IgnorePacketPathErrors", "").Value = IgnorePacketPathErrors.ToString();
      xml.GetItem("LogoImage", "").Value = LogoImage.ToBase64String();
      xml.Save();
    }
  }
}
