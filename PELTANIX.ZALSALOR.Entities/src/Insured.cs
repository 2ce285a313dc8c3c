/*
 * Insured entity that aggregates serialized addresses, contacts, documents, dependents,
 * subscribers, policies and cross references, plus a BaseEntity wrapper listing insureds.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Insured", Namespace = "http://www.calvidex.org")]
    public class Insured : InsuredMain
    {
        /// <summary>
        /// A single AddressContact held apart from CommunicationList; the two are separate members,
        /// and nothing here keeps them in sync.
        /// </summary>
        [DataMember]
        public AddressContact CommunicationInfo { get; set; }

        /// <summary>
        /// This and the other list members are null until assigned, and an element missing from the
        /// payload also leaves them null.
        /// </summary>
        [DataMember]
        public List<Address> AddressList { get; set; }

        [DataMember]
        public List<ProfileContact> ContactList { get; set; }

        [DataMember]
        public List<Document> DocumentList { get; set; }

        [DataMember]
        public List<InsuredDependent> InsuredDependents { get; set; }

        [DataMember]
        public List<AddressContact> CommunicationList { get; set; }

        [DataMember]
        public List<Subscriber> SubscriberList { get; set; }

        [DataMember]
        public List<Policy> PolicyList { get; set; }

        [DataMember]
        public List<EntityCrossReference> EntityCrossReferenceList { get; set; }
    }

    [DataContract(Name = "Insureds", Namespace = "http://www.calvidex.org")]
    public class Insureds : BaseEntity
    {
        [DataMember]
        public List<Insured> InsuredList { get; set; }

    }

}
