/*
 * Reports mouse clicks on this object's collider to a callback, passing the index given in Init;
 * before Init is called, clicks do nothing.
 */
using UnityEngine;

namespace KeJian
{
    public class ModelBtnTrigger : MonoBehaviour
    {
        /// <summary>
        /// 序号
        /// </summary>
        private int m_Index;
        /// <summary>
        /// 点击的回调
        /// </summary>
        private System.Action<int> m_Action;


        public void Init(System.Action<int> action, int index)
        {
            m_Index = index;
            m_Action = action;
        }

        void OnMouseDown()
        {
            if (m_Action != null)
            {
                m_Action(m_Index);
            }
        }
    }
}
