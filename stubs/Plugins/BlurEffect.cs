// Replacement for the legacy standard-asset image effect BlurEffect (on a camera: blurs the
// rendered picture while enabled). The app only switches it on and off through `enabled`; there is
// no rendered picture here, so there is nothing to blur.
using UnityEngine;

public class BlurEffect : MonoBehaviour
{
}
