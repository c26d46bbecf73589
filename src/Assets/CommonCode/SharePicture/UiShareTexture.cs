/*
 * Renders a UI panel through its own child camera into a full-size and a scaled-down render
 * texture, then saves each one as a JPG in the temporary cache folder. Awake finds the child
 * objects and allocates both textures once. Assigning MList fills numbered Text children.
 * ShareShot then renders, writes both files and passes their two paths to the stored callback. The
 * Instance field and the string list are static and shared, and OnDestroy releases the textures.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.CommonCode.SharePicture
{
    public class UiShareTexture : MonoBehaviour
    {
        private Image _bgImage;
        private Camera _screenshotCamera;
        private RenderTexture _shareRt;
        private RenderTexture _shareRtThumB;
        private Image _qrcodeimage;
        private RectTransform _rectTransform;
        private int _bgwidth;
        private int _bgheight;
        private int _thumbheight;
        private int _thumbwidth;

        public static UiShareTexture Instance;
        public Sprite sprite;
        /// <summary>
        /// Read only in Awake, so set it before then. Integer division applies: a 1080x1920
        /// background with 8 gives a 135x240 thumbnail, and 0 throws in Awake.
        /// </summary>
        public int ScaleFactor = 8;

        private static List<string> _mList = new List<string>();

        public string BigPIcturePath { get; set; }

        public string SmallPIcturePath { get; set; }

        public List<string> MList
        {
            get
            {
                return _mList;
            }
            set
            {
                // Assigning copies the strings into the Text children at once; changing the list
                // afterwards updates no text until it is assigned again.
                _mList = value;
                SetValue();
            }
        }

        private event UnityAction<string, string> OnCompleteShot;

        private void Awake()
        {
            Instance = this;
            InitUi();
        }

        private void Start()
        {
        }

        private void InitUi()
        {
            _bgImage = transform.Find("bg").GetComponent<Image>();
            _screenshotCamera = transform.Find("Camera").GetComponent<Camera>();
            _qrcodeimage = transform.Find("bg/qrcodeimagebg/qrcodeimage").GetComponent<Image>();
            BigPIcturePath = Application.temporaryCachePath + "/shotpic.jpg";
            SmallPIcturePath = Application.temporaryCachePath + "/shotpicthumb.jpg";
            _bgwidth = (int)_bgImage.rectTransform.rect.width;
            _bgheight = (int)_bgImage.rectTransform.rect.height;
            _thumbwidth = _bgwidth / ScaleFactor;
            _thumbheight = _bgheight / ScaleFactor;
            _shareRt = RenderTexture.GetTemporary(_bgwidth, _bgheight);
            _shareRtThumB = RenderTexture.GetTemporary(_thumbwidth, _thumbheight);
            _screenshotCamera.targetTexture = _shareRt;
        }

        private void SetValue()
        {
            if (MList == null)
            {
                return;
            }
            int count = MList.Count;
            for (int i = 0; i < count; i++)
            {
                // Entry i goes to child bg/content{i}; entries with no such child are skipped.
                Transform content = transform.Find("bg/content" + i);
                if (content != null)
                {
                    content.GetComponent<Text>().text = MList[i];
                }
            }
        }

        public void ShareShot(UnityAction<string, string> cb)
        {
            // Replaces any earlier callback; rendering, file writing and the callback all finish
            // before this call returns.
            OnCompleteShot = cb;
            Generater();
        }

        public void Generater()
        {
            if (sprite != null)
            {
                gameObject.transform.Find("bg").GetComponent<Image>().sprite = sprite;
            }
            // After these two calls the camera stays pointed at the thumbnail texture.
            CreateRendtexture(_shareRt, BigPIcturePath);
            CreateRendtexture(_shareRtThumB, SmallPIcturePath);
            if (OnCompleteShot != null)
            {
                OnCompleteShot.Invoke(BigPIcturePath, SmallPIcturePath);
            }
        }

        public void CreateRendtexture(RenderTexture shareRt, string path)
        {
            int width = shareRt.width;
            int height = shareRt.height;
            _screenshotCamera.targetTexture = shareRt;
            // ReadPixels copies from the active render texture, so the target is made active here
            // and the previous one is restored at the end.
            RenderTexture previous = RenderTexture.active;
            RenderTexture.active = shareRt;
            _screenshotCamera.aspect = (float)width / (float)height;
            // Half the background height, not the target's, so both textures frame the same view
            // and the thumbnail is a scaled copy rather than a crop.
            _screenshotCamera.orthographicSize = _bgheight / 2f;
            _screenshotCamera.Render();
            Texture2D texture = new Texture2D(width, height, TextureFormat.RGB24, false);
            texture.ReadPixels(new Rect(0f, 0f, width, height), 0, 0);
            texture.Apply();
            byte[] bytes = texture.EncodeToJPG();
            FileStream stream = File.Open(path, FileMode.Create);
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(bytes);
            stream.Close();
            Destroy(texture);
            writer.Close();
            RenderTexture.active = previous;
        }

        public void OnDestroy()
        {
            RenderTexture.ReleaseTemporary(_shareRt);
            RenderTexture.ReleaseTemporary(_shareRtThumB);
            Instance = null;
        }
    }
}
