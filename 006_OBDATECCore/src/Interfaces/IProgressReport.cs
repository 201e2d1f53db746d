/*
 * Carries status and progress texts, plus progress as a percentage and as an absolute count.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IProgressReport
    {
        string StatusText { get; set; }
        string ProgressText { get; set; }
        double ProgressPercentage { get; set; }
        int ProgressAbsolute { get; set; }
    }
}
