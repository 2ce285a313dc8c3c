/*
 * Entity adding nothing to ReviewRequestParametersMain, under a default contract name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;

namespace PELTANIX.ZALSALOR.Entities
{

    [DataContract(Namespace = "http://www.contracts.example")]

    public class ReviewRequestParameters : ReviewRequestParametersMain
    {

    }

}
