/*
 * Index record contract with one primary key, four alternate string keys and a byte FirmaNummer.
 */
namespace OBDATEC.Core.Interfaces;

public interface IWb3000IndexBase
{
    string PrimaryKey { get; set; }
    string AlternateKey1 { get; set; }
    string AlternateKey2 { get; set; }
    string AlternateKey3 { get; set; }
    string AlternateKey4 { get; set; }
    byte FirmaNummer { get; set; }
}
