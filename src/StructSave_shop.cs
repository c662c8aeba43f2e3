using System.Collections.Generic;

/// <summary>
/// Сохранение магазина: деньги, купленные товары каждой ячейки и последний купленный в ней (-1 - нет).
/// </summary>
public class StructSave_shop
{
    public int money;
    public List<bool[]> ListShopCells = new List<bool[]>();
    public List<int> ListLastBuyed = new List<int>();
}
