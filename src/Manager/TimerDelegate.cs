/*
 * Declares a call-back type that takes one object argument and returns nothing.
 */
namespace Manager
{
    public delegate void TimerDelegate(object data);
}
