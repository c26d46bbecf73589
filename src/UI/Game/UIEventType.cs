/*
 * Names six UI event kinds; as enum values they count from zero.
 */
namespace Game.UI
{
    public enum UIEventType
    {
        BtnExpandClick,
        BtnClick,
        BtnChildClick,
        Toggle,
        Slider,
        Input
    }
}
