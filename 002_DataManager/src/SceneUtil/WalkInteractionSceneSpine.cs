namespace SceneUtil
{
    public class WalkInteractionSceneSpine : InteractionSceneSpine
    {
    }
}
