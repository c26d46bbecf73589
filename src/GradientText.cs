/*
 * Reveals a Text's string one visible character at a time while fading each revealed character
 * from transparent to opaque. StartGradient parses textContent into visible characters and
 * color-tag ranges and resets per-character fade state. Update then, each frame, raises the
 * alphas, rebuilds the string as one rich-text color tag per revealed character, and reveals the
 * next character once showTextSpaceTime has passed. StopGradient clears both flags and puts the
 * raw text back.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GradientText : MonoBehaviour
{
    public string textContent = string.Empty;
    public Text textComponent;
    public float showTextSpaceTime = 0.05f;
    public float everyCharFadeTime = 0.1f;
    private List<string> m_stringArray;
    private List<TextFadeInfo> m_textAlphaList;
    private Dictionary<int, TextColorInfo> m_textColorInfo;

    private Color m_textColor = Color.black;
    private bool canUpdateShowText = false;
    private bool canUpdateFadeText = false;
    private float showTextPastTime = 0;
    private uint showTextIndex = 0;

    private string currentContent = string.Empty;
    private TextFadeInfo currentFadeInfo;
    private int index = 0;
    private int currentAlpha = 0;

    string colorfFormat1 = "<color=#";
    string colorR = string.Empty;
    string colorG = string.Empty;
    string colorB = string.Empty;
    string currentSetColor = string.Empty;
    string colorFormat2 = ">";
    string colorFormat3 = "</color>";
    string colorA = string.Empty;
    /// <summary>
    /// The last color range met while walking characters. It is kept across characters and frames,
    /// and the range check in Update decides whether it still applies.
    /// </summary>
    private TextColorInfo curTextColorInfo;

    public bool CanUpdateFadeText { get { return canUpdateFadeText; } }
    class TextFadeInfo
    {
        public int alpha;
        public float pastTime;
    }

    class TextColorInfo
    {
        public int startPos;
        public int endPos;
        public string setColor;
    }

    void Awake()
    {
        if (textComponent != null)
        {
            // Each channel becomes two lowercase hex digits, truncated: r = 0.5 gives 127, "7f".
            // Alpha is not taken from this color, because Update appends it per character.
            m_textColor = textComponent.color;
            colorR = ((int)(m_textColor.r * 255)).ToString("x2");
            colorG = ((int)(m_textColor.g * 255)).ToString("x2");
            colorB = ((int)(m_textColor.b * 255)).ToString("x2");
        }
    }

    void Update()
    {
        if (m_stringArray == null || m_stringArray.Count <= 0) return;
        if (!canUpdateFadeText && !canUpdateShowText) return;

        #region 更新文本内容数组
        if (canUpdateFadeText)
        {
            for (index = 0; index <= showTextIndex; index++)
            {
                currentFadeInfo = m_textAlphaList[index];
                if (currentFadeInfo.alpha >= 255)
                {
                    // Fading ends only once the last character of the list is fully opaque, which
                    // can happen only after it has been revealed.
                    if (index >= m_stringArray.Count - 1)
                    {
                        canUpdateFadeText = false;
                    }
                    continue;
                }
                currentFadeInfo.pastTime += Time.deltaTime;
                // Alpha grows linearly with the time since the character was revealed. With
                // everyCharFadeTime 0.1, 0.05 s gives 127, and anything past 0.1 s is clamped to
                // 255.
                currentAlpha = (int)(255 * (currentFadeInfo.pastTime / everyCharFadeTime));
                if (currentAlpha > 255)
                    currentAlpha = 255;
                currentFadeInfo.alpha = currentAlpha;
            }
        }
        #endregion

        #region 按照透明度数组文本内容显示
        currentContent = string.Empty;
        for (index = 0; index <= showTextIndex; index++)
        {
            currentFadeInfo = m_textAlphaList[index];
            colorA = currentFadeInfo.alpha.ToString("x2");
            // Ranges are keyed by both their first and last visible index and share one object.
            // Characters between those keys rely on curTextColorInfo carried over from the start
            // key.
            if (m_textColorInfo.ContainsKey(index))
            {
                curTextColorInfo = m_textColorInfo[index];
            }
            // The default color is replaced only when index lies inside the current range. With
            // range {1,2,"ff0000"}, characters 1 and 2 are red and character 3 reverts to the
            // default.
            currentSetColor = string.Format("{0}{1}{2}", colorR, colorG, colorB);
            if (curTextColorInfo != null &&
                curTextColorInfo.startPos <= index &&
                curTextColorInfo.endPos >= index)
            {
                currentSetColor = curTextColorInfo.setColor;
            }
            currentContent = string.Format("{0}{1}{2}{3}{4}{5}{6}", currentContent, colorfFormat1, currentSetColor, colorA, colorFormat2, m_stringArray[index], colorFormat3);
        }
        textComponent.text = currentContent;
        #endregion

        #region 更新显示文本内容
        if (canUpdateShowText)
        {
            showTextPastTime += Time.deltaTime;
            // At most one character is revealed per frame, and leftover time is dropped. With 0.05
            // s and steps of about 0.0167 s at 60 fps, a character appears every third frame.
            if (showTextPastTime >= showTextSpaceTime)
            {
                showTextPastTime = 0;
                showTextIndex++;
                // Clamped back to the last index so the loops above stay in range while fading
                // finishes.
                if (showTextIndex >= m_stringArray.Count)
                {
                    //已经显示完毕
                    showTextIndex = (uint)(m_stringArray.Count - 1);
                    canUpdateShowText = false;
                }
            }
        }
        #endregion
    }

    public bool IsGradienting()
    {
        if (canUpdateFadeText || canUpdateShowText)
            return true;
        return false;
    }

    public void SetTextContent(string content)
    {
        textContent = content;
    }

    /// <summary>
    /// 开始渐隐效果
    /// </summary>
    public void StartGradient()
    {
        if (string.IsNullOrEmpty(textContent)) return;
        if (textComponent == null) return;
        InitParm();
        canUpdateShowText = true;
        canUpdateFadeText = true;
    }

    /// <summary>
    /// 结束渐隐效果
    /// </summary>
    public void StopGradient()
    {
        canUpdateShowText = false;
        canUpdateFadeText = false;
        if (textComponent == null) return;
        // The unmodified string, color tags included, replaces any partial reveal at once.
        textComponent.text = textContent;
    }

    private void InitParm()
    {
        showTextPastTime = 0;
        showTextIndex = 0;

        SplitStringToList(textContent);
        curTextColorInfo = null;
        currentSetColor = string.Empty;
        

        m_textAlphaList = new List<TextFadeInfo>();
        for (int i = 0; i < m_stringArray.Count; i++)
        {
            TextFadeInfo info = new TextFadeInfo();
            info.alpha = 0;
            info.pastTime = 0;
            m_textAlphaList.Add(info);
        }
        currentContent = string.Empty;
    }

    /// <summary>
    /// Walks the string once, dropping everything from '&lt;' through '&gt;' and keeping other
    /// characters as one-char strings. removeCount counts dropped characters, so i - removeCount
    /// maps a raw position to a visible index. Tags other than color opening and closing are
    /// removed but not recorded.
    /// </summary>
    private void SplitStringToList(string content)
    {
        m_stringArray = new List<string>();
        m_textColorInfo = new Dictionary<int, TextColorInfo>();
        if (string.IsNullOrEmpty(content))
        {
            StopGradient();
            return;
        }
        char[] strChar = content.ToCharArray();
        bool mightIsColorContent = false;
        int startIndex = 0;
        int endIndex = 0;
        int colorReadPos = -1;
        int removeCount = 0;
        string setColor = string.Empty;
        string currChar = string.Empty;
        string nextChar = string.Empty;
        for (int i = 0; i < strChar.Length; i++)
        {
            currChar = strChar[i].ToString();
            if(currChar.Equals("<"))
            {
                nextChar = string.Empty;
                if (i + 1 < strChar.Length)
                {
                    nextChar = strChar[i + 1].ToString();
                }
                mightIsColorContent = true;
                if (nextChar.Equals("c"))
                {
                    // For "a<color=#ff0000>bc</color>d", i is 1 and removeCount 0 here, so the
                    // range starts at visible index 1, the 'b'.
                    startIndex = i - removeCount;
                }
                else if (nextChar.Equals("/"))
                {
                    // In the same example i is 18 and removeCount 15, giving 2, the 'c'. Keys 1
                    // and 2 both get {1,2,"ff0000"}, and an existing key keeps its first range.
                    endIndex = i - 1 - removeCount;
                    endIndex = endIndex >= 0 ? endIndex : 0;

                    TextColorInfo info = new TextColorInfo();
                    info.startPos = startIndex;
                    info.endPos = endIndex;
                    info.setColor = setColor;
                    if (!m_textColorInfo.ContainsKey(startIndex))
                    {
                        m_textColorInfo.Add(startIndex, info);
                    }
                    if (!m_textColorInfo.ContainsKey(endIndex))
                    {
                        m_textColorInfo.Add(endIndex, info);
                    }
                }
                removeCount++;
            }
            else if(currChar.Equals(">"))
            {
                mightIsColorContent = false;
                removeCount++;
            }
            else if (currChar.Equals("#") && mightIsColorContent)
            {//不算这个字符，去掉
                colorReadPos = 0;
                setColor = string.Empty;
                removeCount++;
            }
            else
            {
                if (colorReadPos >= 0 && colorReadPos <= 6)
                {
                    setColor += currChar;
                    colorReadPos++;
                    if (colorReadPos >= 6)
                    {
                        colorReadPos = -1;
                    }
                }
                if (mightIsColorContent)
                {
                    removeCount++;
                }
                else
                {
                    m_stringArray.Add(currChar);
                }
            }
        }
    }
}
