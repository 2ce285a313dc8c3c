namespace PELTANIX.ZALSALOR.Common.Entities
{
    /// <summary>
    /// Which part of a look-up item a property holds (LookUpAttribute.SelectedValueMode).
    /// </summary>
    public enum DisplayType
    {
        None,
        ID,
        Key,
        KeyOnly,
        Code,
        Name,
        Text,
        Value,
        DisplayValue,
        ReturnValue,
        LinkKeyDependant,
        LinkKeyIndependant
    }

    /// <summary>
    /// How many levels of a look-up list are shown (LookUpAttribute.TypeOfDisplay).
    /// </summary>
    public enum DisplayLevel
    {
        Child,
        ThreeLevel
    }
}
