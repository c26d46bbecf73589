// Stand-in for the Unity engine (the host program): UnityEngine.UI.InputField: setting text fires
// onValueChanged when it changes and shows it in textComponent (by default the child "Text", as the
// engine's InputField is laid out). A test types by setting text.
using UnityEngine;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        string m_Text = string.Empty;
        Text m_TextComponent;
        OnChangeEvent m_OnValueChanged = new OnChangeEvent();

        public OnChangeEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        public Text textComponent
        {
            get
            {
                if (m_TextComponent == null)
                {
                    Transform shown = transform.Find("Text");
                    if (shown != null) m_TextComponent = shown.GetComponent<Text>();
                }
                return m_TextComponent;
            }
            set { m_TextComponent = value; }
        }

        public string text
        {
            get { return m_Text; }
            set
            {
                string v = value ?? string.Empty;
                if (m_Text == v) return;
                m_Text = v;
                if (textComponent != null) textComponent.text = v;
                m_OnValueChanged.Invoke(v);
            }
        }
    }
}
