using UnityEngine;

namespace Manager
{
    /// <summary>
    /// Takes a picture of what a camera sees, as a sprite (UIManager uses the map camera's picture
    /// as the backdrop behind a masked panel). The texture of the last picture is kept until
    /// Dispose.
    /// </summary>
    public class ScreenShoot
    {
        private static ScreenShoot _instance;
        private Texture2D _texture;

        public static ScreenShoot Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ScreenShoot();
                }
                return _instance;
            }
        }

        public Sprite Shoot(Camera camera, Rect rect)
        {
            Dispose();
            int width = (int)rect.width;
            int height = (int)rect.height;
            RenderTexture renderTexture = new RenderTexture(width, height, 24);
            camera.targetTexture = renderTexture;
            camera.Render();
            RenderTexture.active = renderTexture;
            _texture = new Texture2D(width, height, TextureFormat.RGB24, false);
            _texture.ReadPixels(rect, 0, 0);
            _texture.Apply();
            camera.targetTexture = null;
            RenderTexture.active = null;
            Object.Destroy(renderTexture);
            return Sprite.Create(_texture, new Rect(0, 0, width, height), new Vector2(0.5f, 0.5f));
        }

        public void Dispose()
        {
            if (_texture != null)
            {
                Object.Destroy(_texture);
                _texture = null;
            }
        }
    }
}
