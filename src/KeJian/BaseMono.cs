using UnityEngine;

namespace KeJian
{
    /// <summary>
    /// Common base of the courseware's own scripts (the actor, effects and managers).
    /// </summary>
    public abstract class BaseMono : MonoBehaviour
    {
    }
}
