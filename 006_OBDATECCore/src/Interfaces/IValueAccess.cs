/*
 * Gets, sets and resets an untyped value. Setting can optionally also record the value as the undo
 * value.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IValueAccess
    {
        object GetValue();
        void SetValue(object value, bool setUndoValue = false);
        void ResetValue();
    }
}
