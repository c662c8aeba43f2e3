/*
 * Builds board data for one level layout in the shared Pcntr buffers. sc01_init_level_15 first
 * marks every cell of a 3366-cell grid (index = y * 34 + x) with 92 in Buf_Index and 60 in
 * Buf_Index_plitka, then carves and re-marks regions by overwriting, so a later write to a cell
 * wins over an earlier one. sc01_init_cvetok_14 marks 2x2 blocks with 93, whose rows are 51
 * indices apart rather than 34. It then moves ten mas_cvetok_pole objects and the sunduk onto
 * those blocks and fills per-flower neighbour lists, place cells and timers. Both methods write
 * through pos and i, which are not declared in them, so those members keep their last values after
 * each call.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{
    /// <summary>
    /// Each flower k follows the same steps. It writes 93 to a 2x2 block, sets pos to the block's
    /// lowest index, and moves mas_cvetok_pole[k] to that cell's X plus half of Sdvig and Y minus
    /// half of Sdvig at z 186. It then fills buf_cvetok_board[k, j] with indices of cells that
    /// border the block. pos must be set before the position line, because that line reads
    /// Xpos_kletka and Ypos_kletka at pos.
    /// </summary>
    public void sc01_init_cvetok_14()
    {
        Pcntr.Buf_Index[918] = 93;
        Pcntr.Buf_Index[919] = 93;
        Pcntr.Buf_Index[969] = 93;
        Pcntr.Buf_Index[970] = 93;
        pos = 918;
        Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);

        // Flower 0's block is 918, 919, 969, 970. Its border list is 868 and 869 (919 - 51 and one
        // to its right), 920 and 971 (right of 919 and 970), and 1021 and 1022 (970 + 51 and one
        // to its right).
        Pcntr.buf_cvetok_board[0, 0] = 868;
        Pcntr.buf_cvetok_board[0, 1] = 869;
        Pcntr.buf_cvetok_board[0, 2] = 920;
        Pcntr.buf_cvetok_board[0, 3] = 971;
        Pcntr.buf_cvetok_board[0, 4] = 1021;
        Pcntr.buf_cvetok_board[0, 5] = 1022;
        Pcntr.Buf_Index[933] = 93;
        Pcntr.Buf_Index[934] = 93;
        Pcntr.Buf_Index[984] = 93;
        Pcntr.Buf_Index[985] = 93;
        pos = 933;
        Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);

        Pcntr.buf_cvetok_board[1, 0] = 881;
        Pcntr.buf_cvetok_board[1, 1] = 882;
        Pcntr.buf_cvetok_board[1, 2] = 932;
        Pcntr.buf_cvetok_board[1, 3] = 983;
        Pcntr.buf_cvetok_board[1, 4] = 1034;
        Pcntr.buf_cvetok_board[1, 5] = 1035;
        Pcntr.Buf_Index[1544] = 93;
        Pcntr.Buf_Index[1545] = 93;
        Pcntr.Buf_Index[1595] = 93;
        Pcntr.Buf_Index[1596] = 93;
        pos = 1544;
        Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        // Flower 2 gets only three entries, all on the left side of its block: 1492 above-left of
        // 1544, and 1543 and 1594 beside 1544 and 1595. Slots [2, 3] and higher are not written
        // here and keep their previous values.
        Pcntr.buf_cvetok_board[2, 0] = 1492;
        Pcntr.buf_cvetok_board[2, 1] = 1543;
        Pcntr.buf_cvetok_board[2, 2] = 1594;


        Pcntr.Buf_Index[1548] = 93;
        Pcntr.Buf_Index[1549] = 93;
        Pcntr.Buf_Index[1599] = 93;
        Pcntr.Buf_Index[1600] = 93;
        pos = 1548;
        Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[3, 0] = 1497;
        Pcntr.buf_cvetok_board[3, 1] = 1498;
        Pcntr.buf_cvetok_board[3, 2] = 1499;
        Pcntr.buf_cvetok_board[3, 3] = 1550;
        Pcntr.buf_cvetok_board[3, 4] = 1601;
        Pcntr.Buf_Index[1255] = 93;
        Pcntr.Buf_Index[1256] = 93;
        Pcntr.Buf_Index[1306] = 93;
        Pcntr.Buf_Index[1307] = 93;
        pos = 1255;
        Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);


        Pcntr.buf_cvetok_board[4, 0] = 1203;
        Pcntr.buf_cvetok_board[4, 1] = 1204;
        Pcntr.buf_cvetok_board[4, 2] = 1205;
        Pcntr.buf_cvetok_board[4, 3] = 1254;
        Pcntr.buf_cvetok_board[4, 4] = 1305;


        Pcntr.Buf_Index[959] = 93;
        Pcntr.Buf_Index[960] = 93;
        Pcntr.Buf_Index[1010] = 93;
        Pcntr.Buf_Index[1011] = 93;
        pos = 959;
        Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);

        // Flower 5 has ten entries. They are 958 left of 959, the row above from 907 to 910, 961
        // right of 960, and the row below from 1060 to 1063 (1010 + 51 = 1061).
        Pcntr.buf_cvetok_board[5, 0] = 958;
        Pcntr.buf_cvetok_board[5, 1] = 907;
        Pcntr.buf_cvetok_board[5, 2] = 908;
        Pcntr.buf_cvetok_board[5, 3] = 909;
        Pcntr.buf_cvetok_board[5, 4] = 910;
        Pcntr.buf_cvetok_board[5, 5] = 961;
        Pcntr.buf_cvetok_board[5, 6] = 1060;
        Pcntr.buf_cvetok_board[5, 7] = 1061;
        Pcntr.buf_cvetok_board[5, 8] = 1062;
        Pcntr.buf_cvetok_board[5, 9] = 1063;
        Pcntr.Buf_Index[1616] = 93;
        Pcntr.Buf_Index[1617] = 93;
        Pcntr.Buf_Index[1667] = 93;
        Pcntr.Buf_Index[1668] = 93;
        pos = 1616;
        Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);


        Pcntr.buf_cvetok_board[6, 0] = 1565;
        Pcntr.buf_cvetok_board[6, 1] = 1566;
        Pcntr.buf_cvetok_board[6, 2] = 1567;
        Pcntr.buf_cvetok_board[6, 3] = 1618;
        Pcntr.buf_cvetok_board[6, 4] = 1669;
        Pcntr.buf_cvetok_board[6, 5] = 1719;
        Pcntr.buf_cvetok_board[6, 6] = 1718;
        Pcntr.Buf_Index[1629] = 93;
        Pcntr.Buf_Index[1630] = 93;
        Pcntr.Buf_Index[1680] = 93;
        Pcntr.Buf_Index[1681] = 93;
        pos = 1629;

        Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);


        Pcntr.buf_cvetok_board[7, 0] = 1577;
        Pcntr.buf_cvetok_board[7, 1] = 1578;
        Pcntr.buf_cvetok_board[7, 2] = 1579;
        Pcntr.buf_cvetok_board[7, 3] = 1628;
        Pcntr.buf_cvetok_board[7, 4] = 1679;
        Pcntr.buf_cvetok_board[7, 5] = 1731;
        Pcntr.buf_cvetok_board[7, 6] = 1732;

        Pcntr.Buf_Index[2330] = 93;
        Pcntr.Buf_Index[2331] = 93;
        Pcntr.Buf_Index[2381] = 93;
        Pcntr.Buf_Index[2382] = 93;
        pos = 2330;
        Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);


        // Flower 8 lists only the two cells right of its block: 2332 beside 2331 and 2383 beside
        // 2382.
        Pcntr.buf_cvetok_board[8, 0] = 2332;
        Pcntr.buf_cvetok_board[8, 1] = 2383;

        Pcntr.Buf_Index[2673] = 93;
        Pcntr.Buf_Index[2674] = 93;
        Pcntr.Buf_Index[2724] = 93;
        Pcntr.Buf_Index[2725] = 93;
        pos = 2673;
        Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);

        Pcntr.buf_cvetok_board[9, 0] = 2723;
        Pcntr.buf_cvetok_board[9, 1] = 2672;
        Pcntr.buf_cvetok_board[9, 2] = 2621;
        Pcntr.buf_cvetok_board[9, 3] = 2622;
        Pcntr.buf_cvetok_board[9, 4] = 2623;
        Pcntr.buf_cvetok_board[9, 5] = 2624;
        Pcntr.buf_cvetok_board[9, 6] = 2675;
        Pcntr.buf_cvetok_board[9, 7] = 2726;
        // This 4-wide, 3-row block (3171..3174, 3222..3225, 3273..3276) is the area the sunduk is
        // placed on at the end of the method.
        Pcntr.Buf_Index[3171] = 93;
        Pcntr.Buf_Index[3172] = 93;
        Pcntr.Buf_Index[3173] = 93;
        Pcntr.Buf_Index[3174] = 93;
        Pcntr.Buf_Index[3222] = 93;
        Pcntr.Buf_Index[3223] = 93;
        Pcntr.Buf_Index[3224] = 93;
        Pcntr.Buf_Index[3225] = 93;
        Pcntr.Buf_Index[3273] = 93;
        Pcntr.Buf_Index[3274] = 93;
        Pcntr.Buf_Index[3275] = 93;
        Pcntr.Buf_Index[3276] = 93;





        // Each place index lies inside its own flower's 2x2 block, but not always at the same
        // corner. For example, 970 is the bottom-right of flower 0, 984 the bottom-left of flower
        // 1 and 1548 the top-left of flower 3.
        Pcntr.buf_cvetok_place[0] = 970;
        Pcntr.buf_cvetok_place[1] = 984;
        Pcntr.buf_cvetok_place[2] = 1595;
        Pcntr.buf_cvetok_place[3] = 1548;
        Pcntr.buf_cvetok_place[4] = 1255;
        Pcntr.buf_cvetok_place[5] = 1011;
        Pcntr.buf_cvetok_place[6] = 1668;
        Pcntr.buf_cvetok_place[7] = 1680;
        Pcntr.buf_cvetok_place[8] = 2382;
        Pcntr.buf_cvetok_place[9] = 2673;

        // When game_mode is 0, all ten timers are zero. Any other mode gives 40, except flowers 4
        // and 5, which get 50.
        if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0)
        {
            for (i = 0; i <= 9; i++)
                Pcntr.buf_cvetok_time[i] = 0;
        }
        else
        {
            Pcntr.buf_cvetok_time[0] = 40;
            Pcntr.buf_cvetok_time[1] = 40;
            Pcntr.buf_cvetok_time[2] = 40;
            Pcntr.buf_cvetok_time[3] = 40;
            Pcntr.buf_cvetok_time[4] = 50;
            Pcntr.buf_cvetok_time[5] = 50;
            Pcntr.buf_cvetok_time[6] = 40;
            Pcntr.buf_cvetok_time[7] = 40;
            Pcntr.buf_cvetok_time[8] = 40;
            Pcntr.buf_cvetok_time[9] = 40;
        }

        // X is read at pos + 1 = 3223 plus half of Sdvig, which falls between 3223 and 3224, the
        // two middle columns of the 4-wide block. Y is read at 3222, which is on the middle of its
        // three rows.
        pos = 3222;
        Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos + 1] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos], 186);
    }


    /// <summary>
    /// The method sets level constants, fills the whole grid with default values and then edits it
    /// in place. The order of the loops matters: most regions are first cleared to 0 and then
    /// partly re-marked. Moving a clearing loop after the shapes that follow it would erase those
    /// shapes.
    /// </summary>
    public void sc01_init_level_15()
    {
        Pcntr.num_screens_x = 2;
        Pcntr.num_screens_y = 9;
        Pcntr.num_random_colors = 7;

        // The start cells 46 and 47 are row 1, columns 12 and 13 (1 * 34 + 12). Both lie in the
        // strips cleared in Buf_Index_plitka just below and in the Buf_Index area cleared at row
        // 1.
        Pcntr.start_1 = 46;
        Pcntr.start_2 = 47;
        Pcntr.nachalo_direction = 3;

        // This must run first, because every later statement overwrites part of this fill. The
        // bound 3365 matches max_index set at the end.
        for (i = 0; i <= 3365; i++)
        {
            Pcntr.Buf_Index[i] = 92;
            Pcntr.Buf_Index_plitka[i] = 60;
        }
        // These six loops clear Buf_Index_plitka to 0 on rows 1..3. They cover columns 12..15 (46
        // = 34 + 12) and columns 18..23 (52 = 34 + 18).
        for (i = 46; i <= 49; i++)
            Pcntr.Buf_Index_plitka[i] = 0;
        for (i = 80; i <= 83; i++)
            Pcntr.Buf_Index_plitka[i] = 0;
        for (i = 114; i <= 117; i++)
            Pcntr.Buf_Index_plitka[i] = 0;
        for (i = 52; i <= 57; i++)
            Pcntr.Buf_Index_plitka[i] = 0;
        for (i = 86; i <= 91; i++)
            Pcntr.Buf_Index_plitka[i] = 0;
        for (i = 120; i <= 125; i++)
            Pcntr.Buf_Index_plitka[i] = 0;
      




        // This and the next loop clear rows 1..52 in columns 1..15 and 18..32. Columns 0, 16, 17
        // and 33, and rows from 53 on, keep 92.
        for (int y = 1; y <= 52; y++)
            for (int x = 1; x <= 15; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 0;
            }
        for (int y = 1; y <= 52; y++)
            for (int x = 18; x <= 32; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 0;
            }
        // These rectangles put 92 back onto parts of the area just cleared.
        for (int y = 1; y <= 3; y++)
            for (int x = 1; x <= 11; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 92;
            }
        for (int y = 4; y <= 6; y++)
            for (int x = 1; x <= 6; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 92;
            }
        for (int y = 7; y <= 9; y++)
            for (int x = 10; x <= 15; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 92;
            }
        for (int y = 10; y <= 12; y++)
            for (int x = 4; x <= 15; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 92;
            }

        // A step of 33 moves one row down and one column left. 517 = 15 * 34 + 7 runs to 715 = 21
        // * 34 + 1, seven cells. The loops starting at 517, 518 and 519 make a band three cells
        // wide.
        for (i = 517; i <= 715; i += 33)
            Pcntr.Buf_Index[i] = 92;

        for (i = 518; i <= 716; i += 33)
            Pcntr.Buf_Index[i] = 92;
        for (i = 519; i <= 717; i += 33)
            Pcntr.Buf_Index[i] = 92;

        // The same band is repeated seven rows lower: 755 = 22 * 34 + 7.
        for (i = 755; i <= 953; i += 33)
            Pcntr.Buf_Index[i] = 92;

        for (i = 756; i <= 954; i += 33)
            Pcntr.Buf_Index[i] = 92;
        for (i = 757; i <= 955; i += 33)
            Pcntr.Buf_Index[i] = 92;

        // A step of 35 moves one row down and one column right. 621 = 18 * 34 + 9 runs to 761 = 22
        // * 34 + 13, five cells per loop.
        for (i = 621; i <= 761; i += 35)
            Pcntr.Buf_Index[i] = 92;
        for (i = 622; i <= 762; i += 35)
            Pcntr.Buf_Index[i] = 92;
        for (i = 623; i <= 763; i += 35)
            Pcntr.Buf_Index[i] = 92;

        for (i = 859; i <= 999; i += 35)
            Pcntr.Buf_Index[i] = 92;
        for (i = 860; i <= 1000; i += 35)
            Pcntr.Buf_Index[i] = 92;
        for (i = 861; i <= 1001; i += 35)
            Pcntr.Buf_Index[i] = 92;


        for (int y = 31; y <= 34; y++)
            for (int x = 1; x <= 4; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 92;
            }
        for (int y = 31; y <= 34; y++)
            for (int x = 11; x <= 15; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 92;
            }

        // These single cells sit beside the two 4x4 blocks. 1059 = 31 * 34 + 5, so they fall in
        // columns 5, 6, 9 and 10 of rows 31..33.
        Pcntr.Buf_Index[1059] = 92;
        Pcntr.Buf_Index[1060] = 92;

        Pcntr.Buf_Index[1063] = 92;
        Pcntr.Buf_Index[1064] = 92;

        Pcntr.Buf_Index[1093] = 92;
        Pcntr.Buf_Index[1094] = 92;

        Pcntr.Buf_Index[1097] = 92;
        Pcntr.Buf_Index[1098] = 92;

        Pcntr.Buf_Index[1127] = 92;
        Pcntr.Buf_Index[1132] = 92;

        // A step of 2 marks every other column. 1260 = 37 * 34 + 2 runs to 1272 = 37 * 34 + 14,
        // and the next loop repeats this on row 38. The pair at rows 40..41 starts at column 3
        // (1363 = 40 * 34 + 3), so the marked columns alternate between pairs.
        for (i = 1260; i <= 1272; i += 2)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1294; i <= 1306; i += 2)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1363; i <= 1373; i += 2)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1397; i <= 1407; i += 2)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1464; i <= 1476; i += 2)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1498; i <= 1510; i += 2)
            Pcntr.Buf_Index[i] = 92;

        for (int y = 47; y <= 49; y++)
            for (int x = 3; x <= 13; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 92;
            }

        // Four adjacent down-left loops open a 4-wide channel in the rows left at 92. It runs from
        // 1916 = 56 * 34 + 12 to 2279 = 67 * 34 + 1, twelve cells per loop.
        for (i = 1916; i <= 2279; i += 33)
            Pcntr.Buf_Index[i] = 0;

        for (i = 1917; i <= 2280; i += 33)
            Pcntr.Buf_Index[i] = 0;

        for (i = 1918; i <= 2281; i += 33)
            Pcntr.Buf_Index[i] = 0;

        for (i = 1919; i <= 2282; i += 33)
            Pcntr.Buf_Index[i] = 0;

        // The channel returns down-right from 2347 = 69 * 34 + 1 to 2732 = 80 * 34 + 12.
        // 2313..2316 (row 68, columns 1..4) joins the two legs, and 2766..2769 (row 81, columns
        // 12..15) extends the end.
        for (i = 2347; i <= 2732; i += 35)
            Pcntr.Buf_Index[i] = 0;

        for (i = 2348; i <= 2733; i += 35)
            Pcntr.Buf_Index[i] = 0;

        for (i = 2349; i <= 2734; i += 35)
            Pcntr.Buf_Index[i] = 0;

        for (i = 2350; i <= 2735; i += 35)
            Pcntr.Buf_Index[i] = 0;

        for (i = 2313; i <= 2316; i++)
            Pcntr.Buf_Index[i] = 0;

        for (i = 2766; i <= 2769; i++)
            Pcntr.Buf_Index[i] = 0;



        // Rows 82..84, columns 1..15, are cleared and given plitka 61. The next loop then
        // overwrites row 83, columns 2..14 (2824 = 83 * 34 + 2), with 62, so it must stay after
        // this one.
        for (int y = 82; y <= 84; y++)
            for (int x = 1; x <= 15; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 0;
                Pcntr.Buf_Index_plitka[i] = 61;
            }

        for (i = 2824; i <= 2836; i++)
            Pcntr.Buf_Index_plitka[i] = 62;

        // Only Buf_Index_plitka changes here; Buf_Index keeps its current values.
        for (int y = 67; y <= 69; y++)
            for (int x = 1; x <= 4; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index_plitka[i] = 61;
            }

        for (int y = 53; y <= 55; y++)
            for (int x = 13; x <= 15; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 69;
            }

        // A plitka 61 rectangle covers rows 27..30, columns 5..10. The following loops set
        // 958..961 (28 * 34 + 6..9) and 992..995 (row 29) to 62 inside it.
        for (int y = 27; y <= 30; y++)
            for (int x = 5; x <= 10; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index_plitka[i] = 61;
            }

        for (i = 958; i <= 961; i++)
            Pcntr.Buf_Index_plitka[i] = 62;

        for (i = 992; i <= 995; i++)
            Pcntr.Buf_Index_plitka[i] = 62;

        // Rows 85..94, columns 5..14, are cleared. The vertical loops below then re-mark columns
        // inside this area.
        for (int y = 85; y <= 94; y++)
            for (int x = 5; x <= 14; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 0;
            }

        for (i = 2766; i <= 2769; i++)
            Pcntr.Buf_Index[i] = 0;

        // A step of 34 moves straight down. 2897 = 85 * 34 + 7 runs to 2999 = 88 * 34 + 7, four
        // cells, and the loops cover columns 7, 8, 11 and 12.
        for (i = 2897; i <= 2999; i += 34)
            Pcntr.Buf_Index[i] = 92;

        for (i = 2898; i <= 3000; i += 34)
            Pcntr.Buf_Index[i] = 92;

        for (i = 2901; i <= 3003; i += 34)
            Pcntr.Buf_Index[i] = 92;

        for (i = 2902; i <= 3004; i += 34)
            Pcntr.Buf_Index[i] = 92;

        // These mark column 5 and column 14 on rows 91..94 (3099 = 91 * 34 + 5), and column 13 on
        // rows 92..94 (3141 = 92 * 34 + 13).
        for (i = 3099; i <= 3201; i += 34)
            Pcntr.Buf_Index[i] = 92;

        for (i = 3108; i <= 3210; i += 34)
            Pcntr.Buf_Index[i] = 92;

        for (i = 3141; i <= 3209; i += 34)
            Pcntr.Buf_Index[i] = 92;

        // Single cells 3168 = 93 * 34 + 6, and its neighbours, fill columns 6, 7 and 12 on rows
        // 93..94.
        Pcntr.Buf_Index[3168] = 92;
        Pcntr.Buf_Index[3169] = 92;
        Pcntr.Buf_Index[3202] = 92;
        Pcntr.Buf_Index[3203] = 92;

        Pcntr.Buf_Index[3174] = 92;
        Pcntr.Buf_Index[3208] = 92;


        for (int y = 95; y <= 97; y++)
            for (int x = 5; x <= 32; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 0;
            }

        // This builds a shape that widens by one column on each side per row. Row 89 covers
        // columns 24..26 (3050 = 89 * 34 + 24), and row 94 covers columns 19..31 (3215 = 94 * 34 +
        // 19).
        for (i = 3215; i <= 3227; i++)
            Pcntr.Buf_Index[i] = 0;
        for (i = 3182; i <= 3192; i++)
            Pcntr.Buf_Index[i] = 0;
        for (i = 3149; i <= 3157; i++)
            Pcntr.Buf_Index[i] = 0;
        for (i = 3116; i <= 3122; i++)
            Pcntr.Buf_Index[i] = 0;
        for (i = 3083; i <= 3087; i++)
            Pcntr.Buf_Index[i] = 0;
        for (i = 3050; i <= 3052; i++)
            Pcntr.Buf_Index[i] = 0;

        // Rows 82..88 on the right half are cleared. Later, rows 83..88 are overwritten with 69,
        // leaving only row 82 at 0.
        for (int y = 82; y <= 88; y++)
            for (int x = 18; x <= 32; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 0;
            }



        // This is the right half's channel, a mirror of the left one about columns 16..17. Row 56
        // columns 12..15 map to 18..21 (1922 = 56 * 34 + 18). This leg runs down-left from 2375 =
        // 69 * 34 + 29 to 2738 = 80 * 34 + 18.
        for (i = 2375; i <= 2738; i += 33)
            Pcntr.Buf_Index[i] = 0;

        for (i = 2376; i <= 2739; i += 33)
            Pcntr.Buf_Index[i] = 0;

        for (i = 2377; i <= 2740; i += 33)
            Pcntr.Buf_Index[i] = 0;

        for (i = 2378; i <= 2741; i += 33)
            Pcntr.Buf_Index[i] = 0;



        for (i = 1922; i <= 2307; i += 35)
            Pcntr.Buf_Index[i] = 0;

        for (i = 1923; i <= 2308; i += 35)
            Pcntr.Buf_Index[i] = 0;

        for (i = 1924; i <= 2309; i += 35)
            Pcntr.Buf_Index[i] = 0;

        for (i = 1925; i <= 2310; i += 35)
            Pcntr.Buf_Index[i] = 0;

        // 2341 = 68 * 34 + 29 joins the legs at columns 29..32, and 2772 = 81 * 34 + 18 extends
        // the end at columns 18..21.
        for (i = 2341; i <= 2344; i++)
            Pcntr.Buf_Index[i] = 0;

        for (i = 2772; i <= 2775; i++)
            Pcntr.Buf_Index[i] = 0;

        // These open columns 18..20 on rows 53..55 (1820 = 53 * 34 + 18).
        for (i = 1820; i <= 1822; i ++)
            Pcntr.Buf_Index[i] = 0;

        for (i = 1854; i <= 1856; i++)
            Pcntr.Buf_Index[i] = 0;

        for (i = 1888; i <= 1890; i++)
            Pcntr.Buf_Index[i] = 0;

        // Vertical bars run six cells each, on rows 44..49 in columns 20, 23, 26 and 29 (1516 = 44
        // * 34 + 20).
        for (i = 1516; i <= 1686; i += 34)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1519; i <= 1689; i += 34)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1522; i <= 1692; i += 34)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1525; i <= 1695; i += 34)
            Pcntr.Buf_Index[i] = 92;

        // Vertical bars run on rows 30..35 in columns 20, 21, 29 and 30 (1040 = 30 * 34 + 20).
        for (i = 1040; i <= 1210; i += 34)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1041; i <= 1211; i += 34)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1049; i <= 1219; i += 34)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1050; i <= 1220; i += 34)
            Pcntr.Buf_Index[i] = 92;

        // 1111 is row 32, columns 23..27. The rows that follow, with the single cells 1249 = 36 *
        // 34 + 25 and 1453 = 42 * 34 + 25, form a diamond centred on column 25. Its widths are 1,
        // 5, 9, 13, 9, 5 and 1 from row 36 to row 42.
        for (i = 1111; i <= 1115; i++)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1281; i <= 1285; i++)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1313; i <= 1321; i++)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1345; i <= 1357; i++)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1381; i <= 1389; i++)
            Pcntr.Buf_Index[i] = 92;

        for (i = 1417; i <= 1421; i++)
            Pcntr.Buf_Index[i] = 92;

        Pcntr.Buf_Index[1249] = 92;
        Pcntr.Buf_Index[1453] = 92;



        // Right-half diagonals: 800 = 23 * 34 + 18 runs down-right to 975 = 28 * 34 + 23. The
        // step-33 loops further down start at column 30 (540 = 15 * 34 + 30) and run down-left to
        // column 26.
        for (i = 800; i <= 975; i += 35)
            Pcntr.Buf_Index[i] = 92;
        for (i = 801; i <= 976; i += 35)
            Pcntr.Buf_Index[i] = 92;
        for (i = 802; i <= 977; i += 35)
            Pcntr.Buf_Index[i] = 92;

        for (i = 562; i <= 737; i += 35)
            Pcntr.Buf_Index[i] = 92;
        for (i = 563; i <= 738; i += 35)
            Pcntr.Buf_Index[i] = 92;
        for (i = 564; i <= 739; i += 35)
            Pcntr.Buf_Index[i] = 92;

        for (i = 540; i <= 672; i += 33)
            Pcntr.Buf_Index[i] = 92;
        for (i = 541; i <= 673; i += 33)
            Pcntr.Buf_Index[i] = 92;
        for (i = 542; i <= 674; i += 33)
            Pcntr.Buf_Index[i] = 92;

        for (i = 778; i <= 910; i += 33)
            Pcntr.Buf_Index[i] = 92;
        for (i = 779; i <= 911; i += 33)
            Pcntr.Buf_Index[i] = 92;
        for (i = 780; i <= 912; i += 33)
            Pcntr.Buf_Index[i] = 92;


        for (int y = 9; y <= 12; y++)
            for (int x = 18; x <= 23; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 92;
            }


        for (int y = 1; y <= 5; y++)
            for (int x = 24; x <= 32; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 92;
            }
        for (int y = 6; y <= 12; y++)
            for (int x = 27; x <= 32; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 92;
            }

        // Plitka 61 is set on rows 50..52 of the right half and on rows 67..69, columns 29..32;
        // Buf_Index is left unchanged.
        for (int y = 50; y <= 52; y++)
            for (int x = 18; x <= 32; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index_plitka[i] = 61;
            }

        for (int y = 67; y <= 69; y++)
            for (int x = 29; x <= 32; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index_plitka[i] = 61;
            }

        for (int y = 83; y <= 88; y++)
            for (int x = 18; x <= 32; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 69;
            }

        // This sets 69 on rows 95..97, columns 12..18, overwriting part of the strip cleared at
        // row 95.
        for (int y = 95; y <= 97; y++)
            for (int x = 12; x <= 18; x++)
            {
                i = y * 34 + x;
                Pcntr.Buf_Index[i] = 69;
            }



        // Single cells fill the gaps between the diagonal bands and the columns still at 92. For
        // example, 647 and 648 are row 19, columns 1 and 2, to the left of that row's band cells
        // 649..651.
        Pcntr.Buf_Index[647] = 92;
        Pcntr.Buf_Index[648] = 92;
        Pcntr.Buf_Index[681] = 92;
        Pcntr.Buf_Index[694] = 92;
        Pcntr.Buf_Index[695] = 92;
        Pcntr.Buf_Index[729] = 92;

        Pcntr.Buf_Index[885] = 92;
        Pcntr.Buf_Index[886] = 92;
        Pcntr.Buf_Index[919] = 92;
        Pcntr.Buf_Index[932] = 92;
        Pcntr.Buf_Index[933] = 92;
        Pcntr.Buf_Index[967] = 92;

        // These are the right-half equivalents, for example 576 = 16 * 34 + 32 and 596 = 17 * 34 +
        // 18.
        Pcntr.Buf_Index[596] = 92;
        Pcntr.Buf_Index[576] = 92;
        Pcntr.Buf_Index[609] = 92;
        Pcntr.Buf_Index[610] = 92;
        Pcntr.Buf_Index[630] = 92;
        Pcntr.Buf_Index[631] = 92;

        Pcntr.Buf_Index[814] = 92;
        Pcntr.Buf_Index[834] = 92;
        Pcntr.Buf_Index[847] = 92;
        Pcntr.Buf_Index[848] = 92;
        Pcntr.Buf_Index[868] = 92;
        Pcntr.Buf_Index[869] = 92;


        // These objects use fixed world coordinates at z 182 rather than grid cells. Only the
        // indices listed are moved here.
        Pcntr.mas_atribut[27].transform.position = new Vector3(0.88f, 1.41f, 182);
        Pcntr.mas_atribut[28].transform.position = new Vector3(-2.86f, -0.06f, 182);
        Pcntr.mas_atribut[33].transform.position = new Vector3(2.42f, -2.87f, 182);
        Pcntr.mas_atribut[39].transform.position = new Vector3(2.63f, -16.83f, 182);
        Pcntr.mas_atribut[50].transform.position = new Vector3(0.49f, -26.4f, 182);

        Pcntr.mas_atribut[8].transform.position = new Vector3(-1.6f, -31.11f, 182);
        Pcntr.mas_atribut[0].transform.position = new Vector3(0.3f, -38.01f, 182);
        Pcntr.mas_atribut[6].transform.position = new Vector3(8.42f, -38.13f, 182);
        Pcntr.mas_atribut[55].transform.position = new Vector3(12.8f, -2.6f, 182);
        Pcntr.mas_atribut[21].transform.position = new Vector3(7.4f, -17.01f, 182);
        Pcntr.mas_atribut[37].transform.position = new Vector3(10.36f, -21.19f, 182);
        Pcntr.mas_atribut[46].transform.position = new Vector3(11.84f, -30.63f, 182);
        Pcntr.mas_atribut[7].transform.position = new Vector3(-3.69f, -50.26f, 182);





        // camera_direction is filled for sub-levels 1..194: 3 for 1..89, 2 for 90..106 and 1 for
        // 107..194. The last index equals max_sub_level, and index 0 is not written.
        for (i = 1; i <= 89; i++)
            camera_direction[i] = 3;

        for (i = 90; i <= 106; i++)
            camera_direction[i] = 2;

        for (i = 107; i <= 194; i++)
            camera_direction[i] = 1;

        Pcntr.max_sub_level = 194;

        // Here the sunduk is placed at fixed coordinates with z 170, not from a grid cell.
        Pcntr.sunduk.transform.position = new Vector3(7.88f, 1.54f, 170);

        Pcntr.index_trava_1 = 154;
        Pcntr.index_trava_2 = 164;


        // This equals the highest index filled at the start of the method.
        Pcntr.max_index = 3365;
    }
}
