/*
 * Policy invoice entity plus the item types of its seven serialized breakdown lists. Each item
 * type is an empty subclass of its Main type that only fixes the contract name. Every list is null
 * until assigned, so a reader must check each one before iterating.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyInvoice", Namespace = "http://www.calvidex.org")]
    public class PolicyInvoice : PolicyInvoiceMain
    {
        [DataMember]
        public List<ChargesByCoverage> ChargesByCoverageList { get; set; }

        [DataMember]
        public List<ChargesByEmployee> ChargesByEmployeeList { get; set; }

        [DataMember]
        public List<ChargesByCobra> ChargesByCobraList { get; set; }

        [DataMember]
        public List<CoverageAdjustments> CoverageAdjustmentsList { get; set; }

        /// <summary>
        /// With no Name on DataMember, each element is named after its property. Renaming
        /// EmployeeProductTypeList therefore changes the serialized element name, even though its
        /// item type is EmployeeProductTypes.
        /// </summary>
        [DataMember]
        public List<EmployeeProductTypes> EmployeeProductTypeList { get; set; }

        /// <summary>
        /// The element name here is CobraEmployeeProductTypeList, while the item contract name is
        /// EmployeeProductTypesCobra; both must stay as they are for existing payloads to match.
        /// </summary>
        [DataMember]
        public List<EmployeeProductTypesCobra> CobraEmployeeProductTypeList { get; set; }

        [DataMember]
        public List<CoverageAdjustmentsProductTypes> CoverageAdjProductTypeList { get; set; }
    }

    [DataContract(Name = "ChargesByCoverage", Namespace = "http://www.calvidex.org")]
    public class ChargesByCoverage : ChargesByCoverageMain
    {
       
    }

    [DataContract(Name = "ChargesByEmployee", Namespace = "http://www.calvidex.org")]
    public class ChargesByEmployee : ChargesByEmployeeMain
    {
        
    }

    [DataContract(Name = "ChargesByCobra", Namespace = "http://www.calvidex.org")]
    public class ChargesByCobra : ChargesByCobraMain
    {

    }

    [DataContract(Name = "CoverageAdjustments", Namespace = "http://www.calvidex.org")]
    public class CoverageAdjustments : CoverageAdjustmentsMain
    {
      
    }

    [DataContract(Name = "EmployeeProductTypes", Namespace = "http://www.calvidex.org")]
    public class EmployeeProductTypes : EmployeeProductTypesMain
    {

    }

    [DataContract(Name = "EmployeeProductTypesCobra", Namespace = "http://www.calvidex.org")]
    public class EmployeeProductTypesCobra : EmployeeProductTypesCobraMain
    {

    }

    [DataContract(Name = "CoverageAdjustmentsProductTypes", Namespace = "http://www.calvidex.org")]
    public class CoverageAdjustmentsProductTypes : CoverageAdjustmentsProductTypesMain
    {

    }
}
