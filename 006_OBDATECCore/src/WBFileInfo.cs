using System.IO;

namespace OBDATEC.Core
{
	/// <summary>Statische Funktionen für FileInfo-Objekte.</summary>
	public static class WBFileInfo
	{
		#region Methoden

		/// <summary>Erzeugt ein FileInfo-Objekt. Ist der Pfad ungültig, wird null zurückgegeben.</summary>
		public static System.IO.FileInfo Erzeuge( string fileName )
		{
			// Any exception from the constructor, such as for a null, empty or malformed path,
			// makes this return null. The file does not need to exist.
			try { return new FileInfo( fileName ); }
			catch { return null; }
		}
		#endregion
	}
}
