/*
 * Carries the vehicle and owner data used to create a Vorgang. Vehicle data covers ECode and Kba
 * codes, registration date and number, an optional odometer reading, paint type, inspection and
 * tax code. Owner data covers name, title, salutation, address, phones, fax and e-mail. Only
 * OwnerCountry and RegistrationNumber can be set.
 */
using System;

namespace OBDATEC.Core.Interfaces
{
    public interface IVorgangErzeugenParameter
    {
        string OwnerCountry { get; set; }
        string ECode { get; }
        string Kba { get; }
        DateTime RegistrationDate { get; }
        string RegistrationNumber { get; set; }
        long? MileageTachometer { get; }
        int LackTyp { get; }
        string OwnerName { get; }
        string OwnerCity { get; }
        string OwnerEMail { get; }
        string OwnerName2 { get; }
        string OwnerPhone { get; }
        string OwnerStreet { get; }
        string OwnerStreetNumber { get; }
        string OwnerTitel { get; }
        string OwnerZIP { get; }
        string Inspection { get; }
        string OwnerAnrede { get; }
        string OwnerPhoneMobil { get; }
        string OwnerPhoneBusiness { get; }
        string OwnerFax { get; }
        string Taxcode { get; }
    }
}
