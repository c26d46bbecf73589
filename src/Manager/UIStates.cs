/*
 * Names UI states: shown, hidden and removed, each with a pending "will" step.
 */
namespace Manager
{
    public enum UIStates
    {
        Show,
        WillShow,
        WillRemove,
        Removed,
        WillHide,
        Hide
    }
}
