/*
 * Names five contexts a JSON position can be in: array, object, property, value.
 */
namespace LitJson
{
    internal enum Condition
    {
        InArray,
        InObject,
        NotAProperty,
        Property,
        Value
    }
}
