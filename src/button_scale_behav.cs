using UnityEngine;

/// <summary>
/// Кнопка, которая увеличивается под мышью: время, коэффициент и обычный масштаб.
/// </summary>
public class button_scale_behav : MonoBehaviour
{
    public float time_scale, koef_scale;
    public Vector3 norm_scale;

    public void InitMyButton(float time, float koef, Vector3 scale)
    {
        time_scale = time;
        koef_scale = koef;
        norm_scale = scale;
    }
}
