/// <summary>
/// Деньги игрока, хранятся в сохранении магазина.
/// </summary>
public static class ManagerMoneyControl
{
    public static int GetTotalValue()
    {
        return ((StructSave_shop)ManagerGlobaLFunc.Instance.GetSaveSceneStruct("shop")).money;
    }
}
