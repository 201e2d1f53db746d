/*
 * Entry point that, when started outside its per-version app data folder, copies its executable's
 * folder there and restarts from the copy, putting the original executable path first in the
 * arguments, optionally through RunAsAdmin.exe. The copy removes that path, then an optional
 * "-repair" flag, and passes the rest to CpMain.CpRun together with the original file so paths
 * resolve at the original location. Start, end and exceptions are appended to a daily log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CirclePatcherBase.Settings;
using CirclePatcherBase.Tools;

namespace CirclePatcherClient
{
  public static class Program
  {
    /// <summary>
    /// Set only when "-repair" is the first argument left after the original path is removed;
    /// CpMain copies it to the updater.
    /// </summary>
    public static bool RepairMode { get; private set; }
    public const string UPDATER_VERSION = "6.1";

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {

      // Under a debugger the global handlers stay unattached, so unhandled exceptions reach the
      // debugger instead of only the log.
      if (!Debugger.IsAttached)
      {
        Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
        AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
      }

      try
      {
        WriteLog("Start: " + Application.ExecutablePath + " " + ApplicationEx.ArgumentBuilder(args));

        FileInfo settingsFile = new FileInfo(ApplicationEx.PathThisAppDataRoot + @"\Settings.xml");
        SimpleFileSettings settings = SimpleFileSettings.GetByConfigFile(settingsFile.FullName);
        // Defaults to false; when the file does not exist yet it is created holding
        // runasadmin=false.
        bool RunAsAdmin = settings.GetValueBool("runasadmin", false);
        if (!settingsFile.Exists)
        {
          settings.SetValue("runasadmin", false);
          settings.Save();
        }


        FileInfo exeFile = new FileInfo(Application.ExecutablePath);

        DirectoryInfo diOrigin = new FileInfo(Application.ExecutablePath).Directory;
        // Including UPDATER_VERSION in the folder keeps copies of different updater versions
        // apart.
        DirectoryInfo diTarget = new DirectoryInfo(ApplicationEx.PathThisAppDataRoot + @"\App" + @"\" + UPDATER_VERSION);
        FileInfo fiTarget = new FileInfo(diTarget.FullName + @"\" + exeFile.Name);
        FileInfo originalFile = null;

        // Comparing full paths separates the first run from the relaunched copy; the first run
        // only copies, starts the copy and returns.
        if (exeFile.FullName != fiTarget.FullName && UseLocalCopy)
        {
          WriteLog("Lokale Kopie vom Patcher wird erstellt und gestartet...");
          CopyDirectory.Copy(diOrigin, diTarget);
          if (RunAsAdmin)
          {
            // RunAsAdmin.exe gets the copy's path, then the original path, then the user
            // arguments, e.g. ["x"] becomes [copy, original, "x"].
            var adminArgs = args.ToList();
            adminArgs.Insert(0, exeFile.FullName);
            adminArgs.Insert(0, fiTarget.FullName);
            string adminArguments = ApplicationEx.ArgumentBuilder(adminArgs.ToArray());
            FileInfo fiAdmin = new FileInfo(diTarget.FullName + @"\RunAsAdmin.exe");
            ApplicationEx.StartFileWithWorkingDirectory(fiAdmin.FullName, adminArguments, false, true, false);
          }
          else
          {
            List<string> copyArgs = args.ToList();
            copyArgs.Insert(0, exeFile.FullName);
            string copyArguments = ApplicationEx.ArgumentBuilder(copyArgs.ToArray());
            ApplicationEx.StartFileWithWorkingDirectory(fiTarget.FullName, copyArguments, false, false);
          }
          return;
        }
        else
        {
          // The copy expects the original executable path as args[0]; with no arguments this
          // throws and the catch below logs and shows it.
          if (UseLocalCopy)
          {
            originalFile = new FileInfo(args[0]);
            var argList = args.ToList(); argList.RemoveAt(0); args = argList.ToArray();
          }

        }

        if (args != null && args.Length > 0)
        {
          if (args[0] == "-repair")
          {
            RepairMode = true;
            var argList = args.ToList(); argList.RemoveAt(0); args = argList.ToArray();
          }

        }


        // Reached without an original path when UseLocalCopy is false, so the running executable
        // anchors the paths.
        if (originalFile == null)
          originalFile = new FileInfo(Application.ExecutablePath);


        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        CpMain.CpRun(args.ToList(), originalFile);
      }
      catch (Exception ex)
      {
        WriteLog(ex.ToString());

        MessageBox.Show(ex.Message, "Updater");
      }
      finally
      {
        WriteLog("Ende");
      }

    }

    /// <summary>
    /// Setting this false skips copying and relaunching and leaves the arguments untouched.
    /// </summary>
    public static bool UseLocalCopy = true;

    static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      // Objects that are not Exception instances are logged through the event args' ToString.
      if (e.ExceptionObject is Exception)
      {
        Exception ex = (Exception)e.ExceptionObject;
        WriteLog(ex.ToString());
      }
      else
        WriteLog(e.ToString());
    }

    static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
    {
      WriteLog(e.Exception.ToString());
    }

    /// <summary>
    /// Writes one file per day under the app data log folder, creating the folder if needed; each
    /// entry starts with the hash code of the executable path and the time as hour:minute.
    /// </summary>
    public static void WriteLog(string txt)
    {

      FileInfo log = new FileInfo(ApplicationEx.PathThisAppDataRoot + @"\log" + @"\" + DateTime.Now.ToString("yyyy-MM-dd") + "_log.txt");
      if (!log.Directory.Exists)
        log.Directory.Create();

      txt = Application.ExecutablePath.GetHashCode() + "/" + DateTime.Now.ToString("HH:mm") + ": " + txt + Environment.NewLine;
      File.AppendAllText(log.FullName, txt);
    }
  }
}
