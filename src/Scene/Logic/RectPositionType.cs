/*
 * Names three placements for a rect: left-top, left-center and center.
 */
namespace Scene.Logic
{
    public enum RectPositionType
    {
        LEFT_TOP,
        LEFT_CENTER,
        CENTER
    }
}
