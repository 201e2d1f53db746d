/*
 * Names the Cobol libraries by explicit values 1 to 6, with each library's lowercase name in its
 * Description.
 */
using System.ComponentModel;

namespace OBDATEC.Core.Enums
{
    public enum CobolDllEnum
    {
        /// <summary>
        /// Values start at 1, so default 0 matches no member.
        /// </summary>
        [Description("sservice")]
        SService = 1,

        [Description("eservice")]
        EService = 2,

        [Description("ehap")]
        EHap = 3,

        [Description("eefa")]
        Efa = 4,

        [Description("esmit")]
        Smit = 5,

        [Description("espeeder")]
        Speeder = 6,
    }
}
