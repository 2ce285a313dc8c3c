/*
 * Request screen entity that adds a document list and gives the type, status and task IDs starting
 * values.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "RequestScreen", Namespace = "http://www.contracts.example")]
    [CustomAttribute("Request Screen", "Request Screen")]
    public class Request : RequestMain
    {
        [DataMember]
        public List<Document> DocumentList { get; set; }

        #region Constructor
        /// <summary>
        /// RequestTypeID and StatusID start at -1 and TaskID at 0 only for objects built with new;
        /// DocumentList stays null.
        /// </summary>
        public Request()
        {
            this.RequestTypeID = -1;
            this.StatusID = -1;
            this.TaskID = 0;
        }
        #endregion
    }
}
