/*
 * States the dialog right that a value requires and whether the value is visible.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface IWBBenoetigtesDialogrecht
    {
        DialogRechtEnum BenoetigtesDialogrecht { get; set; }
        bool ValueVisible { get; set; }
    }
}
