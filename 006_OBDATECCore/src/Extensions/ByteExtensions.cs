namespace OBDATEC.Core.Extensions
{
	using System;
	using System.Text;

	using OBDATEC.Core.Enums;

	public static class ByteExtensions
	{
		/// <summary>
		/// Setzt ein Byte-Array auf einen bestimmten Wert zurück.
		/// </summary>
		/// <param name="array">Das Byte-Array.</param>
		/// <param name="resetValue">Der Rücksetzwert.</param>
		public static void ResetByteArray(this byte[] array, byte resetValue = 0x00)
		{
			// Array.Clear covers the zero case; a null array throws in both branches.
			if (resetValue == 0x00)
			{
				Array.Clear(array, 0, array.Length);
			}
			else
			{
				for (int i = 0; i < array.Length; i++)
				{
					array[i] = resetValue;
				}
			}
		}

		/// <summary>
		/// Füllt das Byte mittels <paramref name="padChar"/> bis zu einer festen Länge <paramref name="length"/> aus. Das Feld ist in dem Fall rechtsbündig. Falls das Byte größer <paramref name="length"/> ist, wird die Zeichenkette einfach zurück gegeben.
		/// </summary>
		/// <param name="zahl">Die zu füllende Zahl.</param>
		/// <param name="length">Die Gesamtlänge der gepaddeten Zeichenkette.</param>
		/// <param name="padChar">Das Füllzeichen.</param>
		/// <returns>Die gepaddete Zeichenkette.</returns>
		public static string FixedLength(this byte zahl, int length, char padChar = '0')
		{
			return zahl.ToString().PadLeft(length, padChar);
		}

		/// <summary>
		/// Füllt das Byte mittels <paramref name="padChar"/> bis zu einer festen Länge <paramref name="length"/> aus. Das Feld ist in dem Fall rechtsbündig. Falls das Byte größer <paramref name="length"/> ist, wird die Zeichenkette einfach zurück gegeben.
		/// <para/>
		/// Falls das Vorzeichen mit ausgegeben werden soll, so ist diese an der Stelle 0 (da immer rechtsbündig). Falls das Vorzeichen nicht angezeigt werden soll, wird das Leerzeichen rauf geschoben.
		/// </summary>
		/// <param name="zahl">Die zu füllende Zahl.</param>
		/// <param name="length">Die Gesamtlänge der gepaddeten Zeichenkette.</param>
		/// <param name="mitVorzeichen">Gibt an, ob bei positiven Zahlen ein Pluszeichen angezeigt werden soll. Negative Zahlen benötigen immer ein Minus!</param>
		/// <param name="padChar">Das Füllzeichen.</param>
		/// <returns>Die gepaddete Zeichenkette.</returns>
		public static string FixedLength(this sbyte zahl, int length, bool mitVorzeichen = false, char padChar = '0')
		{
			// da immer rechtsbündig müssen wir uns das Vorzeichen anschauen
			string result = Math.Abs(zahl).ToString().PadLeft(mitVorzeichen || zahl < 0 ? Math.Max(length - 1, 0) : length, padChar);
			// The sign takes the first place, so the total length stays length; e.g. -5 with
			// length 3 gives "-05", +5 with sign gives "+05".
			if (mitVorzeichen || zahl < 0)
			{
				result = string.Format("{0}{1}", zahl < 0 ? '-' : '+', result);
			}

			return result;
		}

		/// <summary>
		/// Konvertiert das Byte-Array mittels der angegebenen Codierung in einen String.
		/// </summary>
		/// <param name="buffer">Der zu konvertierende Byte-Array.</param>
		/// <param name="encoding">Die verwendete Codierung. Standardmäßig UTF-8.</param>
		/// <returns>Die Zeichenkette, die im Byte-Array enthalten ist.</returns>
		public static string ToString(this byte[] buffer, Encoding encoding = null)
		{
			// trimmed buffer auf ersten NULL-Byte
			if (buffer != null)
			{
				// The text ends at the first zero byte, so fixed-length fields padded with zeros
				// decode without trailing NUL characters.
				int index = Array.IndexOf(buffer, (byte)0);
				if (index > -1)
				{
					// resize array with new length.
					Array.Resize(ref buffer, index);
				}
			}

			// A null buffer gives the empty string; the default encoding is UTF-8.
			if (buffer == null)
				return string.Empty;

			return (encoding ?? Encoding.UTF8).GetString(buffer);
		}
	}
}
