/*
 * Carries alert data, with collections of addresses, licenses and appointments held in private
 * properties.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Class which represents Carrier PDB Alerts Field
    /// </summary>    
    [DataContract(Name = "PDBAlerts", Namespace = Constants.SERVICE_NM)]
    [Custom("PDB Alerts", "PDB Alerts")]
    public class PDBAlerts : PDBAlertsMain
    {
        /// <summary>
        /// This property is private yet marked DataMember, so the serializer reads and writes it
        /// while code outside the class cannot.
        /// </summary>
        [DataMember]
        private PDBAlertsAddresses AddressList { get; set; }

        [DataMember]
        private PDBAlertsLicenses LicenseList { get; set; }

        [DataMember]
        private PDBAlertsAppointments AppointmentList { get; set; }
    }
}
