using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;

namespace Bodi.RunAsAdmin
{
    class Program
    {
        static void Main(string[] args)
        {
            // args[0] must name an existing file; with no arguments this indexing throws before
            // the existence check runs.
            FileInfo ProgramFile = new FileInfo(args[0]);
            if (!ProgramFile.Exists) throw new Exception("Datei nicht gefunden");
            List<string> Arguments = args.ToList();
            // Everything after the target path is passed on to the started program.
            Arguments.RemoveAt(0);
            string CommandLine = ArgumentBuilder(Arguments);
            StartFileWithWorkingDirectory(ProgramFile.FullName, CommandLine);
            
        }

        public static string ArgumentBuilder(List<string>args)
        {
            string ArgString = "";
            foreach(string Arg in args)
            {
                // Arguments with a space but no double quote are quoted to stay one argument, e.g.
                // [C:\My Dir, -x] gives "\"C:\My Dir\" -x"; arguments already containing a quote
                // pass unchanged.
                if (Arg.Contains(" ") && !Arg.Contains("\"")) ArgString += " \"" + Arg + "\"";
                else ArgString += " " + Arg;
            }
            // Trim removes the leading space added before the first argument; an empty list yields
            // "".
            return ArgString.Trim();
        }

        static void StartFileWithWorkingDirectory(string EXEFile, string Arguments="", bool WaitForExit=false)
        {
            FileInfo file = new FileInfo(EXEFile);
            if (!file.Exists) throw new Exception($"Die Angegebene Datei {file.FullName} wurde nicht gefunden");
            //Starte das Programm mit dem im file enthaltenen DateiPfad
            ProcessStartInfo processinfo = new ProcessStartInfo(file.FullName, Arguments);
            //Gebe dem Programm den Dateipfad der ausführbaren Datei als Workingdirectory mittels file.DirectoryName
            processinfo.WorkingDirectory = file.DirectoryName;
            //Starte den Process mit den definierten Argumenten
            Process process = Process.Start(processinfo);
            // Main passes no WaitForExit, so it returns right after starting the process.
            if (WaitForExit) process.WaitForExit();
        }
    }
}
