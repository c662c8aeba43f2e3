/*
 * Holds the shop's six cells, which the static initializer builds once through Cell, and returns
 * one of them by index.
 */
using UnityEngine;

/// <summary>
/// Данные игры, заданные вручную: ячейки магазина.
/// </summary>
public static class UserDefinedClass
{
    // картинка ячейки, картинки товаров, цены, места покупок на сцене
    public static ShopCellMenuData[] ShopCells =
    {
        Cell("shop_cell_1", new[] { "$100", "$150", "$250" }, new Vector3(-3.0f, 1.5f, 60)),
        Cell("shop_cell_2", new[] { "$120", "$200", "$300" }, new Vector3(-1.0f, 1.5f, 60)),
        Cell("shop_cell_3", new[] { "$150", "$250", "$400" }, new Vector3(1.0f, 1.5f, 60)),
        Cell("shop_cell_4", new[] { "$200", "$300", "$500" }, new Vector3(-3.0f, -1.5f, 60)),
        Cell("shop_cell_5", new[] { "$250", "$400", "$600" }, new Vector3(-1.0f, -1.5f, 60)),
        Cell("shop_cell_6", new[] { "$300", "$500", "$800" }, new Vector3(1.0f, -1.5f, 60)),
    };

    /// <summary>
    /// Derives a cell's submenu from its price list: one entry per price, image names with suffixes
    /// _s1, _s2 and so on, and the same scene position for every purchase. For example, shop_cell_2
    /// with three prices gets shop_cell_2_s1 to shop_cell_2_s3, all placed at (-1, 1.5, 60).
    /// </summary>
    static ShopCellMenuData Cell(string image, string[] prices, Vector3 pos)
    {
        ShopCellMenuData data = new ShopCellMenuData();
        data.ImageCellName = image;
        data.ArrayPriceSubMenu = prices;
        data.ArrayImageNameSubMenu = new string[prices.Length];
        data.Arrayposv3PurchaseOnScene = new Vector3[prices.Length];
        for (int j = 0; j < prices.Length; j++)
        {
            data.ArrayImageNameSubMenu[j] = image + "_s" + (j + 1).ToString();
            data.Arrayposv3PurchaseOnScene[j] = pos;
        }
        return data;
    }

    public static ShopCellMenuData GetShopCellMenuData(int num)
    {
        // num runs from 0 to 5; any other value throws IndexOutOfRangeException.
        return ShopCells[num];
    }
}
