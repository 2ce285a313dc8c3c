using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region OnboardingDocument
    /// <summary>
    /// A Class representing Entity of OnboardingDocuments
    /// </summary>
    [DataContract(Name = "OnboardingDocument", Namespace = Constants.SERVICE_NM)]
    public class OnboardingDocument : OnboardingDocumentMain
    {
        #region list of data members        
        /// <summary>
        /// An object of DocuSignPosition class having member variables 
        /// exposed for serialization
        /// </summary>        
        [DataMember]
        public List<DocuSignPosition> DocuSignPositionList { get; set; }
        #endregion
    }
    #endregion
}
