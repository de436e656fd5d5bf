/*
 * Declares a three-valued gender enumeration; Unknown has underlying value 2.
 */
namespace Resto.Front.Api.MimeTo
{
    public enum Genders
    {
        Male,
        Female,
        Unknown
    }
}
