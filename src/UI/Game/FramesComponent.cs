using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 帧图片组件：frames 里放好各帧图片，SetFrame 把同一物体上的 Image 换成第 index 帧，
/// 超出范围的帧号不做改变。
/// </summary>
public class FramesComponent : MonoBehaviour
{
    public Sprite[] frames;

    public void SetFrame(uint index)
    {
        if (frames == null || index >= frames.Length)
        {
            return;
        }
        Image image = GetComponent<Image>();
        if (image != null)
        {
            image.sprite = frames[index];
        }
    }
}
