/*
 * Models a contract name as a root object that holds five child lists: contract numbers, carriers,
 * channel roles, schedules and product authorities. Carriers and schedules also have their own
 * wrappers outside the root, and the list of contract names is serialized under the contract name
 * ContractNameList. All lists declared here are null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ContractName", Namespace = "http://schemas.example")]
    [Custom(id: "ContractName", screenName: "ContractName")]
    public class ContractName : ContractNameMain
    {
        /// <summary>
        /// The five lists are separate data members, so each may be null or empty regardless of the
        /// others.
        /// </summary>
        [DataMember]
        public List<ContractNumber> ContractNumberList { get; set; }

        [DataMember]
        public List<ContractNameCarrier> ContractNameCarrierList { get; set; }

        [DataMember]
        public List<ContractNameChannelRole> ContractNameChannelRoleList { get; set; }

        [DataMember]
        public List<ContractNameSchedule> ContractNameScheduleList { get; set; }

        [DataMember]
        public List<ContractNameProductAuthority> ContractNameProductAuthorityList { get; set; }
    }

    [DataContract(Name = "ContractNameList", Namespace = "http://schemas.example")]
    public class ContractNames : BaseEntity
    {
        [DataMember]
        public List<ContractName> ContractNameList { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class ContractNumber : ContractNumberMain
    {
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class ContractNameCarrier : ContractNameCarrierMain
    {

    }

    /// <summary>
    /// Besides its list, this wrapper holds a single additional-information object for the whole
    /// set rather than one per carrier.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example")]
    public class ContractNameCarriers : BaseEntity
    {
        [DataMember]
        public List<ContractNameCarrier> ContractNameCarrierList { get; set; }

        [DataMember]
        public ContractNameCarrierAdditionalInfo ContractNameCarrierAdditionalInformation { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class ContractNameChannelRole : ContractNameChannelRoleMain
    {

    }

    [DataContract(Namespace = "http://schemas.example")]
    public class ContractNameSchedule : ContractNameScheduleMain
    {

    }

    /// <summary>
    /// Holds the same element type as ContractName.ContractNameScheduleList, outside any contract
    /// name.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example")]
    public class ContractNameSchedules : BaseEntity
    {
        [DataMember]
        public List<ContractNameSchedule> ContractNameScheduleList { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class ContractNameProductAuthority : ContractNameProductAuthorityMain
    {

    }
}
