/*
 * Loads the patcher settings, resolves their relative paths against the folder of the originally
 * started executable, and hands everything to the updater, which then shows its dialog. A first
 * argument naming an existing .exe file replaces the configured launch target. The remaining
 * arguments are joined back into one string for the launched program.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CirclePatcherClient
{
  public class CpMain
  {
    /// <summary>
    /// sender supplies the directory that relative paths are resolved against; Program passes the
    /// original executable when running from the local copy, and null falls back to the running
    /// executable.
    /// </summary>
    public static void CpRun(List<string> args, FileInfo sender = null)
    {
      Settings.PatcherSettings ps = new Settings.PatcherSettings();
      ps.Load();

      // A missing or blank application key ends the run after a message box; no other setting is
      // validated here.
      if (string.IsNullOrWhiteSpace(ps.ApplicationKey))
      {
        MessageBox.Show("Der Updater wurde nicht richtig konfiguriert.", "Fehler");
        return;
      }

      Logic.Updater up = new Logic.Updater();

      FileInfo fi = new FileInfo(Application.ExecutablePath);
      if (sender != null) fi = sender;

      up.ApplicationKey = ps.ApplicationKey;
      // GetFullPath normalises the joined path, e.g. directory C:\Tool with ".\Kill.bat" gives
      // C:\Tool\Kill.bat.
      up.ApplicationRootFullName = Combine(fi.Directory.FullName, ps.ApplicationRoot);
      up.KillScriptFullName = Combine(fi.Directory.FullName, ps.KillScript);
      up.LaunchApplicationFullName = Combine(fi.Directory.FullName, ps.LaunchApplication);
      up.PacketPathFullName = ps.PacketPathFullName;
      up.ShowOnlyIfUpdateNeeded = ps.ShowOnlyIfUpdateNeeded;
      up.LaunchApplicationArguments = ToArgs(args);
      up.AutoLaunchApplication = ps.AutoLaunchApplication;
      up.LogoImage = ps.LogoImage;
      up.AutoLaunchUpdate = ps.AutoLaunchUpdate;
      up.IgnorePacketPathErrors = ps.IgnorePacketPathErrors;
      up.RepairMode = Program.RepairMode;

      // An existing file with a case-insensitive .exe extension becomes the launch target and is
      // dropped from the arguments; a path that FileInfo rejects throws, is swallowed, and leaves
      // the configured target unchanged.
      if (args.Count() > 0)
      {
        try
        {
          FileInfo program = new FileInfo(args[0]);
          if (program.Exists && program.Extension.ToLower() == ".exe")
          {
            up.LaunchApplicationFullName = program.FullName;
            args.RemoveAt(0);
            up.LaunchApplicationArguments = ToArgs(args);
          }
        }
        catch (Exception)
        {


        }

      }

      up.ShowUpdateDialog();
    }

    private static string Combine(string path1, string path2)
    {
      return Path.GetFullPath(Path.Combine(path1, path2));
    }

    /// <summary>
    /// Each kept argument gets a leading space; blank ones are skipped and ones containing a space
    /// are quoted, e.g. ["a", "b c", ""] gives  a "b c".
    /// </summary>
    private static string ToArgs(List<string> args)
    {
      string txt = "";
      foreach (string s in args)
      {
        if (string.IsNullOrWhiteSpace(s))
          continue;
        if (s.Contains(" "))
        {
          txt += string.Format(" \"{0}\"", s);
        }
        else
          txt += " " + s;

      }
      return txt;
    }


  }
}
