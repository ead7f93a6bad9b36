using UnityEngine;
using UnityEngine.UI;
using KeJian.Data;

namespace KeJian
{
    /// <summary>
    /// Shows the current step's pictures in the picture slots of the page layout on screen, and moves
    /// them into the other layout's slots when the layout is switched.
    /// </summary>
    public class UIImageManager : BaseMono
    {
        [System.Serializable]
        public class ScreenSlots
        {
            /// <summary>The layout; its slots are filled while it is active.</summary>
            public GameObject m_Screen;
            public Image[] m_Slots;
        }

        public ScreenSlots[] m_Screens;

        UIImageData m_Data;

        /// <summary>Shows these pictures, or none for null.</summary>
        public void Show(UIImageData data)
        {
            m_Data = data;
            ChangeScreen();
        }

        public void ChangeScreen()
        {
            foreach (ScreenSlots screen in m_Screens)
            {
                for (int i = 0; i < screen.m_Slots.Length; i++)
                {
                    Sprite sprite = m_Data != null && screen.m_Screen.activeInHierarchy && i < m_Data.m_UIImages.Length ? m_Data.m_UIImages[i].m_Image : null;
                    screen.m_Slots[i].sprite = sprite;
                    screen.m_Slots[i].gameObject.SetActive(sprite != null);
                }
            }
        }
    }
}
