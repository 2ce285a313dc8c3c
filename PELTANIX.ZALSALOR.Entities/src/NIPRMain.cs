/*
 * Data contracts for entity batch processing and file exchange. The classes carry the batch and
 * status numbers for an entity, a stored file with its data and flags, and the connection settings
 * for uploading and downloading files. Those settings cover an FTP host, port, credentials and
 * directories, plus web service endpoint details for uploads. Several yes/no settings are held as
 * strings.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example", Name = "NIPRMain")]
    public class NIPRMain : BaseEntity
    {
        [DataMember]
        public int EntityID { get; set; }
        [DataMember]
        public int EntityTypeID { get; set; }
        [DataMember]
        public int BatchID { get; set; }
        [DataMember]
        public int TransactionTypeID { get; set; }
        [DataMember]
        public string ComputerName { get; set; }
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public string CustomerID {get; set;}
    }

    [DataContract(Namespace = "http://www.entities.example", Name = "NIPRFileMain")]
    public class NIPRFileMain : BaseEntity
    {
        [DataMember]
        public int NiprFileID { get; set; }
        [DataMember]
        public int FileTypeID { get; set; }
        [DataMember]
        public int BatchNo { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string FileData { get; set; }
        /// <summary>
        /// A string, not a bool, so any text can pass through. Callers must agree on which values
        /// mean encrypted.
        /// </summary>
        [DataMember]
        public string IsEncrypted { get; set; }
        [DataMember]
        public int IsProcessed { get; set; }
    }

    [DataContract(Namespace = "http://www.entities.example", Name = "NIPRUploadFileMain")]
    public class NIPRUploadFileMain : BaseEntity
    {
        [DataMember]
        public string ReqFileName { get; set; }

        [DataMember]
        public int ReqFileID { get; set; }

        [DataMember]
        public string ReqFileLocation { get; set; }

        [DataMember]
        public string FTPLocation { get; set; }

        /// <summary>
        /// A short holds at most 32767, so a port such as 50000 cannot be stored here and would
        /// overflow if cast from an int.
        /// </summary>
        [DataMember]
        public short FTPPort { get; set; }

        [DataMember]
        public string FTPUserName { get; set; }

        [DataMember]
        public string FTPPassword { get; set; }

        [DataMember]
        public string FTPUploadDir { get; set; }

        /// <summary>
        /// UploadByWebService, ReturnFlag, FTPEncryptionType and UseMOVEit are strings, not bools.
        /// The choice between FTP and web service upload depends on how callers read them.
        /// </summary>
        [DataMember]
        public string UploadByWebService { get; set; }

        [DataMember]
        public string ServiceEndPoint { get; set; }

        [DataMember]
        public string ServiceUserName { get; set; }

        [DataMember]
        public string ServicePassword { get; set; }

        [DataMember]
        public string ResFileName { get; set; }

        [DataMember]
        public string ResFileLocation { get; set; }

        [DataMember]
        public string ReturnFlag { get; set; }

        [DataMember]
        public string FTPEncryptionType { get; set; }
        /// <summary>
        /// The download settings class has the same FTP members and the same short port limit, so
        /// changes to one class usually need the same change in the other.
        /// </summary>
        [DataMember]
        public string UseMOVEit { get; set; }
    }
    [DataContract(Namespace = "http://www.entities.example", Name = "NIPRDownLoadFileMain")]
    public class NIPRDownLoadFileMain : BaseEntity
    {
        [DataMember]
        public string DownLoadFileLocation { get; set; }

        [DataMember]
        public string FTPLocation { get; set; }

        [DataMember]
        public short FTPPort { get; set; }

        [DataMember]
        public string FTPUserName { get; set; }

        [DataMember]
        public string FTPPassword { get; set; }

        [DataMember]
        public string FTPDownLoadDir { get; set; }
        [DataMember]
        public string UseMOVEit { get; set; }
    }
}
