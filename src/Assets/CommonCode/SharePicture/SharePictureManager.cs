/*
 * Captures a share image and sends it through ShareSDKManager. If a UiShareTexture panel already
 * exists it is reused; otherwise the prefab is loaded, placed under the Top UI layer and given the
 * component if it lacks one. Capture sets the text list and asks the panel for its screenshot. In
 * that callback it fills shareId and the image path, picks the platform call, destroys the panel
 * and calls onEnd. The panel is destroyed after every capture, so the next share loads the prefab
 * again.
 */
using System;
using System.Collections.Generic;
using Assets.CommonCode.SharePicture;
using Manager;
using UnityEngine;
using Utils;

/// <summary>
/// 截图分享：把分享图界面（UiShareTexture 预设）渲染成图片，交给 ShareSDK 按分享表 shareId
/// 那一行分享到指定平台，完成后关掉分享图界面并回调。
/// platform: 1 微信好友, 2 微信朋友圈, 3 QQ好友, 4 QQ空间, 其它为分享编辑界面。
/// </summary>
public class SharePictureManager : Singleton<SharePictureManager>
{
    private const string PREFAB_NAME = "UiShareTexture";

    /// <param name="contents">依次填到分享图 bg/content0.. 上的文字，null 不改</param>
    public void ShareCapture(uint shareId, int platform, List<string> contents, Action onEnd)
    {
        if (UiShareTexture.Instance != null)
        {
            Capture(UiShareTexture.Instance, shareId, platform, contents, onEnd);
            return;
        }
        Util.ResourceMgr.LoadPrefab(PREFAB_NAME, PREFAB_NAME, delegate (UnityEngine.Object[] objs)
        {
            // On a failed load nothing is shown and onEnd is never called, so a caller waiting on
            // it gets no signal.
            if (objs.Length == 0 || objs[0] == null)
            {
                Debuger.LogError("分享图预设加载失败：" + PREFAB_NAME);
                return;
            }
            GameObject go = UnityEngine.Object.Instantiate(objs[0]) as GameObject;
            // Passing false keeps the prefab's local layout instead of preserving its world
            // position under the new parent.
            go.transform.SetParent(Util.UIMgr.GetLayerByType(UILayerType.Top).transform, false);
            UiShareTexture shareTexture = go.GetComponent<UiShareTexture>();
            if (shareTexture == null)
            {
                shareTexture = go.AddComponent<UiShareTexture>();
            }
            Capture(shareTexture, shareId, platform, contents, onEnd);
        });
    }

    private void Capture(UiShareTexture shareTexture, uint shareId, int platform, List<string> contents, Action onEnd)
    {
        if (contents != null)
        {
            shareTexture.MList = contents;
        }
        shareTexture.ShareShot(delegate (string bigPicturePath, string smallPicturePath)
        {
            ShareSDKManager shareSDK = SingletonComponent<ShareSDKManager>.GetInstance();
            shareSDK.shareId = shareId;
            // Only the big picture path is used; the small path from ShareShot is ignored.
            shareSDK.LocalImagePath = bigPicturePath;
            switch (platform)
            {
                case 1:
                    shareSDK.WeChatShare();
                    break;
                case 2:
                    shareSDK.WeChatMomentsShare();
                    break;
                case 3:
                    shareSDK.QQShare();
                    break;
                case 4:
                    shareSDK.QZoneShare();
                    break;
                default:
                    shareSDK.ShowShareView();
                    break;
            }
            UnityEngine.Object.Destroy(shareTexture.gameObject);
            if (onEnd != null)
            {
                onEnd();
            }
        });
    }
}
