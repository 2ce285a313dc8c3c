/*
 * Payment entity that adds a serialized list of Appointment objects to MakePaymentMain.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "MakePayment", Namespace = "http://www.contracts.example")]
    [CustomAttribute("MakePayment", "MakePayment")]
    public class MakePayment : MakePaymentMain
    {
        #region Properties
        /// <summary>
        /// No constructor creates this list, so it is null until it is assigned or filled from a
        /// payload.
        /// </summary>
        [DataMember]
        public List<Appointment> AppointmentList
        { get; set; }
        #endregion Properties
    }
}
