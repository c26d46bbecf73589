/*
 * Makes the driven image's size follow changes in the active image's size. Start caches both
 * sizeDelta values only when both images are assigned. Update compares the active size with its
 * cache and adds the difference to the driven image along the chosen direction. It then re-caches
 * both sizes and calls the optional Lua callback.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageSizeDynamic : MonoBehaviour
{
    public LuaInterface.LuaFunction callBack;
    public enum Direction
    {
        width,
        height,
        all
    }

    /// <summary>
    /// 主动图片
    /// </summary>
    [Tooltip("主动者Image")]
    public Image activesImage;
    /// <summary>
    /// 适应图片
    /// </summary>
    [Tooltip("适应者Image")]
    public Image drivenImage;

    /// <summary>
    /// 宽和高
    /// </summary>
    [Tooltip("宽和高")]
    public Direction direction = Direction.height;

    /// <summary>
    /// 主动者初始化尺寸
    /// </summary>
    protected Vector2 initalAImageSize;

    /// <summary>
    /// 适应者初始化尺寸
    /// </summary>
    protected Vector2 initalDImageSize;

    /// <summary>
    /// 主动者Rect
    /// </summary>
    protected RectTransform aImageRect;

    /// <summary>
    /// 适应者Rect
    /// </summary>
    protected RectTransform dImageRect;





    protected void Start ()
    {
		if (activesImage && drivenImage)
        {
            aImageRect = activesImage.GetComponent<RectTransform>();
            dImageRect = drivenImage.GetComponent<RectTransform>();

            initalAImageSize = aImageRect.sizeDelta;
            initalDImageSize = dImageRect.sizeDelta;
        }
    }

    protected void Update ()
    {
        if (aImageRect == null || dImageRect == null)
            return;
        // With direction height, an active height going from 100 to 130 gives deltaValue.y 30, so
        // a driven height of 50 becomes 80.
        Vector2 currAImageSize = activesImage.GetComponent<RectTransform>().sizeDelta;
        if (currAImageSize.x != initalAImageSize.x || currAImageSize.y != initalAImageSize.y)
        {
            /// 计算差
            Vector2 deltaValue = currAImageSize - initalAImageSize;
            /// 更新主动者的尺寸
            initalAImageSize = currAImageSize;
            /// 设定主动者与适应者的比例
            /// 大小变化时更小的原因是 char目前是Canvas层级，会影响最终渲染效果
            if (direction == Direction.height)
            {
                // In height mode the driven width is reset to its cached width. A width-only
                // change of the active image leaves the driven image as it was but still refreshes
                // both caches and calls the callback.
                if (deltaValue.y != 0)
                    dImageRect.sizeDelta = new Vector2(initalDImageSize.x , initalDImageSize.y + deltaValue.y );
            }
            else if (direction == Direction.width)
            {
                if (deltaValue.x != 0)
                    dImageRect.sizeDelta = new Vector2(initalDImageSize.x + deltaValue.x , initalDImageSize.y);
            }
            else//跟随setiing整体大小变化
            {
                dImageRect.sizeDelta = initalDImageSize + deltaValue ;
            }

            // Re-reading the driven size makes the next difference apply on top of the size just
            // set.
            initalDImageSize = dImageRect.sizeDelta;
            if (callBack != null)
                callBack.Call();
        }
    }
}
