namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Licences the licence server grants; BenoetigteLizenz on SchnittstelleEnum names the one an
    /// interface needs.
    /// </summary>
    public enum LizenzEnum
    {
        SchnittstelleDAT,
        SchnittstelleSchwacke
    }
}
