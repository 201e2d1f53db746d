using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CirclePatcherBase.Base;
using CirclePatcherBase.Settings;
using CirclePatcherBase.Tools;

namespace CirclePatcherClient.Logic
{
  /// <summary>
  /// Applies the pending steps of the packet folder to the application root and starts the
  /// application. Each subfolder of the packet folder holding a Step.xml is one step.
  /// </summary>
  public class Updater
  {
    /// <summary>
    /// The step description in each step folder; it is read, not copied.
    /// </summary>
    public const string STEP_FILE = "Step.xml";

    /// <summary>
    /// Kept in the application root; holds CircleVersion and StepVersion of the last applied step.
    /// </summary>
    public const string STATE_FILE = "CirclePatcher.xml";

    public string ApplicationKey { get; set; }
    public string ApplicationRootFullName { get; set; }
    public string KillScriptFullName { get; set; }
    public string LaunchApplicationFullName { get; set; }
    public string LaunchApplicationArguments { get; set; }
    public string PacketPathFullName { get; set; }
    public bool ShowOnlyIfUpdateNeeded { get; set; }
    public bool AutoLaunchApplication { get; set; }
    public bool AutoLaunchUpdate { get; set; }
    public bool IgnorePacketPathErrors { get; set; }
    public bool RepairMode { get; set; }
    public byte[] LogoImage { get; set; }

    /// <summary>
    /// With nothing pending and ShowOnlyIfUpdateNeeded no dialog is shown; the application is
    /// still started when AutoLaunchApplication is set.
    /// </summary>
    public void ShowUpdateDialog()
    {
      List<StepBase> steps = GetPendingSteps();
      if (steps.Count == 0 && ShowOnlyIfUpdateNeeded)
      {
        if (AutoLaunchApplication)
          LaunchApplication();
        return;
      }
      using (UpdateDialog dialog = new UpdateDialog(this, steps))
        dialog.ShowDialog();
    }

    /// <summary>
    /// The steps of this ApplicationKey after the last applied one (in RepairMode all of them),
    /// ordered by CircleVersion, then StepVersion. A packet path that can't be read throws,
    /// or gives no steps when IgnorePacketPathErrors is set.
    /// </summary>
    public List<StepBase> GetPendingSteps()
    {
      List<StepBase> steps = new List<StepBase>();
      DirectoryInfo[] folders;
      try
      {
        folders = new DirectoryInfo(PacketPathFullName).GetDirectories();
      }
      catch (Exception)
      {
        if (IgnorePacketPathErrors)
          return new List<StepBase>();
        throw;
      }
      foreach (DirectoryInfo di in folders)
      {
        FileInfo xml = new FileInfo(Path.Combine(di.FullName, STEP_FILE));
        if (!xml.Exists)
          continue;
        StepBase step = new StepBase();
        step.LoadFromXml(xml.FullName);
        step.PathStepFolder = di.FullName;
        if (step.ApplicationKey == ApplicationKey)
          steps.Add(step);
      }

      steps = steps.OrderBy(s => s.CircleVersion).ThenBy(s => s.StepVersion).ToList();
      if (RepairMode)
        return steps;
      XmlStringSettings state = LoadState();
      Version circle = new Version(state.GetItem("CircleVersion", "0.0").Value);
      Version stepVersion = new Version(state.GetItem("StepVersion", "0.0").Value);
      return steps
        .Where(s => s.CircleVersion > circle || (s.CircleVersion == circle && s.StepVersion > stepVersion)).ToList();
    }

    /// <summary>
    /// Runs the kill script (when it exists) and waits for it, then copies each step's files
    /// with their subfolders into the application root and records the step as applied.
    /// </summary>
    public void RunUpdate(List<StepBase> steps)
    {
      if (File.Exists(KillScriptFullName))
        ApplicationEx.StartFileWithWorkingDirectory(KillScriptFullName, "", true, false);

      XmlStringSettings state = LoadState();
      DirectoryInfo root = new DirectoryInfo(ApplicationRootFullName);
      foreach (StepBase step in steps)
      {
        DirectoryInfo source = new DirectoryInfo(step.PathStepFolder);
        root.Create();
        foreach (FileInfo file in source.GetFiles())
          if (!string.Equals(file.Name, STEP_FILE, StringComparison.OrdinalIgnoreCase))
            file.CopyTo(Path.Combine(root.FullName, file.Name), true);
        foreach (DirectoryInfo sub in source.GetDirectories())
          CopyDirectory.Copy(sub, new DirectoryInfo(Path.Combine(root.FullName, sub.Name)));

        state.GetItem("CircleVersion", "").Value = step.CircleVersion.ToString();
        state.GetItem("StepVersion", "").Value = step.StepVersion.ToString();
        state.Save();
        Program.WriteLog("Schritt " + step.CircleVersion + " / " + step.StepVersion + " eingespielt: " + step.PathStepFolder);
      }
    }

    /// <summary>
    /// Starts the application with its arguments in its own folder.
    /// </summary>
    public void LaunchApplication()
    {
      ApplicationEx.StartFileWithWorkingDirectory(LaunchApplicationFullName, LaunchApplicationArguments, false, false);
    }

    private XmlStringSettings LoadState()
    {
      XmlStringSettings state = new XmlStringSettings();
      state.Load(Path.Combine(ApplicationRootFullName, STATE_FILE));
      return state;
    }
  }
}
