/*
 * Fills the board with random colours, then rerolls cells until no three in a line match.
 * GenerateColors_sc01 sets start_1 and start_2 outright, then fills only the cells still 0 from
 * just after start_2 up to total - 1. Every colour comes from Random.Range(1, num_random_colors),
 * which gives 1 to num_random_colors - 1, so a count of 4 yields colours 1 to 3. SovpadenieControl
 * scans 49 starting cells, collects matching triples into Buf_Equal, gives them new colours and
 * repeats the scan until a pass finds nothing.
 */
using UnityEngine; // lib for unity library
using System.Collections; // for standard c# library

public class sc01_object_generator : MonoBehaviour {

    sc01_control_class Pcntr;
    public GameObject cntr_obj; // для взаимодействия между скриптами

    public int start_1;
    public int start_2;

    int F_sovpadenie;

    // Use this for initialization
    void Start()
    {
        Pcntr = cntr_obj.GetComponent<sc01_control_class>();
    }

    public void GenerateColors_sc01()
    {
        // str is start_2's row. The first loop runs up to max_x * (str + 1), the first cell of the
        // next row, inclusive, and the second loop starts one cell past it. With max_x 9 and
        // start_2 12, str is 1, the first loop covers 13 to 18 and the second starts at 19.
        int str = start_2 / Pcntr.max_x;

        Pcntr.Buf_Index[start_1] = Random.Range(1, Pcntr.num_random_colors);
        Pcntr.Buf_Index[start_2] = Random.Range(1, Pcntr.num_random_colors);

        // одна строка Pcntr.max_x
        for (int i = start_2 + 1; i <= (Pcntr.max_x * (str + 1)); i++)
        {
            if (Pcntr.Buf_Index[i] == 0) {
                if ((i != (start_2 + Pcntr.max_x)) && (i != (start_2 + 2 * Pcntr.max_x + 1))) {
                    Pcntr.Buf_Index[i] = Random.Range(1, Pcntr.num_random_colors);
                }
                else {
                    Pcntr.Buf_Index[i] = Random.Range(1, Pcntr.num_random_colors);
                }
            }
        }

        // одна строка Pcntr.max_x
        for (int i = Pcntr.max_x * (str + 1) + 1; i <= Pcntr.total - 1; i++)
        {
            if (Pcntr.Buf_Index[i] == 0) {
                if ((i % Pcntr.max_x == 0) || (i % Pcntr.max_x == 1)) {
                    Pcntr.Buf_Index[i] = Random.Range(1, Pcntr.num_random_colors);
                    F_sovpadenie = 1;
                }
                else {
                    Pcntr.Buf_Index[i] = Random.Range(1, Pcntr.num_random_colors);
                }
            }
        }
    }

    // контроль совпадений для матрицы 7x7 
    public void SovpadenieControl()
    {
        // The loop only ends after a pass that finds no triple, so it depends on the rerolls
        // eventually breaking every match. Each pass resets num_mas_equal, so Buf_Equal is rebuilt
        // from scratch.
        F_sovpadenie = 1;
        
        while (F_sovpadenie == 1)
        {
            F_sovpadenie = 0;
            Pcntr.num_mas_equal = 0;
            // These seven ranges are seven starts per row, with rows beginning 9 cells apart: 0,
            // 9, 18 and so on up to 54.
            for (int i = 0; i <= 6; i++) { sc01m3_controlI(i); }
            for (int i = 9; i <= 15; i++) { sc01m3_controlI(i); }
            for (int i = 18; i <= 24; i++) { sc01m3_controlI(i); }
            for (int i = 27; i <= 33; i++) { sc01m3_controlI(i); }
            for (int i = 36; i <= 42; i++) { sc01m3_controlI(i); }
            for (int i = 45; i <= 51; i++) { sc01m3_controlI(i); }
            for (int i = 54; i <= 60; i++) { sc01m3_controlI(i); }
            // найденным клеткам - новый случайный цвет, иначе следующий проход найдёт то же самое
            for (int i = 0; i < Pcntr.num_mas_equal; i++) { Pcntr.Buf_Index[Pcntr.Buf_Equal[i]] = Random.Range(1, Pcntr.num_random_colors); }
        }
    }

    /// <summary>
    /// Compares cell i with the next two cells to its right, and then with the two below it.
    /// Example: if cells 9, 10 and 11 are all 2, it records 9, 10 and 11 and raises num_mas_equal
    /// by 3.
    /// </summary>
    void sc01m3_controlI(int i)
    {
        if ((Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i + 1])
         && (Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i + 2]))
        {
            F_sovpadenie = 1;
            Pcntr.Buf_Equal[Pcntr.num_mas_equal] = i;
            Pcntr.Buf_Equal[Pcntr.num_mas_equal + 1] = i + 1;
            Pcntr.Buf_Equal[Pcntr.num_mas_equal + 2] = i + 2;
            
            Pcntr.num_mas_equal += 3;
        }

        // The vertical check uses i + max_x and i + 2 * max_x, independent of the horizontal one.
        // One start can add up to six entries, so Buf_Equal needs room for 294 across the 49
        // starts.
        if ((Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i + Pcntr.max_x])
           && (Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i + 2 * Pcntr.max_x]))
        {
            F_sovpadenie = 1;
            Pcntr.Buf_Equal[Pcntr.num_mas_equal] = i;
            Pcntr.Buf_Equal[Pcntr.num_mas_equal + 1] = i + Pcntr.max_x;
            Pcntr.Buf_Equal[Pcntr.num_mas_equal + 2] = i + 2 * Pcntr.max_x;

            Pcntr.num_mas_equal += 3;
        }
    }


    // Update is called once per frame
    void Update () { }
}
