/*
 * Builds three contracts on CarrierManagementBase, so each one also carries the management ID and
 * the carrier group ID and name. The first adds a list of user-defined fields and a company. The
 * second maps carrier transaction codes and types to a named transaction with an active flag. The
 * third holds a carrier file schedule with communication, login, frequency and time-window
 * settings. None of them holds logic; every DataMember goes through DataContractSerializer, and
 * base members are written first.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CarrierManagementMain", Namespace = "http://www.dataobjects.example")]
    public class CarrierManagementMain : CarrierManagementBase
    {
        #region Public Properties
       
        /// <summary>
        /// The class never creates this list, so it is null, not empty, until a list is assigned or
        /// a payload supplies one.
        /// </summary>
        [DataMember]
        public List<UDField> CarrierManagementFieldInfo { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        #endregion
    }

    [DataContract(Name = "TransactionMappingMain", Namespace = "http://www.dataobjects.example")]
    public class TransactionMappingMain : CarrierManagementBase 
    {
        #region Public Properties

        [DataMember]
        public int TransactionMappingID { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public string CarrierName { get; set; }

        [DataMember]
        public string CommissionType { get; set; }

        [DataMember]
        public string CarrierTransactionCode { get; set; }

        [DataMember]
        public string PremiumType { get; set; }

        [DataMember]
        public string PaymentType { get; set; }

        [DataMember]
        public string TransactionType { get; set; }

        /// <summary>
        /// An int that is 0 when a payload omits it, so 0 and missing look alike.
        /// </summary>
        [DataMember]
        public int ZALSALORTransactionNameID { get; set; }

        [DataMember]
        public string ZALSALORTransactionName { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public string EntityType { get; set; }

        [DataMember]
        public int PaymentTypeID { get; set; }

        [DataMember]
        public int TransactionTypeID { get; set; }

        [DataMember]
        public PELTANIX.ZALSALOR.Custom.Entities.TransactionMappingAdditionalInfo TransactionMappingAdditionalInformation { get; set; }
        #endregion
    }

    [DataContract(Name = "CarrierFileScheduleMain", Namespace = "http://www.dataobjects.example")]
    public class CarrierFileScheduleMain : CarrierManagementBase 
    {
        #region Public Properties

        [DataMember]
        public int CarrierFileScheduleID { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public string CarrierName { get; set; }

        /// <summary>
        /// Nullable dates keep null distinct from a real date, and the class does not check that
        /// FromDate comes before ToDate.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public int CommunicationModeID { get; set; }

        [DataMember]
        public string CommunicationMode { get; set; }
                
        [DataMember]
        public string URL { get; set; }
        
        [DataMember]
        public string LoginUserName { get; set; }
        
        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int FileFormatID { get; set; }

        [DataMember]
        public int FrequencyID { get; set; }

        [DataMember]
        public string Frequency { get; set; }

        /// <summary>
        /// Times are kept as strings and are not parsed anywhere here, so their format is whatever
        /// the writer used.
        /// </summary>
        [DataMember]
        public string TimeFrom { get; set; }

        [DataMember]
        public string TimeTo { get; set; }

        [DataMember]
        public int RetryFrequency { get; set; }

        [DataMember]
        public string EscalateEmail { get; set; }

        /// <summary>
        /// A single string rather than a collection, neither split nor checked here.
        /// </summary>
        [DataMember]
        public string FrequencyDayIDs { get; set; }

        /// <summary>
        /// Password and EncryptedPassword are independent members; the class does no encryption, so
        /// one can be set without the other.
        /// </summary>
        [DataMember]
        public string EncryptedPassword { get; set; }

        [DataMember]
        public PELTANIX.ZALSALOR.Custom.Entities.CarrierFileScheduleAdditionalInfo CarrierFileScheduleAdditionalInformation { get; set; }

        #endregion

    }
}
