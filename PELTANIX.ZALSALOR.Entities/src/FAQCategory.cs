namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for FAQCategory.
    /// </summary>
    public class FAQCategory : FAQCategoryMain { }
}
