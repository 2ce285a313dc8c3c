/*
 * Extends AgentOBRequestMain with documents, an error type, addresses, contacts and two string
 * fields, and adds four private members that are still serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    [CustomAttribute("AgentOBRequest", "AgentOBRequest")]
    public class AgentOBRequest : AgentOBRequestMain
    {
        /// <summary>
        /// DataContractSerializer reads and writes DataMember properties even when they are
        /// private, so these four travel on the wire while code outside the class cannot reach
        /// them.
        /// </summary>
        [DataMemberAttribute]
        private bool IsAgentExists { get; set; }

        [DataMemberAttribute]
        private string AgentStatus { get; set; }

        [DataMemberAttribute]
        private bool IsOBlinkRequested { get; set; }

       [DataMemberAttribute]
       private string IsValidUser { get; set; }

        /// <summary>
        /// No Order is set, so members are written after the base class members in alphabetical
        /// order, not in the order they are declared here.
        /// </summary>
        [DataMemberAttribute]
        public List<Document> DocumentList { get; set; }

        [DataMemberAttribute]
        public ErrorType TypeOfError { get; set; }

        [DataMemberAttribute]
        public AddressContact addressContact { get; set; }

        [DataMemberAttribute]
        public List<Address> AddressList { get; set; }

        [DataMemberAttribute]
        public List<ProfileContact> ContactList { get; set; }

        [DataMemberAttribute]
        public string RequestIDs { get; set; }

        [DataMemberAttribute]
        public string Action { get; set; }
    }
}
