using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace CirclePatcherBase.Tools {
	public static class ApplicationEx {
		/// <summary>
		/// This program's own folder under the user's local application data, named after the program.
		/// </summary>
		public static string PathThisAppDataRoot {
			get {
				string name = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name;
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), name);
			}
		}

		/// <summary>
		/// Quotes only arguments with a space and no existing quote, as RunAsAdmin does:
		/// a b becomes "a b" but a "b" stays as is; no arguments give an empty string.
		/// </summary>
		public static string ArgumentBuilder (string[] args) {
			string argString = "";
			foreach (string arg in args) {
				if (arg.Contains(" ") && !arg.Contains("\"")) argString += " \"" + arg + "\"";
				else argString += " " + arg;
			}
			return argString.Trim();
		}

		/// <summary>
		/// Starts the file with its own folder as working directory; runAsAdmin asks the system for
		/// elevation, hidden starts it without a window.
		/// </summary>
		public static void StartFileWithWorkingDirectory (string exeFile, string arguments, bool waitForExit, bool runAsAdmin, bool hidden = false) {
			FileInfo file = new FileInfo(exeFile);
			if (!file.Exists) throw new Exception($"Die Angegebene Datei {file.FullName} wurde nicht gefunden");
			ProcessStartInfo processinfo = new ProcessStartInfo(file.FullName, arguments);
			processinfo.WorkingDirectory = file.DirectoryName;
			processinfo.UseShellExecute = true;
			if (runAsAdmin) processinfo.Verb = "runas";
			if (hidden) processinfo.WindowStyle = ProcessWindowStyle.Hidden;
			Process process = Process.Start(processinfo);
			if (waitForExit) process.WaitForExit();
		}
	}
}
