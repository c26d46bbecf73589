// Stand-in for the Unity engine (the host program): UnityEngine.UI.Text. It keeps the text and its
// settings. Nothing is laid out, so the preferred size is an estimate: each character is half the font
// size wide (a full font size for CJK and other wide characters), each line is the font size times the
// line spacing high.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        string m_Text = string.Empty;
        Font m_Font;
        int m_FontSize = 14;
        FontStyle m_FontStyle;
        TextAnchor m_Alignment;
        float m_LineSpacing = 1f;
        bool m_RichText = true;

        public virtual string text
        {
            get { return m_Text; }
            set { m_Text = value ?? string.Empty; }
        }

        public Font font { get { return m_Font; } set { m_Font = value; } }
        public int fontSize { get { return m_FontSize; } set { m_FontSize = value; } }
        public FontStyle fontStyle { get { return m_FontStyle; } set { m_FontStyle = value; } }
        public TextAnchor alignment { get { return m_Alignment; } set { m_Alignment = value; } }
        public float lineSpacing { get { return m_LineSpacing; } set { m_LineSpacing = value; } }
        public bool supportRichText { get { return m_RichText; } set { m_RichText = value; } }

        /// <summary>The text as drawn: rich-text tags taken out when rich text is on.</summary>
        string Shown
        {
            get { return m_RichText ? System.Text.RegularExpressions.Regex.Replace(m_Text, "</?(b|i|size|color|material|quad)(=[^>]*)?>", string.Empty) : m_Text; }
        }

        public virtual float preferredWidth
        {
            get
            {
                float widest = 0f;
                foreach (string line in Shown.Split('\n'))
                {
                    float w = 0f;
                    foreach (char c in line) w += (c < 0x1100 ? 0.5f : 1f) * m_FontSize;
                    widest = Mathf.Max(widest, w);
                }
                return widest;
            }
        }

        public virtual float preferredHeight
        {
            get { return Shown.Split('\n').Length * m_FontSize * m_LineSpacing; }
        }
    }
}
