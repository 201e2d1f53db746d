/*
 * Chooses the Calsalor operations for a search by key type: one to start the search on a key and
 * one to read records during it. Both methods use the same key-to-operation pairing, so the start
 * and read operations for one key type belong to the same key. For example, AlternateKey2 gives
 * StartGreaterEqualAlternateKey2 and ReadAlternateKey2. None yields Undefined in both methods, and
 * values outside the listed members throw.
 */
using System;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Extensionklasse für CalsalorKeyTypeExtensions
    /// </summary>
    public static class CalsalorKeyTypeExtensions
    {
        /// <summary>
        /// Liefert die passende Start-Operation
        /// </summary>
        /// <param name="keyType">CalsalorKeyType</param>
        /// <returns>Operation zum Starten von Suche</returns>
        public static CalsalorOperationEnum GetStartOperation(this CalsalorKeyType keyType)
        {
            // None returns Undefined rather than an exception, so a caller can receive Undefined.
            // Only values outside the enum's listed members reach the throwing default.
            CalsalorOperationEnum operation = CalsalorOperationEnum.Undefined;
            switch (keyType)
            {
                case CalsalorKeyType.None:
                    break;
                // A partial primary key gets the same operation as a full primary key, so the key
                // type alone does not tell them apart here.
                case CalsalorKeyType.PrimaryKey:
                    operation = CalsalorOperationEnum.StartGreaterEqual;
                    break;
                case CalsalorKeyType.PartialPrimaryKey:
                    operation = CalsalorOperationEnum.StartGreaterEqual;
                    break;
                case CalsalorKeyType.AlternateKey1:
                    operation = CalsalorOperationEnum.StartGreaterEqualAlternateKey1;
                    break;
                case CalsalorKeyType.AlternateKey2:
                    operation = CalsalorOperationEnum.StartGreaterEqualAlternateKey2;
                    break;
                case CalsalorKeyType.AlternateKey3:
                    operation = CalsalorOperationEnum.StartGreaterEqualAlternateKey3;
                    break;
                case CalsalorKeyType.AlternateKey4:
                    operation = CalsalorOperationEnum.StartGreaterEqualAlternateKey4;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("keyType", keyType, null);
            }
            return operation;
        }

        /// <summary>
        /// Liefert die passende Lese-Operation
        /// </summary>
        /// <param name="keyType">CalsalorKeyType</param>
        /// <returns>Operation zum Lesen während der Suche</returns>
        public static CalsalorOperationEnum GetReadOperation(this CalsalorKeyType keyType)
        {
            CalsalorOperationEnum operation = CalsalorOperationEnum.Undefined;
            switch (keyType)
            {
                case CalsalorKeyType.None:
                    break;
                // The read operations mirror the start operations: the primary key and its partial
                // form both use plain Read, and each alternate key uses its numbered read.
                case CalsalorKeyType.PrimaryKey:
                    operation = CalsalorOperationEnum.Read;
                    break;
                case CalsalorKeyType.PartialPrimaryKey:
                    operation = CalsalorOperationEnum.Read;
                    break;
                case CalsalorKeyType.AlternateKey1:
                    operation = CalsalorOperationEnum.ReadAlternateKey1;
                    break;
                case CalsalorKeyType.AlternateKey2:
                    operation = CalsalorOperationEnum.ReadAlternateKey2;
                    break;
                case CalsalorKeyType.AlternateKey3:
                    operation = CalsalorOperationEnum.ReadAlternateKey3;
                    break;
                case CalsalorKeyType.AlternateKey4:
                    operation = CalsalorOperationEnum.ReadAlternateKey4;
                    break;
                default:
                    // This is the same guard as in GetStartOperation: an unknown key type throws
                    // ArgumentOutOfRangeException naming the parameter and carrying the offending
                    // value.
                    throw new ArgumentOutOfRangeException("keyType", keyType, null);
            }
            return operation;
        }
    }
}
