using UnityEngine;
using KeJian.Data;
using KeJian.Manager;

namespace KeJian
{
    /// <summary>
    /// On the Actor: makes the model's tappable parts (modelbtn.txt) play what they hold — a step with
    /// its animation, or else only its effects, voice and sound. A part plays once until Reset.
    /// </summary>
    public class ModelBtnActPlayer : BaseMono
    {
        ModelBtnDatas.Data[] m_Datas = new ModelBtnDatas.Data[0];
        bool[] m_Played = new bool[0];

        public void Init(ModelBtnDatas datas)
        {
            if (datas == null)
            {
                return;
            }
            m_Datas = datas.m_BtnDatas;
            m_Played = new bool[m_Datas.Length];
            for (int i = 0; i < m_Datas.Length; i++)
            {
                Transform part = transform.Find(m_Datas[i].m_BtnPath);
                if (part != null)
                {
                    part.gameObject.AddComponent<ModelBtnTrigger>().Init(OnBtnClick, i);
                }
            }
        }

        void OnBtnClick(int index)
        {
            if (m_Played[index])
            {
                return;
            }
            m_Played[index] = true;
            ActionData.Data action = m_Datas[index].m_Action;
            FindObjectOfType<KnowledgeButtonControl>().WhenClickModelBtn();
            if (action.m_AnimName.Length > 0)
            {
                GameManager._Instance.PlayAnim_ModelBtn(action);
                return;
            }
            foreach (int eff in action.m_EffIndexs)
            {
                GameManager._Instance.PlayEff_ModelBtn(eff);
            }
            GameManager._Instance.PlayAudio_ModelBtn(action.m_AudioIndex);
            GameManager._Instance.PlaySound_ModelBtn(action.m_SoundIndex);
        }

        /// <summary>Makes every part tappable again.</summary>
        public void Reset()
        {
            m_Played = new bool[m_Datas.Length];
        }
    }
}
