// Stand-in for the Unity engine (the host program): how a file shipped as an asset (in a bundle or under
// Resources) comes back, by its extension (not an engine type; see AssetBundle.cs and Resources.cs).
// Art is a blank placeholder named after the file; a text asset has the file's bytes.
using System;
using System.IO;

namespace UnityEngine
{
    internal static class Placeholders
    {
        /// <summary>The type an asset file loads as when `asked` is requested; null when it can't be one.</summary>
        internal static Type KindOf(string assetPath, Type asked)
        {
            switch (Path.GetExtension(assetPath).ToLowerInvariant())
            {
                case ".prefab": return typeof(GameObject);
                case ".png": case ".jpg": case ".jpeg": case ".tga": case ".psd": case ".bmp": case ".gif":
                    return asked == typeof(Sprite) ? typeof(Sprite) : typeof(Texture2D);
                case ".mp3": case ".ogg": case ".wav": case ".aif": case ".aiff": return typeof(AudioClip);
                case ".mat": return typeof(Material);
                case ".shader": return typeof(Shader);
                case ".ttf": case ".otf": case ".fontsettings": return typeof(Font);
                case ".txt": case ".bytes": case ".lua": case ".xml": case ".json": case ".csv": case ".html": case ".htm": case ".yaml":
                    return typeof(TextAsset);
            }
            return null;
        }

        internal static Object Make(Type kind, string name, byte[] bytes)
        {
            Object o;
            if (kind == typeof(GameObject))
            {
                GameObject go = new GameObject(name, true, typeof(RectTransform));
                go.m_IsPlaceholder = true;
                o = go;
            }
            else if (kind == typeof(Texture2D)) o = new Texture2D(0, 0);
            else if (kind == typeof(Sprite)) o = new Sprite { m_Texture = new Texture2D(0, 0) { name = name } };
            else if (kind == typeof(Material)) o = new Material((Shader)null);
            else if (kind == typeof(TextAsset)) o = new TextAsset(bytes);
            else o = (Object)Activator.CreateInstance(kind, true);
            o.name = name;
            return o;
        }
    }
}
