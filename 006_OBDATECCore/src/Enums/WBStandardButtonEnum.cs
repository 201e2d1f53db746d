using System;

namespace OBDATEC.Core.Enums
{
	[Flags]
    public enum WBStandardButtonEnum : long
    {
		None          = 0L,

		Abbrechen     = 1L << 0, // Cancel
		Aendern       = 1L << 1, // Edit
		Duplizieren   = 1L << 2, // Duplicate
		GeheZu        = 1L << 3, // GoTo
		Ja            = 1L << 4, // Yes
		Loeschen      = 1L << 5, // Delete
		Anmelden      = 1L << 6, // Login
		Nein          = 1L << 7, // No
		Neu           = 1L << 8, // New
		Ok            = 1L << 9, // Ok
		Schliessen    = 1L << 10, // Close
		Speichern     = 1L << 11, // Save
		Start         = 1L << 12, // Start
		Abmelden      = 1L << 13, // Logout
		Uebernehmen   = 1L << 14, // Accept
		Suchen        = 1L << 15, // Search
		/// <summary>
		/// The Custom bits sit between named buttons, so new buttons must take an unused bit, not
		/// the next number.
		/// </summary>
		Custom1       = 1L << 16,
		Drucken       = 1L << 17, // Print
		Vorschau      = 1L << 18, // Preview
		Aktivieren    = 1L << 19, // Activate
		Custom2       = 1L << 20,
		Custom3       = 1L << 21,

		/// <summary>
		/// Alle sets the low 32 bits, covering bits 0 to 31 but no bit above 31.
		/// </summary>
		Alle          = 0xFFFFFFFFL,
    }
}
