/*
 * Moves the arrow in a straight line at constant speed by interpolating from pos_begin to pos_end
 * over a time fixed in start_move. On arrival it counts down the attack's shared arrow counter and
 * removes itself.
 */
using UnityEngine;

/// <summary>
/// Стрела арбалета: летит от pos_begin к pos_end; по прилёту уменьшает num_move_arbalet атаки,
/// последняя стрела вызывает arbalet_ataka.
/// </summary>
public class sc01_strelka_class : MonoBehaviour {

    public GameObject ataka_obj;
    public Vector3 pos_begin, pos_end;
    public float speed = 12.0f; // единиц в секунду

    int f_move;
    float startMoveTime;
    float move_time;

    public void start_move()
    {
        // Flight time is distance over speed: 6 units at 12 per second take 0.5 s. When both
        // points coincide the time is 0, so koeff is not below 1 on the first Update and the arrow
        // lands at once.
        move_time = Vector3.Distance(pos_begin, pos_end) / speed;
        startMoveTime = Time.time;
        gameObject.transform.position = pos_begin;
        gameObject.SetActive(true);
        f_move = 1;
    }

    void Update()
    {
        if (f_move == 1)
        {
            float koeff = (Time.time - startMoveTime) / move_time;
            if (koeff < 1.0f)
            {
                gameObject.transform.position = Vector3.Lerp(pos_begin, pos_end, koeff);
            }
            else
            {
                gameObject.transform.position = pos_end;
                f_move = 0;
                sc01_ataka_class Pataka = ataka_obj.GetComponent<sc01_ataka_class>();
                Pataka.num_move_arbalet--;
                // num_move_arbalet has to hold the number of arrows in flight; only the arrow that
                // brings it to exactly 0 starts arbalet_ataka.
                if (Pataka.num_move_arbalet == 0) Pataka.arbalet_ataka();
                Destroy(gameObject);
            }
        }
    }
}
