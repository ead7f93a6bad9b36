/*
 * Direction and effect-following enums. DirType.NONE is -1, so FORWARD and BACKWARD take 0 and 1.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;

using KeJian.Effect;

namespace KeJian {
    public enum DirType
    {
        NONE = -1,
        FORWARD,
        BACKWARD
    }

    public enum EFF_FOLLOW_TYPE
    {
        DEFULT,
        FOLLOWACTOR,
        FOLLOWMOUSE
    }
}
