/*
 * Contract for a disposable status bar with a status text and a progress display, which is set up
 * either with a minimum and maximum or as a marquee animation. It can be shown, hidden or
 * finished, and FinishProgress optionally hides the bar and the progress bar.
 */
using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces;

public interface IWBStatusBar : IDisposable
{
    int GetMinimum();
    int GetMaximum();

    void InitializeProgress(int minimum, int maximum);
    void InitializeProgressMarquee(int marqueeAnimationSpeed = 0);

    void FinishProgress(bool ausblenden = false, bool progressbarAusblenden = true);

    MarqueeStyleEnum MarqueeStyle { get; set; }

    /// <summary>
    /// The overloads take the text alone, an int value with the text, or a double percentage with
    /// the text.
    /// </summary>
    void SetProgress(string text);
    void SetProgress(int value, string text);
    void SetProgress(double prozent, string text);
    void SetStatus(string text);
    void SetStatusOnly(string text);

    void SetProgressOnly(string text);
    void SetProgressOnly(double prozent, string text);
    void SetProgressOnly(int value, string progressText);
    void SetProgressValue(int value);
    void SetProgressValuePercent(double prozent);

    bool Visible { get; set; }
    void Hide();
}
