using UnityEngine;

/// <summary>
/// Эффекты частиц взрывов: каждый Activate ставит копию своего темплэйта в точку и убирает её
/// через lifetime секунд.
/// </summary>
public class control_effect_clearit3_class : MonoBehaviour {

    public GameObject lighting_explosion_temp, bomb_explosion_temp, element_explosion_temp;
    public float lifetime = 1.0f;

    public void ActivateLightingExplosion(Vector3 pos)
    {
        Activate(lighting_explosion_temp, pos);
    }

    public void ActivateBombExplosion(Vector3 pos)
    {
        Activate(bomb_explosion_temp, pos);
    }

    public void ActivateElementExplosion(Vector3 pos, Color col)
    {
        GameObject obj = Activate(element_explosion_temp, pos);
        SpriteRenderer sr = obj.GetComponent<SpriteRenderer>();
        if (sr != null) sr.color = col;
    }

    GameObject Activate(GameObject temp, Vector3 pos)
    {
        return Activate(temp, pos, lifetime);
    }

    /// <summary>Копия темплэйта в точке pos, убирается через lifetime секунд.</summary>
    public static GameObject Activate(GameObject temp, Vector3 pos, float lifetime)
    {
        GameObject obj = Instantiate(temp);
        obj.transform.position = pos;
        obj.SetActive(true);
        Destroy(obj, lifetime);
        return obj;
    }
}
