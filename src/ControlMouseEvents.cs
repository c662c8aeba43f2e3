using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Блокировки мыши: полная, всё кроме меню опций, отдельные объекты. Кликабельный код спрашивает
/// IsMouseLocked прежде чем действовать.
/// </summary>
public static class ControlMouseEvents
{
    public enum En_typeLockMouse
    {
        full,
        all_but_opt_menu,
        singleObj
    }

    static bool b_full, b_all_but_opt_menu;
    static List<GameObject> lockedObjs = new List<GameObject>();

    public static void LockMouseEvent(En_typeLockMouse type, GameObject obj = null)
    {
        if (type == En_typeLockMouse.full) b_full = true;
        else if (type == En_typeLockMouse.all_but_opt_menu) b_all_but_opt_menu = true;
        else if (obj != null && !lockedObjs.Contains(obj)) lockedObjs.Add(obj);
    }

    public static void UnLockMouseEvent(En_typeLockMouse type)
    {
        UnLockMouseEvent(type, null);
    }

    public static void UnLockMouseEvent(En_typeLockMouse type, GameObject obj)
    {
        if (type == En_typeLockMouse.full) b_full = false;
        else if (type == En_typeLockMouse.all_but_opt_menu) b_all_but_opt_menu = false;
        else lockedObjs.Remove(obj);
    }

    /// <summary>Закрыт ли клик по obj; b_opt_menu - объект меню опций.</summary>
    public static bool IsMouseLocked(GameObject obj, bool b_opt_menu = false)
    {
        return b_full || (b_all_but_opt_menu && !b_opt_menu) || lockedObjs.Contains(obj);
    }
}
