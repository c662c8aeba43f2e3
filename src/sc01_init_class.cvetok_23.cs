/*
 * Places ten flowers and a chest on the Холод-01 board and records which board cells they use. For
 * each flower it writes 93 into four cells of Pcntr.Buf_Index, moves the flower's transform next
 * to the first of those cells, and lists more cells in that flower's row of
 * Pcntr.buf_cvetok_board. It then stores one reference cell per flower in buf_cvetok_place and
 * sets per-flower times by game mode. The class field pos carries the current cell from one step
 * to the next, so each pos assignment must come before the line that reads it.
 */
using UnityEngine;

/// <summary>
/// Инициализация карты Холод-01
/// </summary>
public partial class sc01_init_class : MonoBehaviour
{
    // цветы 1-10
    public void sc01_init_cvetok_23()
    {
        // Flower 0 marks cells 359, 360, 427 and 428. Every flower block uses these same offsets
        // from its first cell (+1, +68, +69), so moving a flower means changing all four indices
        // together.
        Pcntr.Buf_Index[359] = 93; Pcntr.Buf_Index[360] = 93; Pcntr.Buf_Index[427] = 93; Pcntr.Buf_Index[428] = 93;
        pos = 359;
        // The transform is set half a Sdvig right of and below the first cell's coordinates. For
        // cell 359 that is Xpos_kletka[359]+Sdvig/2 and Ypos_kletka[359]-Sdvig/2.
        Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        // Each flower's row in buf_cvetok_board gets its own number of cells, from two for flower
        // 1 up to nine for flower 7. Slots after the last one written are not touched here.
        Pcntr.buf_cvetok_board[0, 0] = 429; Pcntr.buf_cvetok_board[0, 1] = 497; Pcntr.buf_cvetok_board[0, 2] = 496;
        Pcntr.Buf_Index[106] = 93; Pcntr.Buf_Index[107] = 93; Pcntr.Buf_Index[174] = 93; Pcntr.Buf_Index[175] = 93;
        pos = 106;
        Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[1, 0] = 108; Pcntr.buf_cvetok_board[1, 1] = 242;
        Pcntr.Buf_Index[780] = 93; Pcntr.Buf_Index[781] = 93; Pcntr.Buf_Index[848] = 93; Pcntr.Buf_Index[849] = 93;
        pos = 780;
        Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[2, 0] = 847; Pcntr.buf_cvetok_board[2, 1] = 915; Pcntr.buf_cvetok_board[2, 2] = 916;
        Pcntr.Buf_Index[1511] = 93; Pcntr.Buf_Index[1512] = 93; Pcntr.Buf_Index[1579] = 93; Pcntr.Buf_Index[1580] = 93;
        pos = 1511;
        Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[3, 0] = 1578; Pcntr.buf_cvetok_board[3, 1] = 1646; Pcntr.buf_cvetok_board[3, 2] = 1647;
        Pcntr.Buf_Index[2925] = 93; Pcntr.Buf_Index[2926] = 93; Pcntr.Buf_Index[2993] = 93; Pcntr.Buf_Index[2994] = 93;
        pos = 2925;
        Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[4, 0] = 2857; Pcntr.buf_cvetok_board[4, 1] = 2858; Pcntr.buf_cvetok_board[4, 2] = 2859;
        Pcntr.buf_cvetok_board[4, 3] = 2927; Pcntr.buf_cvetok_board[4, 4] = 2995;
        Pcntr.Buf_Index[2938] = 93; Pcntr.Buf_Index[2939] = 93; Pcntr.Buf_Index[3006] = 93; Pcntr.Buf_Index[3007] = 93;
        pos = 2938;
        Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[5, 0] = 2937; Pcntr.buf_cvetok_board[5, 1] = 3005;
        Pcntr.Buf_Index[2088] = 93; Pcntr.Buf_Index[2089] = 93; Pcntr.Buf_Index[2156] = 93; Pcntr.Buf_Index[2157] = 93;
        pos = 2088;
        Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[6, 0] = 2019; Pcntr.buf_cvetok_board[6, 1] = 2020; Pcntr.buf_cvetok_board[6, 2] = 2021;
        Pcntr.buf_cvetok_board[6, 3] = 2087; Pcntr.buf_cvetok_board[6, 4] = 2155;
        Pcntr.Buf_Index[3461] = 93; Pcntr.Buf_Index[3462] = 93; Pcntr.Buf_Index[3529] = 93; Pcntr.Buf_Index[3530] = 93;
        pos = 3461;
        Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[7, 0] = 3392; Pcntr.buf_cvetok_board[7, 1] = 3393; Pcntr.buf_cvetok_board[7, 2] = 3394;
        Pcntr.buf_cvetok_board[7, 3] = 3395; Pcntr.buf_cvetok_board[7, 4] = 3463; Pcntr.buf_cvetok_board[7, 5] = 3531;
        Pcntr.buf_cvetok_board[7, 6] = 3599; Pcntr.buf_cvetok_board[7, 7] = 3598; Pcntr.buf_cvetok_board[7, 8] = 3597;
        Pcntr.Buf_Index[2094] = 93; Pcntr.Buf_Index[2095] = 93; Pcntr.Buf_Index[2162] = 93; Pcntr.Buf_Index[2163] = 93;
        pos = 2094;
        Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[8, 0] = 2027; Pcntr.buf_cvetok_board[8, 1] = 2028; Pcntr.buf_cvetok_board[8, 2] = 2096;
        Pcntr.buf_cvetok_board[8, 3] = 2164;
        Pcntr.Buf_Index[1072] = 93; Pcntr.Buf_Index[1073] = 93; Pcntr.Buf_Index[1140] = 93; Pcntr.Buf_Index[1141] = 93;
        pos = 1072;
        Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[9, 0] = 1004; Pcntr.buf_cvetok_board[9, 1] = 1005; Pcntr.buf_cvetok_board[9, 2] = 1006;
        Pcntr.buf_cvetok_board[9, 3] = 1074; Pcntr.buf_cvetok_board[9, 4] = 1142;
        // A 4 by 3 block of cells (58-61, 126-129, 194-197) is marked 93 with no flower. The chest
        // below is placed at cell 126 inside this block.
        Pcntr.Buf_Index[58] = 93; Pcntr.Buf_Index[59] = 93; Pcntr.Buf_Index[60] = 93; Pcntr.Buf_Index[61] = 93;
        Pcntr.Buf_Index[126] = 93; Pcntr.Buf_Index[127] = 93; Pcntr.Buf_Index[128] = 93; Pcntr.Buf_Index[129] = 93;
        Pcntr.Buf_Index[194] = 93; Pcntr.Buf_Index[195] = 93; Pcntr.Buf_Index[196] = 93; Pcntr.Buf_Index[197] = 93;

        // индексация
        Pcntr.buf_cvetok_place[0] = 428; Pcntr.buf_cvetok_place[1] = 175; Pcntr.buf_cvetok_place[2] = 848;
        // The stored cell is one of the flower's four marked cells, but not always the same
        // corner. Flower 0 uses 428 (359+69), flower 5 uses 3006 (2938+68), flower 6 uses its
        // first cell 2088, and flower 8 uses 2095 (2094+1).
        Pcntr.buf_cvetok_place[3] = 1580; Pcntr.buf_cvetok_place[4] = 2994; Pcntr.buf_cvetok_place[5] = 3006;
        Pcntr.buf_cvetok_place[6] = 2088; Pcntr.buf_cvetok_place[7] = 3530; Pcntr.buf_cvetok_place[8] = 2095;
        Pcntr.buf_cvetok_place[9] = 1073;

        // Режим
        if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0)
        {
            // In mode 0 every one of the ten times is zeroed. The bound 9 is inclusive, which
            // covers flowers 0 to 9, and i is a class field reused as the counter.
            for (i = 0; i <= 9; i++)
            {
                Pcntr.buf_cvetok_time[i] = 0;
            }
        }
        else
        {
            // Any mode other than 0 gives each flower its own time, from 20 for flower 2 up to 65
            // for flower 8.
            Pcntr.buf_cvetok_time[0] = 40;
            Pcntr.buf_cvetok_time[1] = 40;
            Pcntr.buf_cvetok_time[2] = 20;
            Pcntr.buf_cvetok_time[3] = 45;
            Pcntr.buf_cvetok_time[4] = 50;
            Pcntr.buf_cvetok_time[5] = 50;
            Pcntr.buf_cvetok_time[6] = 40;
            Pcntr.buf_cvetok_time[7] = 40;
            Pcntr.buf_cvetok_time[8] = 65;
            Pcntr.buf_cvetok_time[9] = 40;
        }


        // за квадрат сундук
        pos = 126;
        // X is taken from the next cell, 127, plus half a Sdvig, while Y is cell 126's own value
        // with no shift. So the chest is offset differently from the flowers.
        Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos + 1] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos], 186);

    } // sc01_init_cvetok_23
}
