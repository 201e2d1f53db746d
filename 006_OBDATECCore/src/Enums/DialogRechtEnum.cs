/*
 * Permission levels in steps of ten, from KeineRechte at 0 to Verwalten at 50, so numeric order
 * follows the listed order. NichtGesetzt at -1 lies below all of them.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Diese Berechtigungseinteilung ist kompatibel mit der PostgreSql Datenbank
	/// </summary>
	public enum DialogRechtEnum
	{
		[LocalizedDescription("DialogRechtNichtGesetzt", "")]
		NichtGesetzt = -1,
		[LocalizedDescription("DialogRechtKeineRechte", "")]
		KeineRechte = 0,
		/// <summary>
		/// Only Demo is marked NonUIProperty.
		/// </summary>
		[NonUIProperty]
		[LocalizedDescription("DialogRechtDemo", "")]
		Demo = 10,
		[LocalizedDescription("DialogRechtLesen", "")]
		Lesen = 20,
		[LocalizedDescription("DialogRechtSchreiben", "")]
		Schreiben = 30,
		[LocalizedDescription("DialogRechtLoeschen", "")]
		Loeschen = 40,
		[LocalizedDescription("DialogRechtVerwalten", "")]
		Verwalten = 50
	}
}
