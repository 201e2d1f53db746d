/*
 * Gets or sets the IWBStandardBearbeitung that handles a context menu strip.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IContextMenuStripHandler
    {
        IWBStandardBearbeitung ContextMenuStripHandler { get; set; }
    }
}
