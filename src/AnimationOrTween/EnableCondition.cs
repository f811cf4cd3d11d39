/*
 * Whether to enable an object before playing or leave it unchanged.
 */
using UnityEngine;

namespace AnimationOrTween {
    public enum EnableCondition {
        DoNothing,
        EnableThenPlay,
    }
}
