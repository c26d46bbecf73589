namespace Manager
{
    public class PushboxManager
    {
        public enum ShouldPush
        {
            None,
            Left,
            Right
        }
    }
}
