/*
 * Enum values that IMammal.HairType can hold: Fur or Hair.
 */
namespace Learning.MEFII.Console.MultipleInterfaces
{
    public enum HairType
    {
        Fur,
        Hair
    }
}
