/*
 * Places a copy of one of four template objects at a point through
 * control_effect_clearit3_class.Activate, which destroys it after lifetime seconds. The
 * flying-stars copy is also moved each frame from its start point to its end point over that same
 * lifetime. Only the latest stars copy is tracked, so an earlier one stops moving.
 */
using UnityEngine;

/// <summary>
/// Эффекты разрушения: каждый Activate ставит копию своего темплэйта в точку и убирает её через
/// lifetime секунд; звёзды летят из первой точки во вторую.
/// </summary>
public class control_destroy_particle_class : MonoBehaviour {

    public GameObject dynamit_explosion_temp, lighting_distortion_temp, nuclear_distortion_temp, flying_stars_temp;
    public float lifetime = 1.0f;

    GameObject stars;
    Vector3 stars_begin, stars_end;
    float stars_time;

    public void ActivateDynamitExplosion(Vector3 pos)
    {
        Activate(dynamit_explosion_temp, pos);
    }

    public void ActivateLightingDistortion(Vector3 pos)
    {
        Activate(lighting_distortion_temp, pos);
    }

    public void ActivateNuclearBombDistortion(Vector3 pos)
    {
        Activate(nuclear_distortion_temp, pos);
    }

    public void ActivateFlyingStars(Vector3 pos_begin, Vector3 pos_end)
    {
        stars = Activate(flying_stars_temp, pos_begin);
        stars_begin = pos_begin;
        stars_end = pos_end;
        stars_time = Time.time;
    }

    GameObject Activate(GameObject temp, Vector3 pos)
    {
        return control_effect_clearit3_class.Activate(temp, pos, lifetime);
    }

    void Update()
    {
        // Vector3.Lerp clamps t at 1. With lifetime 1, after 0.5 s the stars are halfway, and
        // later they stay at the end. Once the copy is destroyed, the null check stops the motion.
        if (stars != null)
            stars.transform.position = Vector3.Lerp(stars_begin, stars_end, (Time.time - stars_time) / lifetime);
    }
}
