/*
 * Loads every asset a course-ware needs and hands them over in one call to
 * GameGlobal.m_NewCourseWareControl.Init_AllAssets. OnReceiveZiYuanKuPath must run first, because
 * it stores the model and effect bundle locations and the audio, sound, image and button folders.
 * StartOnLoad then starts OnLoad with the course-ware's own asset folder. OnLoad starts ten loader
 * coroutines at once, each filling its own fields, and waits for all of them. Bundles are read
 * directly or through a byte-rewriting fallback, while text index files are parsed and then each
 * named clip or picture is fetched one by one from its folder.
 */
using UnityEngine;
using System.Collections;
using KeJian.Manager;
using KeJian.Data;

namespace KeJian.Manager
{
    public class KeJianManager : MonoBehaviour
    {
        /// <summary>
        /// KeJianManager 单例
        /// </summary>
        public static KeJianManager _Instance;

        private System.Collections.Generic.Dictionary<System.Type, BaseMono> m_Monos;
        private UIImageManager m_UIImageManager;

        private BaseActor m_BaseActor;
        /// <summary>
        /// Loader results that OnLoad forwards together; the model bundle alone supplies m_FBX,
        /// m_AnimCtrl and m_ModelMirrorData. A loader that hits an error leaves its field as it
        /// was, so on a first run a failed load passes null, except m_ModelTagData, which then gets
        /// an empty object.
        /// </summary>
        private GameObject m_FBX;
        private RuntimeAnimatorController m_AnimCtrl;
        private AudioClipData.Data[] m_AudioDatas;
        private SoundClipData m_SoundData;
        private UIImageData[] m_UIImageDatas;
        private BaseEffData[] m_EffectDatas;
        private ActionData m_ActionDatas;
        private CameraViewData m_CamViewData;
        private UIButtonData.Data[] m_UIBtnDatas;
        private ModelBtnDatas m_ModelBtnDatas;
        private ModelGroundData m_ModelGroundData;
        private ModelTagData m_ModelTagData;
        private ModelMirrorData m_ModelMirrorData;

        /// <summary>
        /// Set by OnReceiveZiYuanKuPath and read when each loader starts, so they must be set
        /// before StartOnLoad. The four folder paths are plain prefixes: an audio folder "A/Audio/"
        /// and a clip name "x.mp3" give the request "A/Audio/x.mp3", so the folders need their
        /// trailing slash.
        /// </summary>
        private string m_ModelPath;
        private string m_EffectPath;
        private string m_AudioPath;
        private string m_SoundPath;
        private string m_UiImgPath;
        private string m_UiBtnPath;
        void Awake()
        {
            // The last Awake wins; callers such as NewCourseWareControl reach the loader only
            // through this field, so it must exist in the scene before they call.
            _Instance = this;
        }

        void Start()
        {
        }

        /// <summary>
        /// 拿到资源库的各个Path
        /// </summary>
        /// <param name="modelPath"></param>
        /// <param name="effectPath"></param>
        /// <param name="audioPath"></param>
        /// <param name="soundPath"></param>
        /// <param name="uiImgPath"></param>
        /// <param name="uiBtnPath"></param>
        public void OnReceiveZiYuanKuPath(string modelPath, string effectPath, string audioPath, string soundPath, string uiImgPath, string uiBtnPath)
        {
            m_ModelPath = modelPath;
            m_EffectPath = effectPath;
            m_AudioPath = audioPath;
            m_SoundPath = soundPath;
            m_UiImgPath = uiImgPath;
            m_UiBtnPath = uiBtnPath;
        }

        /// <summary>
        /// 开始加载资源
        /// </summary>
        public void StartOnLoad(string u3dpath)
        {
            // The whole load runs as a coroutine on this component, so it halts if this object is
            // deactivated or destroyed partway through.
            StartCoroutine(OnLoad(u3dpath));
        }

        /// <summary>
        /// url is the course-ware asset folder, which NewCourseWareControl builds with a trailing
        /// slash, so appending a bundle name forms each index file's address; the model and effect
        /// bundles come from the separately stored paths instead.
        /// </summary>
        IEnumerator OnLoad(string url)
        {
            //加载模型资源
            Coroutine modelYield = StartCoroutine(LoadModel(m_ModelPath));
            //加载特效资源
            Coroutine effectYield = StartCoroutine(LoadEffect(m_EffectPath));
            //加载声音
            Coroutine audioYield = StartCoroutine(LoadAudio(url + GenelDefine.AudioBundleName));
            //加载音效
            Coroutine soundYield = StartCoroutine(LoadSound(url + GenelDefine.SoundBundleName));
            //加载升降图
            Coroutine uiImgYield = StartCoroutine(LoadUIImage(url + GenelDefine.UIImageBundleName));
            //加载动作
            Coroutine actionYield = StartCoroutine(LoadAction(url + GenelDefine.ActionBundleName));
            //加载相机视象
            Coroutine camviewYield = StartCoroutine(LoadCamView(url + GenelDefine.ViewBundleName));
            //加载大UI
            Coroutine uiBtnYield = StartCoroutine(LoadUIButton(url + GenelDefine.ZhiShiDianBtnBundleName));
            //加载模型机关按钮
            Coroutine modelBtnYield = StartCoroutine(LoadModelBtns(url + GenelDefine.ModelBtnDatasBundleName));
            //加载模型Tag点
            Coroutine modelTagYield = StartCoroutine(LoadModelTagDatas(url + GenelDefine.ModelTagDatasBundleName));
            // All ten loaders are already running side by side, so yielding their Coroutine
            // handles in turn only waits until every one has finished and this order does not
            // change the timing. A failed loader still finishes, so Init_AllAssets is reached in
            // any case with whatever was loaded.
            yield return modelYield;
            yield return audioYield;
            yield return soundYield;
            yield return uiImgYield;
            yield return effectYield;
            yield return actionYield;
            yield return camviewYield;
            yield return uiBtnYield;
            yield return modelBtnYield;
            yield return modelTagYield;
            // Waits for the receiving coroutine too, so OnLoad ends only after that initialization
            // has completed.
            yield return StartCoroutine(GameGlobal.m_NewCourseWareControl.
                Init_AllAssets(m_FBX, m_AnimCtrl, m_ModelGroundData, m_AudioDatas, m_SoundData, m_UIImageDatas, m_EffectDatas, m_ActionDatas, m_CamViewData, m_UIBtnDatas, m_ModelBtnDatas,m_ModelTagData, m_ModelMirrorData));
        }

        IEnumerator LoadModel(string path)
        {
            WWW www = new WWW(path);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                DebugLogger.LogError("Load FBX Error: " + www.error);
            }
            else
            {
                // A plain bundle is tried first; if WWW cannot read the download as one, the raw
                // bytes are passed by reference through CommonHelper.DeEnCodeAssetBD and the
                // resulting array is loaded from memory.
                AssetBundle ab = www.assetBundle;
                if (ab == null)
                {
                    byte[] bytes = www.bytes;
                    CommonHelper.DeEnCodeAssetBD(ref bytes);
                    AssetBundleCreateRequest abcr = AssetBundle.CreateFromMemory(bytes);
                    yield return abcr;
                    ab = abcr.assetBundle;
                }
                m_FBX = ab.LoadAsset(GenelDefine.FBXDATANAME, typeof(GameObject)) as GameObject;

                UnityEngine.Debug.Log("==LoadModel=="+m_FBX);

                m_AnimCtrl = ab.LoadAsset(GenelDefine.ANIMCTRLDATANAME) as RuntimeAnimatorController;
                m_ModelMirrorData = ab.LoadAsset<ModelMirrorData>(GenelDefine.MODELMIRRORDATANAME);
                // Unload(false) frees the bundle's own data but keeps the objects already loaded
                // from it, so m_FBX, m_AnimCtrl and m_ModelMirrorData stay usable.
                ab.Unload(false);
                www.Dispose();
            }
        }

        private IEnumerator LoadAudio(string path)
        {
            WWW www = new WWW(path);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                DebugLogger.LogError("Load Audio Error: " + www.error);
            }
            else
            {
                string textString = www.text;
                // A null parse result skips clip loading and leaves m_AudioDatas as it was.
                AudioClipData data = AudioClipData.Convert(textString);
                if (data != null)
                {
                    m_AudioDatas = data.m_ClipDatas;
                    // Waiting here keeps this loader alive until every clip is fetched, which lets
                    // OnLoad's wait cover the clips too.
                    yield return StartCoroutine(LoadRealAudio(m_AudioDatas));
                }
                www.Dispose();
            }
        }

        private IEnumerator LoadRealAudio(AudioClipData.Data[] data)
        {
            // Clips are requested one after another from m_AudioPath plus m_ClipName; a failed
            // clip is logged and left without m_Clip while the loop moves on.
            for (int i = 0; i < data.Length; i++)
            {
                WWW www = new WWW(m_AudioPath + data[i].m_ClipName);
                yield return www;
                if (!string.IsNullOrEmpty(www.error))
                {
                    Debug.LogError("Load AudioClip Error: " + www.error);
                }
                else
                {
                    // Writes into the element of the same array that m_AudioDatas holds, so the
                    // forwarded data carries the clip.
                    data[i].m_Clip = www.audioClip;
                }
                www.Dispose();
            }
        }

        private IEnumerator LoadSound(string path)
        {
            WWW www = new WWW(path);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                DebugLogger.LogError("Load Sound Error: " + www.error);
            }
            else
            {
                string textString = www.text;
                // Assigned before the null check, so a failed parse leaves m_SoundData null and no
                // clips are fetched.
                m_SoundData = SoundClipData.Convert(textString);
                if (m_SoundData != null)
                {
                    yield return StartCoroutine(LoadRealSound(m_SoundData));
                }
                www.Dispose();
            }
        }

        /// <summary>
        /// The BGM is optional: an empty m_BGMName skips it.
        /// </summary>
        private IEnumerator LoadRealSound(SoundClipData data)
        {
            if (!string.IsNullOrEmpty(data.m_BGMName))
            {
                WWW bgmwww = new WWW(m_SoundPath + data.m_BGMName);
                yield return bgmwww;
                if (!string.IsNullOrEmpty(bgmwww.error))
                {
                    Debug.LogError("Load BGM Error: " + bgmwww.error);
                }
                else
                {
                    data.m_BGM = bgmwww.audioClip;
                }
                bgmwww.Dispose();
            }
            // Unlike the BGM, clip names are not checked for empty, so each entry triggers a
            // request to m_SoundPath plus its name.
            for (int i = 0; i < data.m_ClipDatas.Length; i++)
            {
                WWW www = new WWW(m_SoundPath + data.m_ClipDatas[i].m_ClipName);
                yield return www;
                if (!string.IsNullOrEmpty(www.error))
                {
                    Debug.LogError("Load SoundClip Error: " + www.error);
                }
                else
                {
                    data.m_ClipDatas[i].m_Clip = www.audioClip;
                }
                www.Dispose();
            }
        }

        IEnumerator LoadUIImage(string path)
        {
            WWW www = new WWW(path);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                DebugLogger.LogError("Load UIImage Error: " + www.error);
            }
            else
            {
                string textString = www.text;
                if (!string.IsNullOrEmpty(textString))
                {
                    // Each CRLF-separated line becomes one UIImageData entry, blank lines
                    // included: "a\r\nb\r\n" gives three lines, the last one empty, and each goes
                    // through UIImageData.Convert.
                    string[] stringValues = textString.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
                    m_UIImageDatas = new UIImageData[stringValues.Length];
                    for (int i = 0; i < m_UIImageDatas.Length; i++)
                    {
                        m_UIImageDatas[i] = UIImageData.Convert(stringValues[i]);
                    }
                    yield return StartCoroutine(LoadRealUIImg(m_UIImageDatas));
                }
                www.Dispose();
            }
        }
        /// <summary>
        /// 加载真实UIImg
        /// </summary>
        /// <param name="datas"></param>
        private IEnumerator LoadRealUIImg(UIImageData[] datas)
        {
            // Walks every image slot of every entry, one request at a time; slots with an empty
            // name are skipped and keep m_Image unset, and failed requests are only logged.
            for (int i = 0; i < datas.Length; i++)
            {
                for (int j = 0; j < datas[i].m_UIImages.Length; j++)
                {
                    if (string.IsNullOrEmpty(datas[i].m_UIImages[j].m_ImgName)) continue;
                    WWW www = new WWW(m_UiImgPath + datas[i].m_UIImages[j].m_ImgName);
                    yield return www;
                    if (!string.IsNullOrEmpty(www.error))
                    {
                        Debug.LogError("Load UIImgError: " + www.error);
                    }
                    else
                    {
                        // The texture is wrapped as a sprite by CommonHelper.TexToSprite and
                        // stored back into the slot of the array that m_UIImageDatas holds.
                        datas[i].m_UIImages[j].m_Image = CommonHelper.TexToSprite(www.texture);
                    }
                    www.Dispose();
                }
            }
        }

        /// <summary>
        /// 加载特效
        /// </summary>
        /// <param name="path"></param>
        IEnumerator LoadEffect(string path)
        {
            WWW www = new WWW(path);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                DebugLogger.LogError("Load Effect Error: " + www.error);
            }
            else
            {
                AssetBundle ab = www.assetBundle;
                if (ab == null)
                {
                    byte[] bytes = www.bytes;
                    CommonHelper.DeEnCodeAssetBD(ref bytes);
                    AssetBundleCreateRequest abcr = AssetBundle.CreateFromMemory(bytes);
                    yield return abcr;
                    ab = abcr.assetBundle;
                }
                // Every BaseEffData asset in the bundle is cast through ObjtoEffData; the order
                // LoadAllAssets returns them in is not relied on, which is why the loop below
                // reorders them.
                m_EffectDatas = System.Array.ConvertAll(ab.LoadAllAssets(typeof(BaseEffData)), ObjtoEffData);

                //针对特效乱序的情况
                BaseEffData[] orderedDatas = new BaseEffData[m_EffectDatas.Length];
                // Each asset name carries its slot: the text before the first underscore, with
                // "EffData" removed, is parsed as the index, so "EffData3_fire" lands in slot 3.
                // Indices must lie in 0..count-1 and appear once, and int.Parse throws on a prefix
                // that is not a number.
                for (int i = 0; i < m_EffectDatas.Length; i++)
                {
                    string dataName = m_EffectDatas[i].name;
                    string indexText = dataName.Split(new char[] { '_' })[0];
                    indexText = indexText.Replace("EffData", string.Empty);
                    int index = int.Parse(indexText);
                    orderedDatas[index] = m_EffectDatas[i];
                }
                m_EffectDatas = orderedDatas;
                ab.Unload(false);
                www.Dispose();
            }
        }

        BaseEffData ObjtoEffData(Object obj)
        {
            return (BaseEffData)obj;
        }

        IEnumerator LoadAction(string path)
        {
            WWW www = new WWW(path);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                DebugLogger.LogError("Load ActionData Error: " + www.error);
            }
            else
            {
                string textString = www.text;
                m_ActionDatas = ActionData.Convert(textString);
                www.Dispose();
            }
        }

        IEnumerator LoadCamView(string path) 
        {
            WWW www = new WWW(path);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                DebugLogger.LogError("Load CamViewData Error: " + www.error);
            }
            else
            {
                string textString = www.text;
                m_CamViewData = CameraViewData.Convert(textString);
                www.Dispose();
            }
        }

        private IEnumerator LoadUIButton(string path)
        {
            WWW www = new WWW(path);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                DebugLogger.LogError("Load UIButtonData Error: " + www.error);
            }
            else
            {
                string stringValue = www.text;
                if (!string.IsNullOrEmpty(stringValue))
                {
                    UIButtonData data = UIButtonData.Convert(stringValue);
                    if (data != null)
                    {
                        // The button entries are stored first, then their pictures are fetched
                        // into the same array before this loader finishes.
                        m_UIBtnDatas = data.m_BtnDatas;
                        yield return StartCoroutine(LoadRealUIBtn(m_UIBtnDatas));
                    }
                }
                www.Dispose();
            }
        }

        private IEnumerator LoadRealUIBtn(UIButtonData.Data[] datas)
        {
            for (int i = 0; i < datas.Length; i++)
            {
                // Entries without a picture name are skipped and keep m_BtnImage unset; the rest
                // load one at a time from m_UiBtnPath plus the name.
                if (string.IsNullOrEmpty(datas[i].m_BtnImgName)) continue;
                WWW www = new WWW(m_UiBtnPath + datas[i].m_BtnImgName);
                yield return www;
                if (!string.IsNullOrEmpty(www.error))
                {
                    Debug.LogError("Load UiBtnImg Error: " + www.error);
                }
                else
                {
                    datas[i].m_BtnImage = CommonHelper.TexToSprite(www.texture);
                }
                www.Dispose();
            }
        }

        private IEnumerator LoadModelBtns(string path)
        {
            WWW www = new WWW(path);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                DebugLogger.LogError("Load ModelBtnData Error: " + www.error);
            }
            else
            {
                string stringValue = www.text;
                m_ModelBtnDatas = ModelBtnDatas.Convert(stringValue);
                www.Dispose();
            }
        }

        private IEnumerator LoadModelTagDatas(string path)
        {
            WWW www = new WWW(path);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                // Tag data is optional: a failed download substitutes an empty ModelTagData and
                // only logs a warning, so a missing tag file still passes a non-null object on.
                m_ModelTagData = new ModelTagData();
                Debug.LogWarning("Load ModelTagData Error: " + www.error);
            }
            else
            {
                string stringValue = www.text;
                m_ModelTagData = ModelTagData.Convert(stringValue);
            }
        }
    }
}
