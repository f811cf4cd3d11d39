/*
 * Enums for an activity state (idle, move, push) and music playback order.
 */
using UnityEngine;

public enum ActivityStatusCollection {
    Idle,
    Move,
    Push
}

public enum MusicPlayerMode {
    RandomPlay,
    NormalPlay
}
