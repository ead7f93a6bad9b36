using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using KeJian.Data;
using KeJian.Effect;

namespace KeJian
{
    /// <summary>
    /// The courseware's stage, the scene object "Actor": holds the model (child "Model"), its voices,
    /// sounds, effects, labels and tappable parts, plays a step on it and tells the knowledge page
    /// when the step is over. The Actor is what NewCourseWareControl places before the camera.
    /// </summary>
    public class BaseActor : BaseMono
    {
        /// <summary>The model's Animator state (or Animation clip) at rest.</summary>
        public string m_IdleName = "Idle";

        /// <summary>True while the courseware's home page shows; a step's end is reported only off it.</summary>
        [HideInInspector]
        public bool isMainMenu = true;

        GameObject m_Model;
        Animator m_Animator;
        Animation m_Animation;
        AudioSource m_Voice, m_Sound, m_BGM;
        AudioClipData.Data[] m_AudioDatas;
        SoundClipData m_SoundData;
        UIImageData[] m_UIImageDatas;
        BaseEffect[][] m_Effects = new BaseEffect[0][];
        List<BaseEffect> m_PlayingEffects = new List<BaseEffect>();

        /// <summary>
        /// Puts the model under the Actor, hands the Actor to NewCourseWareControl for placing, and
        /// sets up the effects, labels and tappable parts. Any asset may be null.
        /// </summary>
        public IEnumerator Init(GameObject fbx, RuntimeAnimatorController animCtrl, ModelGroundData ground,
            AudioClipData.Data[] audioDatas, SoundClipData soundData, BaseEffData[] effDatas, UIImageData[] uiImageDatas,
            ModelBtnDatas modelBtns = null, ModelTagData tags = null, GameObject wordPrefab = null, GameObject lineObjPrefab = null,
            ModelMirrorData mirror = null)
        {
            m_AudioDatas = audioDatas;
            m_SoundData = soundData;
            m_UIImageDatas = uiImageDatas;
            m_Voice = gameObject.AddComponent<AudioSource>();
            m_Sound = gameObject.AddComponent<AudioSource>();
            m_BGM = gameObject.AddComponent<AudioSource>();
            if (fbx != null)
            {
                m_Model = Instantiate(fbx, transform);
                m_Model.name = GenelDefine.FBXDATANAME;
                m_Animator = m_Model.GetComponentInChildren<Animator>();
                m_Animation = m_Model.GetComponentInChildren<Animation>();
                if (animCtrl != null)
                {
                    if (m_Animator == null)
                    {
                        m_Animator = m_Model.AddComponent<Animator>();
                    }
                    m_Animator.runtimeAnimatorController = animCtrl;
                }
            }
            // The managers read the home placement only after this coroutine first yields.
            yield return null;
            GameGlobal.m_NewCourseWareControl.Init_ModelTransform(gameObject);

            if (effDatas != null)
            {
                m_Effects = new BaseEffect[effDatas.Length][];
                for (int i = 0; i < effDatas.Length; i++)
                {
                    Transform target = effDatas[i] != null ? transform.Find(effDatas[i].m_TargetName) : null;
                    m_Effects[i] = target != null ? target.GetComponents<BaseEffect>() : new BaseEffect[0];
                    foreach (BaseEffect eff in m_Effects[i])
                    {
                        eff.Init();
                    }
                }
            }
            if (tags != null && wordPrefab != null)
            {
                InitTags(tags, wordPrefab, lineObjPrefab);
            }
            gameObject.AddComponent<ModelBtnActPlayer>().Init(modelBtns);
            if (soundData != null && soundData.m_BGM != null)
            {
                m_BGM.clip = soundData.m_BGM;
                m_BGM.loop = true;
                m_BGM.Play();
            }
        }

        /// <summary>A label (Text_Ctrl/Text_i) by each tagged part, joined to it by a line.</summary>
        void InitTags(ModelTagData tags, GameObject wordPrefab, GameObject lineObjPrefab)
        {
            Transform words = new GameObject(GenelDefine.m_WordCtrlName).transform;
            words.SetParent(transform, false);
            for (int i = 0; i < tags.m_TagDatas.Length; i++)
            {
                ModelTagData.Data tag = tags.m_TagDatas[i];
                Transform point = transform.Find(tag.m_PointName);
                if (point == null)
                {
                    continue;
                }
                GameObject word = Instantiate(wordPrefab, words);
                word.name = string.Format(GenelDefine.m_WordName, i);
                word.transform.localPosition = words.InverseTransformPoint(point.position) + tag.m_Offset;
                word.GetComponentInChildren<Text>().text = tag.m_Word;
                if (lineObjPrefab != null)
                {
                    GameObject line = Instantiate(lineObjPrefab, point);
                    line.GetComponent<ModelTagLine>().DrawLine(line.transform, word.transform);
                }
            }
        }

        /// <summary>Plays a step: its animation, voice, sound, effects and pictures.</summary>
        public void PlayAction(ActionData.Data data)
        {
            PlayAnim(data.m_AnimName);
            OnPlayAudio(data.m_AudioIndex);
            OnPlaySnd(data.m_SoundIndex);
            foreach (int eff in data.m_EffIndexs)
            {
                OnPlayEff(eff);
            }
            ShowUIImage(data.m_UIImageIndex);
            StopCoroutine("WaitActionEnd");
            StartCoroutine("WaitActionEnd");
        }

        /// <summary>The step is over once its voice and animation have ended.</summary>
        IEnumerator WaitActionEnd()
        {
            yield return null;
            while (m_Voice.isPlaying || IsAnimPlaying())
            {
                yield return null;
            }
            KnowledgeButtonControl knowledge = FindObjectOfType<KnowledgeButtonControl>();
            if (!isMainMenu && knowledge != null)
            {
                knowledge.WhenActionEndShowPlayControl();
            }
        }

        bool IsAnimPlaying()
        {
            if (m_Animator != null)
            {
                return m_Animator.GetCurrentAnimatorStateInfo(0).normalizedTime < 1f;
            }
            return m_Animation != null && m_Animation.isPlaying;
        }

        void PlayAnim(string animName)
        {
            if (string.IsNullOrEmpty(animName))
            {
                return;
            }
            if (m_Animator != null)
            {
                m_Animator.Play(animName);
            }
            else if (m_Animation != null)
            {
                m_Animation.Play(animName);
            }
        }

        /// <summary>Stops what the steps started: voice, sound, effects, pictures and the wait for the end.</summary>
        public void PlayNPClear()
        {
            StopCoroutine("WaitActionEnd");
            m_Voice.Stop();
            m_Sound.Stop();
            foreach (BaseEffect eff in m_PlayingEffects)
            {
                eff.StopEff();
            }
            m_PlayingEffects.Clear();
            ShowUIImage(-1);
        }

        public void BackToIdle()
        {
            PlayNPClear();
            PlayAnim(m_IdleName);
        }

        /// <summary>Back to idle, with every effect in its stopped state.</summary>
        public void Reset()
        {
            BackToIdle();
            foreach (BaseEffect[] effs in m_Effects)
            {
                foreach (BaseEffect eff in effs)
                {
                    eff.StopEff();
                }
            }
        }

        /// <summary>Mutes or unmutes the background music and the step sounds; true when muted.</summary>
        public bool ToggleBGM()
        {
            m_Sound.mute = m_BGM.mute = !m_BGM.mute;
            return m_BGM.mute;
        }

        /// <summary>Mutes or unmutes the voices; true when muted.</summary>
        public bool ToggleAudio()
        {
            m_Voice.mute = !m_Voice.mute;
            return m_Voice.mute;
        }

        public void OnPlayEff(int index)
        {
            if (index < 0 || index >= m_Effects.Length)
            {
                return;
            }
            foreach (BaseEffect eff in m_Effects[index])
            {
                eff.PlayEff();
                m_PlayingEffects.Add(eff);
            }
        }

        public void OnPlayAudio(int index)
        {
            Play(m_Voice, m_AudioDatas, index);
        }

        public void OnPlaySnd(int index)
        {
            Play(m_Sound, m_SoundData != null ? m_SoundData.m_ClipDatas : null, index);
        }

        void Play(AudioSource source, AudioClipData.Data[] clips, int index)
        {
            if (clips != null && index >= 0 && index < clips.Length && clips[index].m_Clip != null)
            {
                source.clip = clips[index].m_Clip;
                source.Play();
            }
        }

        void ShowUIImage(int index)
        {
            UIImageManager images = FindObjectOfType<UIImageManager>();
            if (images != null)
            {
                images.Show(m_UIImageDatas != null && index >= 0 && index < m_UIImageDatas.Length ? m_UIImageDatas[index] : null);
            }
        }

        /// <summary>Whether the model has a ground the host may offer to hide.</summary>
        public bool IsModelCanHideGround()
        {
            return m_Model != null && m_Model.GetComponentInChildren<CloseGround>(true) != null;
        }
    }
}
