using UnityEngine;

/// <summary>
/// Глобальные данные игры, общие для всех сцен.
/// </summary>
public class ManagerGlobaLFunc : MonoBehaviour
{
    public static ManagerGlobaLFunc Instance;
    public static LoadResTexGuiClass PLoadResTexGuiClass = new LoadResTexGuiClass();
    StructSave_shop save_shop;

    public static StrCurThrowScenes PStrCurThrowScenes = new StrCurThrowScenes();

    // текущая сцена и её кнопки, которые меню опций блокирует (сцена регистрирует те, что у неё есть)
    public static string sceneCurName = "";
    public static GameObject ObjBtnMap, ObjBtnDiary, ObjHelpFilling_inv_anim, ObjBtnMenu;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Сохранение сцены из persistentDataPath/имя.xml; нет файла - пустое сохранение.
    /// </summary>
    public object GetSaveSceneStruct(string name)
    {
        if (name != "shop") return null;
        if (save_shop != null) return save_shop;
        save_shop = new StructSave_shop();
        string path = System.IO.Path.Combine(Application.persistentDataPath, "shop.xml");
        if (!System.IO.File.Exists(path)) return save_shop;
        System.Xml.Linq.XElement root = System.Xml.Linq.XDocument.Load(path).Root;
        save_shop.money = (int)root.Attribute("money");
        foreach (System.Xml.Linq.XElement cell in root.Elements("cell"))
        {
            string[] buyed = ((string)cell.Attribute("buyed")).Split(' ');
            bool[] arr = new bool[buyed.Length];
            for (int j = 0; j < buyed.Length; j++) arr[j] = buyed[j] == "1";
            save_shop.ListShopCells.Add(arr);
            save_shop.ListLastBuyed.Add((int)cell.Attribute("last"));
        }
        return save_shop;
    }
}
