/*
 * Three merge choices, KeinMerge at 0 being the default.
 */
namespace OBDATEC.Core.Enums
{
    public enum MergeEnum
    {
        KeinMerge = 0,

        EingriffAnhaengen = 1,

        EingriffMergen = 2
    }
}
