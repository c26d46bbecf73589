/*
 * Four sources numbered 0 to 3 by order; Server is the default value.
 */
namespace Data.Scene
{
    public enum ExecuteDeathSourceType
    {
        Server,
        OtherPlayer,
        Hero,
        Damage
    }
}
