/*
 * Creates a TextMesh child 0.6 above the object and 1 lower in z; SetText works only after
 * InitDescription, because text is null until then.
 */
using UnityEngine;

/// <summary>
/// Подпись объекта: дочерний текст над ним.
/// </summary>
public class description_behav : MonoBehaviour
{
    TextMesh text;

    public void InitDescription()
    {
        GameObject obj = new GameObject(gameObject.name + "_description");
        text = obj.AddComponent<TextMesh>();
        obj.AddComponent<MeshRenderer>();
        obj.transform.position = gameObject.transform.position + new Vector3(0, 0.6f, -1);
        obj.transform.parent = gameObject.transform;
    }

    public void SetText(string str)
    {
        text.text = str;
    }
}
