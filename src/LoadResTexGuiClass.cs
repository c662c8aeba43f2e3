using UnityEngine;

/// <summary>
/// Загрузчик атласов интерфейса из Resources/Atlases; каждый атлас читается один раз.
/// </summary>
public class LoadResTexGuiClass
{
    TPAtlas[] atlases = new TPAtlas[System.Enum.GetValues(typeof(En_typeResGuiAtlases)).Length];

    /// <summary>Атлас номер num (En_typeResGuiAtlases); null, если файла нет.</summary>
    public TPAtlas getAtlasHandle(int num)
    {
        if (atlases[num] == null)
        {
            TextAsset file = Resources.Load("Atlases/" + ((En_typeResGuiAtlases)num).ToString()) as TextAsset;
            if (file != null) atlases[num] = new TPAtlas(file.text);
        }
        return atlases[num];
    }
}
