/*
 * Empty ForgotPasswordMain subclass; its contract name defaults to the class name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    public class ForgotPassword : ForgotPasswordMain
    {

    }
}
