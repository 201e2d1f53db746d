/*
 * Carries a record's database status, user, optional client id, timestamp, computer name and row
 * version bytes.
 */
using OBDATEC.Core.Enums;
using System;

namespace OBDATEC.Core.Interfaces
{
    public interface IStatusinformation
    {
        DbStatusEnum DbStatus { get; set; }
        string DbUser { get; set; }
        long? DbMandantId { get; set; }
        DateTime DbTimestamp { get; set; }
        string DbRechnername { get; set; }
        byte[] DbRowVersion { get; set; }
    }
}
