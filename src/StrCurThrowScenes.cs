using UnityEngine;

/// <summary>
/// То, что сцены передают друг другу при переходе: режим игры минигры.
/// </summary>
public class StrCurThrowScenes
{
    public int game_mode; // 0 - обычный режим, иначе - стратегический (цветам задано время)
}
