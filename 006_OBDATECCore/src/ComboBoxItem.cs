namespace OBDATEC.Core
{
    /// <summary>
    /// Entry of a combo box: the value and the text shown for it.
    /// </summary>
    /// <typeparam name="T">Typ des Wertes</typeparam>
    public class ComboBoxItem<T>
    {
        /// <summary>
        /// Wert des Eintrags
        /// </summary>
        public T Value { get; }

        /// <summary>
        /// angezeigter Text
        /// </summary>
        public string Display { get; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="value">Wert</param>
        /// <param name="display">angezeigter Text</param>
        public ComboBoxItem(T value, string display)
        {
            Value = value;
            Display = display;
        }

        /// <summary>
        /// The combo box shows this text when no DisplayMember is set.
        /// </summary>
        public override string ToString()
        {
            return Display;
        }
    }
}
