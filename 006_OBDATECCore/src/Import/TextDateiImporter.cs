namespace OBDATEC.Core.Import
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;

    using OBDATEC.Core.Extensions;

    /// <summary>
	/// Klasse zum Import von CSV-Dateien.
	/// </summary>
	public class TextDateiImporter
	{
		/// <summary>
		/// Der Encoder.
		/// </summary>
		public Encoding Encoding { get; }

		/// <summary>
		/// Gibt an, ob der Fortschritt automatisch gemeldet werden soll.
		/// </summary>
        private readonly bool m_ReportProgress;

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="encoding">Die Text-Enkodierung. Standard: Latin-1 bzw. Codepage 1252.</param>
		/// <param name="reportProgress">Gibt an, ob der Fortschritt automatisch gemeldet werden soll.
		/// </param>
		public TextDateiImporter(Encoding encoding = null, bool reportProgress = false)
		{
			this.m_ReportProgress = reportProgress;
			// Code page 1252 is the default here, not the system code page as in
			// BinaerDateiImporter.
			this.Encoding = encoding ?? Encoding.GetEncoding(1252);
		}

		/// <summary>
		/// Gibt die letzte Exception.
		/// </summary>
		public Exception LastError { get; private set; }

		/// <summary>
		/// Gibt den aktuellen Fortschritt der Datei in Prozent.
		/// </summary>
		public int Progress { get; private set; }

		/// <summary>
		/// Importiert die Datei.
		/// </summary>
		/// <param name="datei">Filename with path</param>
		/// <returns>IEnumerable(string), null falls datei nicht gefunden wurde. Im Fehlerfall bitte überprüfen sie LastError.</returns>
		public IEnumerable<string> Importiere(string datei)
		{
			// Iterator: the file is opened only on enumeration; a file that cannot be opened
			// yields an empty sequence and sets LastError, never null.
			bool error = false;
			// test on filelock
			try
			{
				// The trial open detects an unopenable file up front because a yield cannot stand
				// inside a try with a catch.
				using (Stream inputStreamTmp = new FileStream(datei, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (StreamReader readerTmp = new StreamReader(inputStreamTmp))
				{
				}
			}
			catch (Exception ex)
			{
				// identify locked files!
				error = true;
				LastError = ex;
			}

			if (!error)
			{
				using (Stream inputStream = new FileStream(datei, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (StreamReader file = new StreamReader(inputStream, this.Encoding))
				{
					var streamLength = (double)file.BaseStream.Length;
					string zeile;
					while ((zeile = file.ReadLine()) != null)
					{
						if (m_ReportProgress)
						{
							// Position reflects the reader's buffered reads, so progress runs
							// ahead of the lines returned and can hit 100 before the last line.
							Progress = Convert.ToInt32((file.BaseStream.Position / streamLength) * 100);
						}

						yield return zeile;
					}
				}
			}
		}
	}
}
