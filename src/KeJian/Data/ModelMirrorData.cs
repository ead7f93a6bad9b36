using UnityEngine;

namespace KeJian.Data
{
    /// <summary>
    /// The "ModelMirrorData" asset of a courseware's model bundle, handed to BaseActor.Init; nothing
    /// in this app reads settings from it.
    /// </summary>
    public class ModelMirrorData : ScriptableObject
    {
    }
}
