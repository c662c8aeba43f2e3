/*
 * On a click, opens the options menu as horizontal bands in countDivParts parts, shifted by
 * band_shift in x.
 */
using UnityEngine;

/// <summary>
/// Кнопка меню минигры: открывает меню опций поверх поля.
/// </summary>
public class sc01_button_menu_class : MonoBehaviour
{
    public int countDivParts = 4;
    public float band_shift = 6.0f;

    void OnMouseDown()
    {
        // The click is ignored while an IMGUI control holds the mouse or mouse events are locked
        // for this object.
        if (GUIUtility.hotControl != 0 || ControlMouseEvents.IsMouseLocked(gameObject)) return;
        RenderMenuParameters prm = new RenderMenuParameters();
        prm.countDivParts = countDivParts;
        prm.Name_bgMenuObj = "BgOptionsMenu";
        prm.offset_pos_v3 = new Vector3(band_shift, 0, 0);
        prm.openType = ManagerRenderMenuClass.En_opening_type.horiz_bands;
        ManagerRenderMenuClass.OpenMenu(prm);
    }
}
