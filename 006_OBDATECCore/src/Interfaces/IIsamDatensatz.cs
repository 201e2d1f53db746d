/*
 * Describes a fixed-layout ISAM record held as a byte array. Paired Get and Set members convert
 * strings, longs and decimals at a start position and width using an Encoding; the numeric members
 * also take a CobolCompressionEnum and a signed flag. Each conversion has one overload driven by
 * IsamPropertyInfo and one that takes explicit positions. The IsamPropertyInfo getters for numbers
 * also take a ref dictionary of conversion errors keyed by MemberInfo, plus an out string.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Objekte;

namespace OBDATEC.Core.Interfaces {
    public interface IIsamDatensatz : IConvertableDatensatzBase, IPrimaryKey {
        /// <summary>
        /// There are up to four alternate key strings alongside the primary key inherited from
        /// IPrimaryKey.
        /// </summary>
        string AlternateKey1 { get; set; }
        string AlternateKey2 { get; set; }
        string AlternateKey3 { get; set; }
        string AlternateKey4 { get; set; }
        /// <summary>
        /// Keyed by member, this holds byte arrays for conversion errors; the numeric getters
        /// receive a dictionary of the same type by ref.
        /// </summary>
        Dictionary<MemberInfo, byte[]> Konvertierungsfehler { get; }

        string GetString(IsamPropertyInfo isamPropertyInfo, byte[] array, Encoding encoding);
        string GetString(byte[] array, string property, int startPosition, int textlaenge, Encoding encoding);

        void SetString(IsamPropertyInfo isamPropertyInfo, byte[] result, string value, Encoding encoding);
        void SetString(string value, string property, int startposition, int textlaenge, byte[] result, Encoding encoding);

        long GetGanzzahl(IsamPropertyInfo isamPropertyInfo, byte[] daten, ref Dictionary<MemberInfo, byte[]> konvertierungsfehler, Encoding encoding, out string ganzzahlString);
        long GetGanzzahl(byte[] daten, string property, int startposition, int stellen, CobolCompressionEnum compressed, bool signed, Encoding encoding);

        void SetGanzzahl(IsamPropertyInfo isamPropertyInfo, byte[] result, long ganzzahl, Encoding encoding);

        /// <summary>
        /// Unlike the other explicit overloads, this one takes the value first and the target array
        /// near the end.
        /// </summary>
        void SetGanzzahl(Int64 ganzzahl, int startposition, int stellen, bool signed, CobolCompressionEnum compressed, byte[] result, Encoding encoding);

        decimal GetDezimalzahl(IsamPropertyInfo isamPropertyInfo, byte[] daten, ref Dictionary<MemberInfo, byte[]> konvertierungsfehler, Encoding encoding, out string dezimalzahlString);
        decimal GetDezimalzahl(byte[] daten, string property, int startposition, int stellen, int vorkommastellen, int nachkommastellen, CobolCompressionEnum compressed, bool signed, Encoding encoding);

        void SetDezimalzahl(IsamPropertyInfo isamPropertyInfo, byte[] result, decimal dezimalzahl, Encoding encoding);
        /// <summary>
        /// The decimal setter takes stellen and nachkommastellen but, unlike its matching getter,
        /// no vorkommastellen.
        /// </summary>
        void SetDezimalzahl(decimal dezimalzahl, int startposition, int stellen, int nachkommastellen, bool signed, CobolCompressionEnum compressed, byte[] result, Encoding encoding);

        string ToCsvHeader();
        List<Type> GetZieltypListe();
    }
}
