/*
 * Agent record that groups addresses, licenses, appointments, contact details, a response status
 * and an SSN-or-tax-ID string. PDBResponse holds one of these as PDBAgentInfo and others in
 * PDBCorpList.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using PELTANIX.ZALSALOR.Base.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAgentInfo", Namespace = "http://www.contracts.example")]
    public class PDBAgentInfo : PDBAgentInfoMain
    {
        #region Data Members

        [DataMember]
        public List<PDBAddress> PDBAddressList
        { get; set; }

        [DataMember]
        public List<PDBLicense> PDBLicenseList
        { get; set; }

        [DataMember]
        public List<PDBAppointment> PDBAppointmentList
        { get; set; }

        [DataMember]
        public PDBResponses PDBResponseStatus
        { get; set; }

        [DataMember]
        public string SSNOrTaxID
        { get; set; }

        [DataMember]
        public PDBContact PDBContactDetails
        { get; set; }

        #endregion
        
        #region Constructor(s)

        /// <summary>
        /// Creates only the address and license lists, so PDBAppointmentList and the other members
        /// stay null. Instances made by DataContractSerializer skip this constructor entirely.
        /// </summary>
        public PDBAgentInfo()
        {
            this.PDBAddressList = new List<PDBAddress>();
            this.PDBLicenseList = new List<PDBLicense>();
        }

        #endregion

    }
}
