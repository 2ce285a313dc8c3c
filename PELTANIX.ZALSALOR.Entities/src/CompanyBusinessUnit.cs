/*
 * Company business unit entity extended with an AddressContact, which gives the unit a contact
 * record that can carry several addresses.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CompanyBusinessUnit", Namespace = "http://www.ecssi.org")]
    public class CompanyBusinessUnit : CompanyBusinessUnitMain
    {
        /// <summary>
        /// Holds contact info.
        /// </summary>
        [DataMember]
        public AddressContact CommunicationInfo
        {
            get;
            set;
        }
    }
}
