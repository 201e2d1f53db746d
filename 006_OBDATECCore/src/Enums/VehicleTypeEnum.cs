/*
 * Vehicle type categories, each tagged with a localized description key. Unknown is -1 and Other
 * is 0, so Tractor through TruckUnspecified take the implicit values 1 to 5 in declaration order.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum VehicleTypeEnum
    {
        [LocalizedDescription( "VehicleTypeUnknown" )]            Unknown = -1,
        [LocalizedDescription( "VehicleTypeOther" )]              Other   = 0,
        [LocalizedDescription( "VehicleTypeTractor" )]            Tractor,
        [LocalizedDescription( "VehicleTypeRigid" )]              Rigid,
        [LocalizedDescription( "VehicleTypeVan" )]                Van,
        [LocalizedDescription( "VehicleTypeBus" )]                Bus,
        [LocalizedDescription( "VehicleTypeTruckUnspecified" )]   TruckUnspecified,
    }
}
