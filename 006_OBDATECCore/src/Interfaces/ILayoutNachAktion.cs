/*
 * A relayout hook whose action defaults to NichtAngegeben when omitted.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    public interface ILayoutNachAktion {
        void LayoutNachAktion(ClientContainerAktionEnum aktion = ClientContainerAktionEnum.NichtAngegeben);
    }
}
