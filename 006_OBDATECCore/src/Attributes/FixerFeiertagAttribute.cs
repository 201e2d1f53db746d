/*
 * Parameterless marker attribute for fields; its presence alone carries meaning.
 */
namespace OBDATEC.Core.Attributes {
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class FixerFeiertagAttribute : System.Attribute {
        public FixerFeiertagAttribute() : base() { }
    }
}
