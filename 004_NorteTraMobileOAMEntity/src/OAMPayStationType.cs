/*
 * Pay station kinds with explicit values 0 to 3, each marked for data contract serialization.
 */
using System.Runtime.Serialization;

namespace NorteTra.MobileOAM.Entity
{
    public enum OAMPayStationType
    {
        [EnumMember]
        Kiosk = 0,

        [EnumMember]
        Staffed = 1,

        [EnumMember]
        Cash = 2,

        [EnumMember]
        Credit = 3
    }
}
