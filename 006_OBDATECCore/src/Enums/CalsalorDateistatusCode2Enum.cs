namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Der erste Ziffer (Primär) nennt die Ursache
    /// </summary>
    public enum CalsalorDateistatusCode2Enum
    {
        /// <summary>
        /// Zero means no error. The others run from 81 to 89 and are spaced one apart, each naming
        /// a distinct cause.
        /// </summary>
        NoDvError = 0,
        RedundantOpen = 81,
        RedundantClose = 82,
        CloseByWrongProgram = 83,
        FileNotOpen = 84,
        FileStillOpen = 85,
        ProgramError = 86,
        WrongDriveParam = 87,
        WrongDatCode = 88,
        WrongOperationCode = 89
    }
}
