/*
 * Lists three ship states: none, entering and leaving.
 */
namespace Manager
{
    public enum shipState
    {
        NONE,
        ENTERSTATE,
        LEAVESTATE
    }
}
