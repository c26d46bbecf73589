// Stand-in for the Spine runtime (spine-unity): Spine.Attachment.
namespace Spine
{
    public class Attachment
    {
    }
}
