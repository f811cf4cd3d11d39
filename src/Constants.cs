/*
 * Shared enums naming menu states and menu types, stored preference keys, leaderboard value
 * formats, and whether a switch acts on one side or both.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public enum MenuState {
    None,
    Game,
    MainMenu,
    PauseGame,
    WinMenu,
    LooseMenu,
    LevelSelect
}
public enum MenuType {
    MainMenu,
    GameMenu
}
public enum PlayerPrefsCollection {
    LevelList,
    LastCompletedLevel,
    SoundVolume,
    RateUs
}

public enum LeaderboardType {
    Numeric,
    Timer
}

public enum SwitchType {
   OneSide, 
   BothSides
}
