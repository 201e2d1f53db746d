namespace OBDATEC.Core.Attributes {
    /// <summary>
    /// Marker on enum fields for holidays whose date moves from year to year (Easter, Advent);
    /// counterpart of FixerFeiertagAttribute. It has no data, so only its presence counts.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class BeweglicherFeiertagAttribute : System.Attribute {
        public BeweglicherFeiertagAttribute() : base() { }
    }
}
