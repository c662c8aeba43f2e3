using UnityEngine;

/// <summary>
/// Глобальные данные игры, общие для всех сцен.
/// </summary>
public class ManagerGlobaLFunc : MonoBehaviour
{
    public static StrCurThrowScenes PStrCurThrowScenes = new StrCurThrowScenes();

    // текущая сцена и её кнопки, которые меню опций блокирует (сцена регистрирует те, что у неё есть)
    public static string sceneCurName = "";
    public static GameObject ObjBtnMap, ObjBtnDiary, ObjHelpFilling_inv_anim, ObjBtnMenu;
}
