/// <summary>
/// Shared global-scope enums for menu states, saved-preference keys, music play modes, leaderboard
/// formats, switch kinds and activity states.
/// </summary>
public enum ActivityStatusCollection{Idle, Move, Push};
public enum LeaderboardType {Numeric, Timer};
public enum MenuState {None, Game, MainMenu, PauseGame, WinMenu, LooseMenu, LevelSelect};
public enum MenuType {MainMenu, GameMenu};
public enum MusicPlayerMode {RandomPlay, NormalPlay};
public enum PlayerPrefsCollection {LevelList, LastCompletedLevel, SoundVolume, RateUs};
public enum SwitchType {OneSide, BothSides};
