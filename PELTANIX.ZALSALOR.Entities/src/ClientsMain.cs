using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The Custom attribute keys this type by the name it is given. The name string has to stay
    /// equal to the class name for anything that looks it up that way.
    /// </summary>
    [Custom("ClientBase", "ClientBase")]
    [DataContract(Namespace = "http://www.ecssi.org")]
    /// <summary>
    /// plan Details in the Main Table
    /// </summary>    
    public class ClientBase : BaseEntity
    {
        /// <summary>
        /// Get or Set the clientId
        /// </summary>
        [DataMember]
        public Int32 CustomerId { get; set; }

    }

    /// <summary>
    /// This class has no DataContract of its own. Its DataMember properties are only serialized if
    /// the contract of the base class reaches derived types, and a type without the attribute does
    /// not get one from its base.
    /// </summary>
    [Custom("ClientsMain", "ClientsMain")]    
    public class ClientsMain : ClientBase
    {
       
        /// <summary>
        /// Get or Set IsGroup
        /// </summary>       
        [DataMember]
        public Boolean IsGroup { get; set; }

        /// <summary>
        /// Get or Set FULLNAME
        /// </summary>     
        [DataMember]
        public string FULLNAME { get; set; }

        /// <summary>     
        /// Get or Set FirstName
        /// </summary>
        [DataMember]       
        public string FirstName { get; set; }

        /// <summary>
        /// Get or Set MiddleName
        /// </summary>       
        [DataMember]       
        public string MiddleName { get; set; }

        /// <summary>
        /// Get or Set LastName
        /// </summary>      
        [DataMember]        
        public string LastName { get; set; }

        /// <summary>
        /// Get or Set AccountNumber
        /// </summary>       
        [DataMember]       
        public string AccountNumber { get; set; }

        /// <summary>
        /// Get or Set DOB
        /// </summary>       
        [DataMember]      
        public Nullable<DateTime> DOB { get; set; }

        /// <summary>
        /// Get or Set TAXID
        /// </summary>        
        [DataMember]

        public string TAXID { get; set; }

        /// <summary>
        /// Get or Set ClientType
        /// </summary>        
        [DataMember]        
        public string ClientType { get; set; }

        /// <summary>
        /// Get or Set Status
        /// </summary>        
        [DataMember]        
        public string Status { get; set; }

        /// <summary>
        /// Get or Set CustomerTypeID
        /// </summary>        
        [DataMember]        
        public Int32 CustomerTypeID { get; set; }

        /// <summary>
        /// Get or Set StatusID
        /// </summary>         
        [DataMember]        
        public Int32 StatusID { get; set; }

        /// <summary>
        /// Get or Set StatusDate
        /// </summary>        
        [DataMember]       
        public Nullable<DateTime> StatusDate { get; set; }

        /// <summary>
        /// Get or Set GenderText
        /// </summary>        
        [DataMember]       
        public string GenderText { get; set; }

    }
}
