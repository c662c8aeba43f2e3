/*
 * Flies the ball from pos_begin to pos_end at constant speed over a time fixed in start_move, then
 * reports its cell place to the attack and removes itself.
 */
using UnityEngine;

/// <summary>
/// Светящийся шар гиперкуба: летит к своей клетке place; по прилёту вызывает gypercub_crash_ball.
/// </summary>
public class sc01_svet_class : MonoBehaviour {

    public GameObject ataka_obj;
    public Vector3 pos_begin, pos_end;
    public int place;
    public float speed = 10.0f; // единиц в секунду

    int f_move;
    float startMoveTime;
    float move_time;

    public void start_move()
    {
        // Unlike the arrow, start_move neither places nor activates the ball, so the caller must
        // do both; 5 units at 10 per second take 0.5 s.
        move_time = Vector3.Distance(pos_begin, pos_end) / speed;
        startMoveTime = Time.time;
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
                ataka_obj.GetComponent<sc01_ataka_class>().gypercub_crash_ball(place);
                Destroy(gameObject);
            }
        }
    }
}
