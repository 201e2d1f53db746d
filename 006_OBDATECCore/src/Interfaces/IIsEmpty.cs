/*
 * Declares IsEmpty as a method returning bool, whereas some other interfaces here expose IsEmpty
 * as a property.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IIsEmpty {
        bool IsEmpty();
    }
}
