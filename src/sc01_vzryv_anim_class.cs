using UnityEngine;

/// <summary>
/// Анимация взрыва: при flag 1 один раз показывает кадры mas_sprite, затем уничтожает свой объект.
/// </summary>
public class sc01_vzryv_anim_class : MonoBehaviour {

    public int flag;
    public Sprite[] mas_sprite;
    public float kadr_time = 0.05f;

    int num_sprite;
    float TimeToGo;

    void Update()
    {
        if (flag == 1 && Time.time - TimeToGo > kadr_time)
        {
            if (num_sprite >= mas_sprite.Length)
            {
                Destroy(gameObject);
                flag = 0;
                return;
            }
            gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[num_sprite];
            num_sprite++;
            TimeToGo = Time.time;
        }
    }
}
