/*
 * Declares bubble background kinds; Default is the only one and has value zero.
 */
namespace Scene
{
    public enum BubbleBG
    {
        Default
    }
}
