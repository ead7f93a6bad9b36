using UnityEngine;

namespace KeJian.Data
{
    /// <summary>
    /// One effect of a courseware, an asset of ZiYuanKu/Effect/effect.unity3d named "EffData&lt;N&gt;_…"
    /// (N its index, from 0): the object under the Actor whose BaseEffect components play it.
    /// </summary>
    public class BaseEffData : ScriptableObject
    {
        public string m_TargetName;
    }
}
