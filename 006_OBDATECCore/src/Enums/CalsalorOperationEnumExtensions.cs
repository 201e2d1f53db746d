using System;

using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Extensionklasse für CalsaLor Operationen
    /// </summary>
    public static class CalsalorOperationEnumExtensions
    {
        /// <summary>
        /// Liefert die aufgelösten Operation als Text.
        /// </summary>
        /// <param name="operation">CalsalorOperationEnum</param>
        /// <returns>Operation als Text</returns>
        public static string GetOperationKuerzel(CalsalorOperationEnum operation)
        {
            return operation.GetDescription();
        }

        /// <summary>
        /// Liefert die aufgelösten Operation als Enum.
        /// </summary>
        /// <param name="kuerzel">Operation als Text</param>
        /// <returns>CalsalorOperationEnum</returns>
        public static CalsalorOperationEnum GetOperation(string kuerzel)
        {
            // The first value whose description matches wins; with no match, the result is
            // Undefined.
            CalsalorOperationEnum operation = CalsalorOperationEnum.Undefined;
            foreach (CalsalorOperationEnum enumOperation in Enum.GetValues(typeof(CalsalorOperationEnum)))
            {
                if (enumOperation.GetDescription().StringEquals(kuerzel))
                {
                    operation = enumOperation;
                    break;
                }
            }
            return operation;
        }
    }
}
