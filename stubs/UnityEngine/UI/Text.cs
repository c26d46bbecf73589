// Stand-in for the Unity engine (the host program): UnityEngine.UI.Text. It keeps the text. Nothing is laid
// out, so the preferred size is an estimate for the engine's default 14-point font: each character is
// half the font size wide (a full font size for CJK and other wide characters; rich-text tags don't
// count), each line the font size high.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        const int FontSize = 14;

        string m_Text = string.Empty;

        public virtual string text
        {
            get { return m_Text; }
            set { m_Text = value ?? string.Empty; }
        }


        string Shown
        {
            get { return System.Text.RegularExpressions.Regex.Replace(m_Text, "</?(b|i|size|color|material|quad)(=[^>]*)?>", string.Empty); }
        }

        public virtual float preferredWidth
        {
            get
            {
                float widest = 0f;
                foreach (string line in Shown.Split('\n'))
                {
                    float w = 0f;
                    foreach (char c in line) w += (c < 0x1100 ? 0.5f : 1f) * FontSize;
                    widest = Mathf.Max(widest, w);
                }
                return widest;
            }
        }

        public virtual float preferredHeight
        {
            get { return Shown.Split('\n').Length * FontSize; }
        }
    }
}
