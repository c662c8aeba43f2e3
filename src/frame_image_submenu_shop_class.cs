using UnityEngine;

/// <summary>
/// Рамка товара в подменю: номер, цена, рамка купленного и покупка на сцене со свечением.
/// </summary>
public class frame_image_submenu_shop_class : MonoBehaviour
{
    public image_cell_shop_class Pimage_cell_shop_class;
    public GameObject buyedFrameObj;
    public int num_smenu;
    public int price;
    public GameObject PurchaseObj, PurchaseGlowObj;
}
