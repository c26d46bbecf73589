/*
 * Declares an empty public class in Game.UI with no fields or methods.
 */
namespace Game.UI
{
    public class UIEventDelegate
    {
    }
}
