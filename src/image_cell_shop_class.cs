using UnityEngine;

/// <summary>
/// Картинка ячейки магазина: её рамка, место в сетке и выставленная на сцене покупка.
/// </summary>
public class image_cell_shop_class : MonoBehaviour
{
    public GameObject frameCellObj;
    public int columnNumber, rowNumber;
    public GameObject buyedPurchaseObj;
}
