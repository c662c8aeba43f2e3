/// <summary>
/// Главное меню: какие подменю бывают открыты.
/// </summary>
public class MainMenuGlobClass
{
    public enum En_typeSubMenu
    {
        none
    }
}
