/*
 * Lists the texts of the pending steps that Updater passes in, with an optional logo, and offers
 * two buttons: update, enabled only while steps are pending, and start. Once the window is shown,
 * Updater's flags may run either action by themselves. Both actions go through Run, which logs any
 * exception and shows its message, so the dialog stays open. A finished update empties the shared
 * step list and disables the update button, and the application then starts if
 * AutoLaunchApplication is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CirclePatcherBase.Base;

namespace CirclePatcherClient.Logic
{
  /// <summary>
  /// Shows the logo and the pending steps' texts and offers to update and to start the application.
  /// </summary>
  public class UpdateDialog : Form
  {
    private readonly Updater updater;
    private readonly List<StepBase> steps;
    private readonly RichTextBox text = new RichTextBox();
    private readonly Button buttonUpdate = new Button();
    private readonly Button buttonStart = new Button();

    public UpdateDialog(Updater updater, List<StepBase> steps)
    {
      this.updater = updater;
      this.steps = steps;

      Text = "Updater " + Program.UPDATER_VERSION;
      ClientSize = new Size(520, 400);
      StartPosition = FormStartPosition.CenterScreen;

      text.Dock = DockStyle.Fill;
      text.ReadOnly = true;
      Controls.Add(text);

      // The logo is shown only for non-empty image bytes; null or empty bytes leave the text area
      // the full height.
      if (updater.LogoImage != null && updater.LogoImage.Length > 0)
      {
        PictureBox logo = new PictureBox();
        logo.Image = Image.FromStream(new MemoryStream(updater.LogoImage));
        logo.SizeMode = PictureBoxSizeMode.Zoom;
        logo.Dock = DockStyle.Top;
        logo.Height = 80;
        Controls.Add(logo);
      }

      FlowLayoutPanel buttons = new FlowLayoutPanel();
      buttons.Dock = DockStyle.Bottom;
      buttons.FlowDirection = FlowDirection.RightToLeft;
      buttons.Height = 40;
      buttonStart.Text = "Anwendung starten";
      buttonStart.AutoSize = true;
      buttonStart.Click += (s, e) => Run(Start);
      buttonUpdate.Text = "Aktualisieren";
      buttonUpdate.AutoSize = true;
      buttonUpdate.Enabled = steps.Count > 0;
      buttonUpdate.Click += (s, e) => Run(UpdateSteps);
      buttons.Controls.Add(buttonStart);
      buttons.Controls.Add(buttonUpdate);
      Controls.Add(buttons);
      AcceptButton = steps.Count > 0 ? buttonUpdate : buttonStart;

      if (steps.Count == 0)
        text.AppendText("Es sind keine Aktualisierungen vorhanden.");
      foreach (StepBase step in steps)
      {
        // Texts that are not RTF are shown as plain text.
        text.Select(text.TextLength, 0);
        // The caret was moved to the end, so SelectedRtf appends this step's RTF instead of
        // replacing the earlier text.
        if (step.TextRtf.StartsWith(@"{\rtf"))
          text.SelectedRtf = step.TextRtf;
        else
          text.AppendText(step.TextRtf);
        text.AppendText(Environment.NewLine);
      }

      Shown += (s, e) =>
      {
        // These actions wait for Shown so the window is visible first; with steps pending, only
        // the update runs on its own, and the start follows from UpdateSteps.
        if (steps.Count > 0 && updater.AutoLaunchUpdate)
          Run(UpdateSteps);
        else if (steps.Count == 0 && updater.AutoLaunchApplication)
          Run(Start);
      };
    }

    private void UpdateSteps()
    {
      UseWaitCursor = true;
      updater.RunUpdate(steps);
      UseWaitCursor = false;
      // When RunUpdate throws, this is not reached, so the steps are kept and the update button
      // stays enabled for another try.
      steps.Clear();
      buttonUpdate.Enabled = false;
      AcceptButton = buttonStart;
      text.AppendText(Environment.NewLine + "Die Aktualisierung ist abgeschlossen.");
      if (updater.AutoLaunchApplication)
        Start();
    }

    private void Start()
    {
      updater.LaunchApplication();
      Close();
    }

    private void Run(Action action)
    {
      try
      {
        action();
      }
      catch (Exception ex)
      {
        // UpdateSteps may fail after it set the wait cursor, so the cursor is reset here.
        UseWaitCursor = false;
        Program.WriteLog(ex.ToString());
        MessageBox.Show(ex.Message, "Updater");
      }
    }
  }
}
