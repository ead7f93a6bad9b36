/*
 * Shared read-only names used across the program: the default action index, the autoplay button
 * label and actor button tag, names of the loaded data assets, bundle file names and the naming of
 * text objects.
 */
using UnityEngine;

public static class GenelDefine
{

    /// <summary>
    /// -1 is also the starting value of GameManager's current action index, meaning no action has
    /// played yet. As static readonly fields rather than consts, these values are read at run time
    /// instead of being compiled into each caller.
    /// </summary>
    public static readonly int DEFULTACTIONINDEX = -1;
    public static readonly string AUTOPLAYBTNNAME = "播放全部";
    public static readonly string ACTIONOBJTAG = "ActorBtn";


    public static readonly string FBXDATANAME = "Model";
    public static readonly string ANIMCTRLDATANAME = "AnimCtrl";
    public static readonly string ACTIONDATANAME = "ActionData";
    public static readonly string AUDIODATANAME = "AudioData";
    public static readonly string SOUNDDATANAME = "SoundData";
    public static readonly string CAMVIEWDATANAME = "CameraViewData";
    public static readonly string UIBTNDATANAME = "UIButtonData";
    public static readonly string EFFECTDATANAME = "EffectData_";
    public static readonly string UIIMAGEDATANAME = "UIImageData_";
    public static readonly string MODELBTNDATANAME = "ModelBtnData";
    public static readonly string MODELTAGDATANAME = "ModelTagData";
    public static readonly string MODELMIRRORDATANAME = "ModelMirrorData";

    public static readonly string ModelBundleName = "modelAnim.unity3d";
    public static readonly string ActionBundleName = "action.txt";
    public static readonly string AudioBundleName = "audio.txt";
    public static readonly string EffectBundleName = "effect.unity3d";
    public static readonly string SoundBundleName = "sound.txt";
    public static readonly string UIImageBundleName = "uiimage.txt";
    public static readonly string ViewBundleName = "view.txt";
    public static readonly string ZhiShiDianBtnBundleName = "zhishidianbtn.txt";
    public static readonly string ModelBtnDatasBundleName = "modelbtn.txt";
    public static readonly string ModelTagDatasBundleName = "modeltag.txt";

    public static readonly string m_WordCtrlName = "Text_Ctrl";
    /// <summary>
    /// A composite format string: string.Format(m_WordName, 3) gives "Text_3".
    /// </summary>
    public static readonly string m_WordName = "Text_{0}";

}
