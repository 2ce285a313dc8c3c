/*
 * Wraps a list of SuspensePremium items in a BaseEntity under the SuspensePremiums contract name.
 * PremiumBatch carries the same element type, and this list is null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// SuspensePremium queue properties
    /// </summary>
    [DataContract(Name = "SuspensePremiums", Namespace = "http://www.contracts.example")]
    
    public class SuspensePremiums : BaseEntity
    {
        #region Properties

        [DataMember]
        public List<SuspensePremium> SuspensePremiumList { get; set; }

        #endregion Properties
    }
}
