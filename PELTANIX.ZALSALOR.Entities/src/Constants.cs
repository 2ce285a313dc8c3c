namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Data-contract namespaces named by the 002 entities.
    /// </summary>
    public static class Constants
    {
        public const string ZALSALOR_DATA_CONTRACT_NAMESPACE = "http://www.contracts.example";

        public const string SERVICE_NS = "http://www.vendor.example";

        /// <summary>
        /// 002's OpportunityBase names this where 001's copy has "http://www.ecssi.org".
        /// </summary>
        public const string SERVICE_NM = "http://www.ecssi.org";
    }

    /// <summary>
    /// Data-contract namespace of the policy entities.
    /// </summary>
    public static class Utility
    {
        public const string Namespace = "http://www.calvidex.org";
    }
}
