/*
 * Input events that can start playback, with True and False variants that fire on only one state
 * of hover, press, activate or select.
 */
using UnityEngine;

namespace AnimationOrTween {
    public enum Trigger {
        OnClick,
        OnHover,
        OnPress,
        OnHoverTrue,
        OnHoverFalse,
        OnPressTrue,
        OnPressFalse,
        OnActivate,
        OnActivateTrue,
        OnActivateFalse,
        OnDoubleClick,
        OnSelect,
        OnSelectTrue,
        OnSelectFalse,
    }
}
