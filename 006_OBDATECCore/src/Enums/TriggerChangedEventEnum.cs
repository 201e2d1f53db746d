/*
 * Groups trigger kinds into numeric ranges closed by the Ende markers 499, 999, 1999 and 2002. A
 * kind can be classed by comparing its value with these bounds.
 */
namespace OBDATEC.Core.Enums
{
  // Kennung unterschiedlicher auslösender Ereignisse
  public enum TriggerChangedEventEnum
  { 
    Unbekannt = 0,
    Event = 1,
    LeaveControl = 2,
    DragDrop = 3,
    EventEnde = 499,
    // Kontextmenü
    ContextMenu = 500,
    ContextMenuEnde = 999,
    // Keyboard
    Key = 1000,
    KeyReturn = 1001,
    KeyEnde = 1999,
    Button = 2000,
    ButtonDateiauswahl = 2001,
    ButtonEnde = 2002
  }
}
