/*
 * Reads a file lazily as fixed-length byte records. Importiere first probes the file by opening
 * and closing it, storing any exception in LastError and yielding nothing; otherwise it yields
 * satzLaenge-byte chunks until the stream ends, updating Progress before each one when reporting
 * is on.
 */
namespace OBDATEC.Core.Import
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;

	public class BinaerDateiImporter
	{
		#region Fields

		private readonly Encoding m_Encoding;

		private readonly bool m_ReportProgress;

		#endregion

		#region Constructors and Destructors

		public BinaerDateiImporter(Encoding encoding = null, bool reportProgress = false)
		{
			m_ReportProgress = reportProgress;
			m_Encoding = encoding ?? Encoding.Default;
		}

		#endregion

		#region Public Properties

		public Exception LastError { get; private set; }

		public int Progress { get; private set; }

		#endregion

		#region Public Methods and Operators

		public IEnumerable<byte[]> Importiere(string datei, int satzLaenge)
		{
			bool error = false;
			// test on filelock
			try
			{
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
				using (BinaryReader file = new BinaryReader(inputStream, m_Encoding))
				{
					var streamLength = (double)file.BaseStream.Length;
					byte[] zeile;
					do
					{
						// Near the end ReadBytes returns fewer bytes: 10 bytes with satzLaenge 4
						// yield 4, 4 and 2, then an empty array ends the loop.
						zeile = file.ReadBytes(satzLaenge);
						if (zeile.Length > 0)
						{
							if (m_ReportProgress)
							{
								// Dividing by a double keeps fractions: after 4 of 10 bytes
								// Progress is 40.
								Progress = Convert.ToInt32((file.BaseStream.Position / streamLength) * 100);
							}

							yield return zeile;
						}
					}
					while (zeile.Length > 0);
				}
			}
		}

		#endregion
	}
}
