using UnityEngine;

/// <summary>
/// Метка строки-темплэйта текста помощи минигры; копии её теряют.
/// </summary>
public class text_template_mg_help_class : MonoBehaviour
{
}
