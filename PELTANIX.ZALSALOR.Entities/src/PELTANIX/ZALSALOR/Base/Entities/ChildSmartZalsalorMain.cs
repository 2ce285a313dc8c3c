using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Base.Entities
{
    /// <summary>
    /// No Name is given, so the wire name is the class name as written, ChildSmartZALSALORMain; renaming
    /// the class breaks existing clients.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ChildSmartZALSALORMain : BaseEntity
    {
        #region Perperties

        [DataMember]
        public int MeasureID { get; set; }
        [DataMember]
        public int ParentSVID { get; set; }
        [DataMember]
        public int RecordUniqueID { get; set; }
        [DataMember]
        public string RecordType { get; set; }
        [DataMember]
        public string Mode { get; set; }

        #endregion  Perperties
    }
}
