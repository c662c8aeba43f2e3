using UnityEngine;

/// <summary>
/// Стрелка подменю ячейки магазина.
/// </summary>
public class shop_arrow_submenu_class : MonoBehaviour
{
    public image_cell_shop_class Pimage_cell_shop_class;
}
