using UnityEngine;

/// <summary>
/// Глобальные данные игры, общие для всех сцен.
/// </summary>
public class ManagerGlobaLFunc : MonoBehaviour
{
    public static StrCurThrowScenes PStrCurThrowScenes = new StrCurThrowScenes();
}
