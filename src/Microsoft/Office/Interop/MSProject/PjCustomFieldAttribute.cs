/*
 * How a custom field gets its values, as given to CustomFieldPropertiesEx.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public enum PjCustomFieldAttribute
    {
        pjFieldAttributeFormula = 1,
        pjFieldAttributeNone = 0,
        pjFieldAttributeValueList = 2
    }
}
