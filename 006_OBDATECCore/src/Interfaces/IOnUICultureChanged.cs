/*
 * Lets an implementer react through one callback when the UI culture changes.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IOnUICultureChanged
    {
        void OnUICultureChanged();
    }
}
