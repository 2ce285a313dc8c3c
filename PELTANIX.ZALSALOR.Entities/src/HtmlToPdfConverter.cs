/*
 * Gives an HTML-to-PDF conversion request its starting settings; all other members come from
 * HtmlToPdfConverterMain.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    [CustomAttribute("Html to Pdf Converter", "DocumentConverter")]
    public class HtmlToPdfConverter : HtmlToPdfConverterMain
    {
        #region Constructor(s)
        /// <summary>
        /// These defaults hold only for objects built with new. DataContractSerializer skips
        /// constructors when deserializing, so ShowFooter and FitWidth are not set to true there.
        /// </summary>
        public HtmlToPdfConverter()
        {
            ShowHeader = false;
            ShowFooter = true;
            JavaScriptEnabled = false;
            IsSinglePageDocument = false;
            IsAuthenticationRequired = false;
            HtmlToConvert = "";
            AttachExternalPdf = false;
            FitWidth = true;
        }
        #endregion
    }
}
