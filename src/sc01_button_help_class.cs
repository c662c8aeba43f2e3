using UnityEngine;

/// <summary>
/// Кнопка помощи минигры: открывает панель помощи под полной блокировкой мыши.
/// </summary>
public class sc01_button_help_class : MonoBehaviour
{
    public GameObject help_fon; // панель с sc01_help_class

    void OnMouseDown()
    {
        if (GUIUtility.hotControl != 0 || ControlMouseEvents.IsMouseLocked(gameObject)) return;
        ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
        help_fon.SetActive(true);
        help_fon.GetComponent<sc01_help_class>().help_begin();
    }
}
