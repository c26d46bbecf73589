/*
 * Underlines a Text by cloning it as a stretched child filled with underscores, and optionally
 * makes the Text a button whose clicks go to ClickFunc.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LinkText : MonoBehaviour
{
    #region 属性
    public Action ClickFunc;
    Text linkText;
    #endregion

    #region 方法
    void Awake()
    {
        linkText = transform.GetComponent<Text>();

        // Removes an Underline child already present, such as one copied along when this object
        // was cloned, so only one underline ends up under it.
        if (transform.Find("Underline"))
        {
            Destroy(transform.Find("Underline").gameObject);
        }
    }

    void Start()
    {
        CreateLink(linkText, onButtonClick);
    }


    /// <summary>
    /// 创建下划线
    /// </summary>
    public void CreateLink(Text text, UnityEngine.Events.UnityAction onClickBtn)
    {
        if (text == null)
            return;
        //给Text增加一个下划线
        Text lineText = UnityEngine.Object.Instantiate(text);

        // Removed from the copy so the copy does not build an underline of its own.
        Destroy(lineText.transform.GetComponent<LinkText>());

        lineText.name = "Underline";
        lineText.transform.SetParent(text.transform);
        RectTransform lineRect = lineText.rectTransform;
        lineRect.anchoredPosition3D = Vector3.zero;
        lineRect.localScale = Vector3.one;
        lineRect.offsetMax = Vector2.zero;
        lineRect.offsetMin = Vector2.zero;
        lineRect.anchorMax = Vector2.one;
        lineRect.anchorMin = Vector2.zero;

        //Text的宽度初始为ordWidth，单个“_”的宽度为lineWidth，需要重复次数为occurrence
        lineText.text = "_";
        float lineWidth = lineText.preferredWidth;
        float ordWidth = text.preferredWidth;
        // Text width 100 and "_" width 8 give 12.5, which Mathf.RoundToInt turns into 12. The loop
        // then adds underscores up to that count, leaving one when the count is 0 or 1.
        int occurrence = Mathf.RoundToInt(ordWidth / lineWidth);

        for (int i = 1; i < occurrence; i++)
        {
            lineText.text += "_";
        }

        // ClickFunc must be set before CreateLink runs from Start for the button to be added.
        // onButtonClick reads ClickFunc again at click time.
        if (ClickFunc != null)
        {
            //给Text按钮添加响应事件
            Button myButton = text.gameObject.AddComponent<Button>();
            myButton.onClick.AddListener(onClickBtn);
        }
    }

    void onButtonClick()
    {
        if (ClickFunc != null)
            ClickFunc();
    }
    #endregion
}
