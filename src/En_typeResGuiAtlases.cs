/// <summary>
/// Атласы интерфейса: список кадров в Resources/Atlases/имя.xml.
/// </summary>
public enum En_typeResGuiAtlases
{
    shop_frames,
    shop_purchases,
    shop_frames_submenu
}
