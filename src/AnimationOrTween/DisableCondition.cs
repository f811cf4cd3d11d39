/*
 * Whether an object is disabled after playing, keyed by the same direction sign.
 */
using UnityEngine;

namespace AnimationOrTween {
    public enum DisableCondition {
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }
}
