namespace OBDATEC.Core.Extensions
{
    /// <summary>
    /// Erweiterung <see cref="object"/>
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Hashcode passend zu <see cref="GenericExtensions.ObjectEquals{T}"/>: null ergibt 0.
        /// </summary>
        public static int GetObjectHashCode(this object value)
        {
            return value?.GetHashCode() ?? 0;
        }
    }
}
