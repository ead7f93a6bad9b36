/*
 * An effect that switches its own GameObject on or off when played and does the opposite when
 * stopped, as chosen by AbleType.
 */
using UnityEngine;

namespace KeJian.Effect
{
    [AddComponentMenu("4D课件脚本/特效脚本/开关物体特效")]
    public class ToggleDisAbleEffect : BaseEffect
    {
        public AbleType m_AbleType = AbleType.Disable;

        #region Init

        public override string m_ChineseName
        {
            get
            {
                return "物体开关特效";
            }
        }

        public override void Init()
        {
            base.Init();

        }
        #endregion

        public override void PlayEff()
        {
            // With the Disable default, playing hides the object and stopping shows it again.
            if (m_AbleType == AbleType.Disable)
                gameObject.SetActive(false);

            else if (m_AbleType == AbleType.Enable)
                gameObject.SetActive(true);
        }

        public override void StopEff()
        {
            if (m_AbleType == AbleType.Disable)
                gameObject.SetActive(true);

            else if (m_AbleType == AbleType.Enable)
                gameObject.SetActive(false);

            base.StopEff();

        }


        /// <summary>
        /// Enable: play shows the object and stop hides it; Disable: the reverse.
        /// </summary>
        public enum AbleType { Enable, Disable }
    }
}
