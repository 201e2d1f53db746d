/*
 * Describes the processor behind an IDropBox; each holds a settable reference to the other.
 * ObjekteVerarbeiten and BreakWgAbbruch take DoWorkEventArgs, which matches a BackgroundWorker
 * DoWork handler. The progress members accept status text, a percentage or an absolute count.
 */
using System.ComponentModel;

namespace OBDATEC.Core.Interfaces {
    public interface IDropBoxProzessor {
        void VerarbeitungStarten();
        void ObjekteVerarbeiten(DoWorkEventArgs e);
        bool ZeigeFortschrittsdialog { get; set; }
        bool Autostart { get; set; }
        IDropBox DropBox { get; set; }

        void ReportProgress(string statusText = null, string progressText = null, double? percentage = null, int? absolute = null);
        bool BreakWgAbbruch(DoWorkEventArgs e);
        void Log(string text, bool logLoeschen = false);
        void InitializeMarquee();
        void InitializeProgress(int maximum);
        void InitializeProgress(int minimum, int maximum, string statusText = null, string progressText = null);
    }
}
