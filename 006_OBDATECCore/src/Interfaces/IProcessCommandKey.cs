/*
 * Takes a Windows message by ref along with its key data and returns a bool result.
 */
using System.Windows.Forms;

namespace OBDATEC.Core.Interfaces
{
    public interface IProcessCommandKey
    {
        bool ProcessCommandKey(ref Message msg, Keys keyData);
    }
}
