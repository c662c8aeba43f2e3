/*
 * Plays a five-sprite animation on this object's SpriteRenderer while flag is 1, moving to the
 * next sprite whenever more than 0.03 s have passed since the last change. The object is destroyed
 * after three full cycles.
 */
using UnityEngine;

public class sc01_molniya_anim_class : MonoBehaviour {


    public int flag, num_cykl;
    int num_sprite = 1;
    public Sprite cat_01, cat_02, cat_03, cat_04, cat_05;
    Sprite[] mas_sprite;
    private float TimeToGo;

    // Use this for initialization
    void Start () {  
        // The array has 6 slots so the sprites sit at indices 1 to 5. Slot 0 stays empty, and
        // num_sprite never points at it.
        mas_sprite = new Sprite[6];
        mas_sprite[1] = cat_01;
        mas_sprite[2] = cat_02;
        mas_sprite[3] = cat_03;
        mas_sprite[4] = cat_04;
        mas_sprite[5] = cat_05;

        num_cykl = 0;
    }
	
	// Update is called once per frame
	void Update () {

        if (flag == 1)
        {
            if ((Time.time - TimeToGo) > 0.03)
            {
                this.gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[num_sprite];
                num_sprite++;
                // After sprite 5 is shown, num_sprite becomes 6, which wraps it to 1 and counts
                // one cycle. The third cycle ends after 15 sprite changes and destroys the object.
                if (num_sprite == 6) {
                    num_sprite = 1;
                    num_cykl++;

                    if (num_cykl == 3)
                    {
                        Destroy(this.gameObject);
                    }
                }

                TimeToGo = Time.time;
            }
        }

	}
}
