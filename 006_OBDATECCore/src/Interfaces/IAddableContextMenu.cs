/*
 * Lets a type accept extra context menu items in two optional lists, Vorn and Hinten, both
 * defaulting to null.
 */
using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces
{
    public interface IAddableContextMenu
    {
        void AddContextMenuItems(List<IWBToolStripMenuItem> toolStripMenuItemsVorn      = null,
                                 List<IWBToolStripMenuItem> toolStripMenuItemsHinten    = null);
    }
}
