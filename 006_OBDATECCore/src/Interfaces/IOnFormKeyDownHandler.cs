/*
 * Exposes a delegate that receives a form's KeyDown event arguments.
 */
using System;
using System.Windows.Forms;

namespace OBDATEC.Core.Interfaces
{
    public interface IOnFormKeyDownHandler
    {
        Action<KeyEventArgs> OnFormKeyDownHandler { get; }
    }
}
