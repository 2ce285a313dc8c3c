using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about company business unit.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to company business unit.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> CompanyBusinessUnitID : ID for the Business Unit. </description></item>
    ///     <item><description> BusinessUnitName : Name of the Business Unit </description></item>
    ///     <item><description> BusinessUnitCode : Code of the Business Unit </description></item>
    ///     <item><description> TaxID : Tax ID of the Business Unit </description></item>
    ///     <item><description> LogoImage : Logo's Image </description> </item>
    ///     <item><description> LogoName : Logo's Name </description> </item>
    ///     <item><description> FromDate : From Date </description></item>
    ///     <item><description> ToDate : To Date </description></item>
    ///     <item><description> Company : Object of type CompanyBase </description></item>
    /// </list> 
    /// File Name   :   CompanyBusinessUnitMain.cs
    /// </remarks>
    [DataContract(Name = "CompanyBusinessUnitMain", Namespace = "http://www.vendor.example")]
    public class CompanyBusinessUnitMain : CompanyBusinessUnitBase
    {
    }
}
