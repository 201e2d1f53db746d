/*
 * Culture-aware menu item contract with a CanDo flag and a delegate that returns its text.
 */
using System;

namespace OBDATEC.Core.Interfaces;

public interface IWBToolStripMenuItem : IOnUICultureChanged
{
    bool CanDo { get; }
    Func<string> TextGetter { get; }
}
