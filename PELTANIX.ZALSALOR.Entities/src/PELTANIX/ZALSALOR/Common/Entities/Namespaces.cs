namespace PELTANIX.ZALSALOR.Common.Entities
{
    /// <summary>
    /// Data-contract namespace of the 001 entities that name it.
    /// </summary>
    public static class DataContractNamespace
    {
        public const string ZALSALOR = "http://www.ecssi.org";
    }

    /// <summary>
    /// Data-contract namespace of the WCF entities that name it.
    /// </summary>
    public static class FrameConstants
    {
        public const string WCF_Entity_NameSpace = "http://www.contracts.example";
    }
}
