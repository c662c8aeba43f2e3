/*
 * Builds the layout of level 13 by writing into shared buffers on Pcntr, then places scene objects
 * and sets a camera direction for each sub-level. Two parallel buffers, Buf_Index and
 * Buf_Index_plitka, hold one value per cell of a 68-column grid addressed row-major as row * 68 +
 * column, so indices 0 to 2991 give 44 rows. Both are first flooded with 92 and 60, then regions
 * are carved to 0 or repainted with 69, 68, 92, 61 and 62. Many regions overlap and a later write
 * wins over an earlier one, so the order of the steps shapes the result. The loop counter i is a
 * class field, not a local, and is shared with the rest of this partial class.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

    /// <summary>
    /// Writes state only and reads nothing back except its own earlier writes. Each buffer must
    /// hold at least 2992 cells and camera_direction at least 203 entries, or an index throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void sc01_init_level_13() // инициализация параметров уровня   
    {
        // размеры всего поля в экранах
        Pcntr.num_screens_x = 4; Pcntr.num_screens_y = 4;
        Pcntr.num_random_colors = 7; // число имеющихся на уровне случайных цветов для камней
        // start_1 69 and start_2 70 are row 1, columns 1 and 2 (69 = 1*68 + 1), inside the strip
        // cleared just below.
        Pcntr.start_1 = 69; Pcntr.start_2 = 70; Pcntr.nachalo_direction = 3;//стартовая индексация для построения уровня + направление

        // The flood covers every cell from 0 to 2991, so nothing from a previous level survives in
        // either buffer; every later step only carves into this base.
        for (i = 0; i <= 2991; i++)
        {
            Pcntr.Buf_Index[i] = 92; Pcntr.Buf_Index_plitka[i] = 60;
        };

        // Row 1, columns 1 to 15 (69 to 83), cleared in both buffers.
        for (i = 69; i <= 83; i++)
        {
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0;
        };

        // Rows 2 and 3, columns 1 to 3 and 13 to 15 (137 = 2*68 + 1, 219 = 3*68 + 15), cleared in
        // both buffers; the two single cells after them add columns 4 and 12 of row 3 to Buf_Index
        // only.
        Pcntr.Buf_Index[137] = 0; Pcntr.Buf_Index[138] = 0; Pcntr.Buf_Index[139] = 0; Pcntr.Buf_Index[149] = 0;
        Pcntr.Buf_Index[150] = 0; Pcntr.Buf_Index[151] = 0; Pcntr.Buf_Index[205] = 0; Pcntr.Buf_Index[206] = 0;
        Pcntr.Buf_Index[207] = 0; Pcntr.Buf_Index[217] = 0; Pcntr.Buf_Index[218] = 0; Pcntr.Buf_Index[219] = 0;
        Pcntr.Buf_Index_plitka[137] = 0; Pcntr.Buf_Index_plitka[138] = 0; Pcntr.Buf_Index_plitka[139] = 0; Pcntr.Buf_Index_plitka[149] = 0;
        Pcntr.Buf_Index_plitka[150] = 0; Pcntr.Buf_Index_plitka[151] = 0; Pcntr.Buf_Index_plitka[205] = 0; Pcntr.Buf_Index_plitka[206] = 0;
        Pcntr.Buf_Index_plitka[207] = 0; Pcntr.Buf_Index_plitka[217] = 0; Pcntr.Buf_Index_plitka[218] = 0; Pcntr.Buf_Index_plitka[219] = 0;
        Pcntr.Buf_Index[208] = 0; Pcntr.Buf_Index[216] = 0;
        // Rows 4 to 17 form two diagonal bands that narrow toward each other and cross at rows 9
        // and 10, columns 7 to 9: row 4 clears columns 1–5 and 11–15, row 7 columns 5–11, row 9
        // columns 7–9 (619 = 9*68 + 7). Only Buf_Index is touched, so these cells keep tile value
        // 60.
        for (i = 273; i <= 277; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 283; i <= 287; i++) { Pcntr.Buf_Index[i] = 0; };

        for (i = 343; i <= 346; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 350; i <= 353; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 412; i <= 415; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 417; i <= 420; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 481; i <= 487; i++) { Pcntr.Buf_Index[i] = 0; };

        for (i = 550; i <= 554; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 619; i <= 621; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 687; i <= 689; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 754; i <= 758; i++) { Pcntr.Buf_Index[i] = 0; };

        for (i = 821; i <= 827; i++) { Pcntr.Buf_Index[i] = 0; };

        for (i = 888; i <= 891; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 893; i <= 896; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 955; i <= 958; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 962; i <= 965; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1022; i <= 1025; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1031; i <= 1034; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1089; i <= 1092; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1100; i <= 1103; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1157; i <= 1159; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1169; i <= 1171; i++) { Pcntr.Buf_Index[i] = 0; };
        // Rows 21 and 22 clear columns 1–3 and 13–15 (1429 = 21*68 + 1); the single cells below
        // join them to row 17 along columns 1 and 15, e.g. 1293 and 1361 are rows 19 and 20,
        // column 1.
        for (i = 1429; i <= 1431; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1441; i <= 1443; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1497; i <= 1499; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1509; i <= 1511; i++) { Pcntr.Buf_Index[i] = 0; };
        Pcntr.Buf_Index[1225] = 0; Pcntr.Buf_Index[1226] = 0; Pcntr.Buf_Index[1238] = 0; Pcntr.Buf_Index[1239] = 0;
        Pcntr.Buf_Index[1293] = 0; Pcntr.Buf_Index[1361] = 0;
        Pcntr.Buf_Index[1307] = 0; Pcntr.Buf_Index[1375] = 0;
        // Two-by-two openings at rows 26–27, columns 1–2, at rows 30–31, columns 14–15 (2054 =
        // 30*68 + 14), and at rows 34–35, columns 1–2.
        Pcntr.Buf_Index[1769] = 0; Pcntr.Buf_Index[1770] = 0; Pcntr.Buf_Index[1837] = 0; Pcntr.Buf_Index[1838] = 0;

        Pcntr.Buf_Index[2054] = 0; Pcntr.Buf_Index[2055] = 0; Pcntr.Buf_Index[2122] = 0; Pcntr.Buf_Index[2123] = 0;
        Pcntr.Buf_Index[2313] = 0; Pcntr.Buf_Index[2314] = 0; Pcntr.Buf_Index[2381] = 0; Pcntr.Buf_Index[2382] = 0;

        // Rows 23 to 25, columns 1 to 15, cleared; the tile values then paint a 61 row above and
        // below a 62 row.
        for (i = 1565; i <= 1579; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1633; i <= 1647; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1701; i <= 1715; i++) { Pcntr.Buf_Index[i] = 0; };

        for (i = 1565; i <= 1579; i++) { Pcntr.Buf_Index_plitka[i] = 61; };
        for (i = 1633; i <= 1647; i++) { Pcntr.Buf_Index_plitka[i] = 62; };
        for (i = 1701; i <= 1715; i++) { Pcntr.Buf_Index_plitka[i] = 61; };

        // Rows 28, 29 and 32 clear columns 1 to 15; row 31 clears columns 1 to 13 (2109 = 31*68 +
        // 1).
        for (i = 1905; i <= 1919; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1973; i <= 1987; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 2177; i <= 2191; i++) { Pcntr.Buf_Index[i] = 0; };

        for (i = 2109; i <= 2121; i++) { Pcntr.Buf_Index[i] = 0; };
        // Row 33, columns 3 to 15, is written with 92 while columns 1 and 2 of that row are
        // opened.
        for (i = 2247; i <= 2259; i++) { Pcntr.Buf_Index[i] = 92; };
        Pcntr.Buf_Index[2245] = 0; Pcntr.Buf_Index[2246] = 0;

        // Stride 68 walks down one column: 2449 is row 36, column 1, and the loop ends at row 42.
        // The five columns 1 to 5 start at rows 36, 36, 36, 38 and 40, leaving a stepped edge, and
        // rows 41–42, columns 6–7, get 69.
        for (i = 2449; i <= 2857; i = i + 68) { Pcntr.Buf_Index[i] = 0; };
        for (i = 2450; i <= 2858; i = i + 68) { Pcntr.Buf_Index[i] = 0; };
        for (i = 2451; i <= 2859; i = i + 68) { Pcntr.Buf_Index[i] = 0; };
        for (i = 2588; i <= 2860; i = i + 68) { Pcntr.Buf_Index[i] = 0; };
        for (i = 2725; i <= 2861; i = i + 68) { Pcntr.Buf_Index[i] = 0; };
        Pcntr.Buf_Index[2794] = 69; Pcntr.Buf_Index[2795] = 69; Pcntr.Buf_Index[2862] = 69; Pcntr.Buf_Index[2863] = 69;


        // Rows 36–42, columns 8–14, cleared and given tile value 61; the next loop then refills
        // column 11 from row 37 down with 92 (2527 = 37*68 + 11), and 2871 opens row 42, column
        // 15.
        for (int y = 36; y <= 42; y++)
            for (int x = 8; x <= 14; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index[i] = 0;
                Pcntr.Buf_Index_plitka[i] = 61;
            };

        for (i = 2527; i <= 2867; i = i + 68) { Pcntr.Buf_Index[i] = 92; };
        Pcntr.Buf_Index[2871] = 0;

        // Clears rows 34 to 42 across columns 16 to 66, a large area that the following steps
        // refill, so each of those steps must run after this block.
        for (int y = 34; y <= 42; y++)
            for (int x = 16; x <= 66; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index[i] = 0;
            };

        // Staggered single cells of 92: even rows 34 to 42 use columns 18, 22, 26 and 30, odd rows
        // use 20, 24, 28 and 32 (2330 = 34*68 + 18, 2400 = 35*68 + 20).
        Pcntr.Buf_Index[2330] = 92; Pcntr.Buf_Index[2334] = 92; Pcntr.Buf_Index[2338] = 92; Pcntr.Buf_Index[2342] = 92;
        Pcntr.Buf_Index[2400] = 92; Pcntr.Buf_Index[2404] = 92; Pcntr.Buf_Index[2408] = 92; Pcntr.Buf_Index[2412] = 92;
        Pcntr.Buf_Index[2466] = 92; Pcntr.Buf_Index[2470] = 92; Pcntr.Buf_Index[2474] = 92; Pcntr.Buf_Index[2478] = 92;
        Pcntr.Buf_Index[2536] = 92; Pcntr.Buf_Index[2540] = 92; Pcntr.Buf_Index[2544] = 92; Pcntr.Buf_Index[2548] = 92;
        Pcntr.Buf_Index[2602] = 92; Pcntr.Buf_Index[2606] = 92; Pcntr.Buf_Index[2610] = 92; Pcntr.Buf_Index[2614] = 92;
        Pcntr.Buf_Index[2672] = 92; Pcntr.Buf_Index[2676] = 92; Pcntr.Buf_Index[2680] = 92; Pcntr.Buf_Index[2684] = 92;
        Pcntr.Buf_Index[2738] = 92; Pcntr.Buf_Index[2742] = 92; Pcntr.Buf_Index[2746] = 92; Pcntr.Buf_Index[2750] = 92;
        Pcntr.Buf_Index[2808] = 92; Pcntr.Buf_Index[2812] = 92; Pcntr.Buf_Index[2816] = 92; Pcntr.Buf_Index[2820] = 92;
        Pcntr.Buf_Index[2874] = 92; Pcntr.Buf_Index[2878] = 92; Pcntr.Buf_Index[2882] = 92; Pcntr.Buf_Index[2886] = 92;
        // Six columns of 69, columns 36–38 and 42–44, each from row 34 (2348 = 34*68 + 36) to row
        // 42.
        for (i = 2348; i <= 2892; i = i + 68) { Pcntr.Buf_Index[i] = 69; };
        for (i = 2349; i <= 2893; i = i + 68) { Pcntr.Buf_Index[i] = 69; };
        for (i = 2350; i <= 2894; i = i + 68) { Pcntr.Buf_Index[i] = 69; };
        for (i = 2354; i <= 2898; i = i + 68) { Pcntr.Buf_Index[i] = 69; };
        for (i = 2355; i <= 2899; i = i + 68) { Pcntr.Buf_Index[i] = 69; };
        for (i = 2356; i <= 2900; i = i + 68) { Pcntr.Buf_Index[i] = 69; };

        // A diamond of 92 centred on row 38, column 51, with widths 1, 3, 5, 7, 5, 3, 1 from row
        // 35 (2431) to row 41 (2839); 2632 = 38*68 + 48 starts the widest row, columns 48 to 54.
        for (i = 2498; i <= 2500; i++) { Pcntr.Buf_Index[i] = 92; };
        for (i = 2565; i <= 2569; i++) { Pcntr.Buf_Index[i] = 92; };
        for (i = 2632; i <= 2638; i++) { Pcntr.Buf_Index[i] = 92; };
        for (i = 2701; i <= 2705; i++) { Pcntr.Buf_Index[i] = 92; };
        for (i = 2770; i <= 2772; i++) { Pcntr.Buf_Index[i] = 92; };
        Pcntr.Buf_Index[2839] = 92; Pcntr.Buf_Index[2431] = 92;

        // Rows 40 to 42, columns 60 to 66, refilled with 92 (2780 = 40*68 + 60).
        for (i = 2780; i <= 2786; i++) { Pcntr.Buf_Index[i] = 92; };

        for (i = 2848; i <= 2854; i++) { Pcntr.Buf_Index[i] = 92; };

        for (i = 2916; i <= 2922; i++) { Pcntr.Buf_Index[i] = 92; };

        // Stride 69 moves one row down and one column right, drawing diagonals: 1686 is row 24,
        // column 54, and the loop stops at 2169, row 31, column 61, eight cells. The seven loops
        // start at columns 54 to 60; the last stops at row 30, column 66, and 2038 is row 29,
        // column 66.
        for (i = 1686; i <= 2169; i = i + 69) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1687; i <= 2170; i = i + 69) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1688; i <= 2171; i = i + 69) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1689; i <= 2172; i = i + 69) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1690; i <= 2173; i = i + 69) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1691; i <= 2174; i = i + 69) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1692; i <= 2106; i = i + 69) { Pcntr.Buf_Index[i] = 0; };
        Pcntr.Buf_Index[2038] = 0;
        // Rows 32 to 35, columns 62 to 66, get the value 68 (2238 = 32*68 + 62).
        for (i = 2238; i <= 2242; i++) { Pcntr.Buf_Index[i] = 68; };
        for (i = 2306; i <= 2310; i++) { Pcntr.Buf_Index[i] = 68; };
        for (i = 2374; i <= 2378; i++) { Pcntr.Buf_Index[i] = 68; };
        for (i = 2442; i <= 2446; i++) { Pcntr.Buf_Index[i] = 68; };
        // Rows 11 to 23, columns 52 to 66, cleared, then rows 16 to 20 of the same span set to 69.
        for (int y = 11; y <= 23; y++)
            for (int x = 52; x <= 66; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index[i] = 0;
            };

        for (int y = 16; y <= 20; y++)
            for (int x = 52; x <= 66; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index[i] = 69;
            };

        // Tile values form a frame: rows 10–14, columns 52–59, get 61 and the interior, rows
        // 11–13, columns 53–58, is repainted 62, leaving a one-cell 61 border. Row 10 lies outside
        // the cleared block; it is opened a few steps later (732 = 10*68 + 52, through column 59).
        for (int y = 10; y <= 14; y++)
            for (int x = 52; x <= 59; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index_plitka[i] = 61;
            };

        for (int y = 11; y <= 13; y++)
            for (int x = 53; x <= 58; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index_plitka[i] = 62;
            };

        // Rows 14 and 12, columns 60 to 66, refilled with 92 inside the cleared block (1012 =
        // 14*68 + 60, 876 = 12*68 + 60).
        for (i = 1012; i <= 1018; i++) { Pcntr.Buf_Index[i] = 92; };
        for (i = 876; i <= 882; i++) { Pcntr.Buf_Index[i] = 92; };

        for (i = 732; i <= 739; i++) { Pcntr.Buf_Index[i] = 0; };
        // Rows 1 to 9, columns 20 to 51, cleared; the corner cell 119 (row 1, column 51) is then
        // restored to 92.
        for (int y = 1; y <= 9; y++)
        {
            for (int x = 20; x <= 51; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index[i] = 0;
            }
        };
        Pcntr.Buf_Index[119] = 92;

        // Columns 52 to 54 from row 2 (188 = 2*68 + 52) to row 9, then columns 55–56 from row 7
        // and column 57 from row 8, a stepped opening that ends at row 9.
        for (i = 188; i <= 664; i = i + 68) { Pcntr.Buf_Index[i] = 0; };
        for (i = 189; i <= 665; i = i + 68) { Pcntr.Buf_Index[i] = 0; };
        for (i = 190; i <= 666; i = i + 68) { Pcntr.Buf_Index[i] = 0; };
        for (i = 531; i <= 667; i = i + 68) { Pcntr.Buf_Index[i] = 0; };
        for (i = 532; i <= 668; i = i + 68) { Pcntr.Buf_Index[i] = 0; };
        for (i = 601; i <= 669; i = i + 68) { Pcntr.Buf_Index[i] = 0; };

        // Pillars of 92 inside the cleared rows 1–9: columns 49, 48, 45, 44, 32 and 33 from row 1
        // to row 7 (117 = 68 + 49, 525 = 7*68 + 49), and column 36 from row 3 to row 9; 446 to 451
        // is row 6, columns 38 to 43.
        for (i = 117; i <= 525; i = i + 68) { Pcntr.Buf_Index[i] = 92; };
        for (i = 116; i <= 524; i = i + 68) { Pcntr.Buf_Index[i] = 92; };
        for (i = 113; i <= 521; i = i + 68) { Pcntr.Buf_Index[i] = 92; };
        for (i = 112; i <= 520; i = i + 68) { Pcntr.Buf_Index[i] = 92; };
        for (i = 100; i <= 508; i = i + 68) { Pcntr.Buf_Index[i] = 92; };
        for (i = 101; i <= 509; i = i + 68) { Pcntr.Buf_Index[i] = 92; };
        for (i = 240; i <= 648; i = i + 68) { Pcntr.Buf_Index[i] = 92; };
        for (i = 446; i <= 451; i++) { Pcntr.Buf_Index[i] = 92; };
        // Scattered single cells of 92 in the same area, each index decoding as row * 68 + column,
        // e.g. 176 is row 2, column 40 and 314 is row 4, column 42.
        Pcntr.Buf_Index[176] = 92; Pcntr.Buf_Index[177] = 92; Pcntr.Buf_Index[178] = 92; Pcntr.Buf_Index[246] = 92; Pcntr.Buf_Index[314] = 92;
        Pcntr.Buf_Index[241] = 92; Pcntr.Buf_Index[242] = 92;
        Pcntr.Buf_Index[166] = 92; Pcntr.Buf_Index[167] = 92; Pcntr.Buf_Index[160] = 92; Pcntr.Buf_Index[161] = 92;
        Pcntr.Buf_Index[231] = 92; Pcntr.Buf_Index[232] = 92;
        Pcntr.Buf_Index[299] = 92; Pcntr.Buf_Index[300] = 92; Pcntr.Buf_Index[294] = 92;
        Pcntr.Buf_Index[295] = 92;
        Pcntr.Buf_Index[362] = 92; Pcntr.Buf_Index[363] = 92; Pcntr.Buf_Index[433] = 92; Pcntr.Buf_Index[434] = 92;
        Pcntr.Buf_Index[501] = 92; Pcntr.Buf_Index[502] = 92; Pcntr.Buf_Index[504] = 92; Pcntr.Buf_Index[505] = 92;
        Pcntr.Buf_Index[572] = 92; Pcntr.Buf_Index[573] = 92; Pcntr.Buf_Index[640] = 92; Pcntr.Buf_Index[641] = 92;
        Pcntr.Buf_Index[156] = 92; Pcntr.Buf_Index[157] = 92; Pcntr.Buf_Index[88] = 92; Pcntr.Buf_Index[89] = 92; Pcntr.Buf_Index[92] = 92;
        Pcntr.Buf_Index[93] = 92; Pcntr.Buf_Index[98] = 92; Pcntr.Buf_Index[99] = 92;

        // Opens two-by-two cells at rows 5–6, columns 18–19 (358 = 5*68 + 18), and rows 10–11,
        // columns 20–21 (700 = 10*68 + 20); 834 to 837 is row 12, columns 18–21.
        Pcntr.Buf_Index[358] = 0; Pcntr.Buf_Index[359] = 0; Pcntr.Buf_Index[426] = 0; Pcntr.Buf_Index[427] = 0;
        Pcntr.Buf_Index[700] = 0; Pcntr.Buf_Index[701] = 0; Pcntr.Buf_Index[768] = 0; Pcntr.Buf_Index[769] = 0;

        for (i = 834; i <= 837; i++) { Pcntr.Buf_Index[i] = 0; };

        // Rows 13–19, columns 18–32, cleared; rows 15 to 17 then get 92 on every other column from
        // 19 to 31 (stride 2, 1039 = 15*68 + 19), seven cells per row.
        for (int y = 13; y <= 19; y++)
            for (int x = 18; x <= 32; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index[i] = 0;
            };

        for (i = 1039; i <= 1051; i = i + 2) { Pcntr.Buf_Index[i] = 92; };
        for (i = 1107; i <= 1119; i = i + 2) { Pcntr.Buf_Index[i] = 92; };
        for (i = 1175; i <= 1187; i = i + 2) { Pcntr.Buf_Index[i] = 92; };

        // Rows 20–22, columns 21–29, set to 69; below it three cleared steps shift right: columns
        // 23–26 at rows 23–25, 25–28 at rows 26–28, and 27–33 at rows 29–31.
        for (int y = 20; y <= 22; y++)
            for (int x = 21; x <= 29; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index[i] = 69;
            };

        for (int y = 23; y <= 25; y++)
            for (int x = 23; x <= 26; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index[i] = 0;
            };
        for (int y = 26; y <= 28; y++)
            for (int x = 25; x <= 28; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index[i] = 0;
            };

        // The last step also gets a 61 tile frame whose middle row 30, columns 28 to 32, is
        // repainted 62 (2068 = 30*68 + 28).
        for (int y = 29; y <= 31; y++)
            for (int x = 27; x <= 33; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 61;
            };
        for (i = 2068; i <= 2072; i++) { Pcntr.Buf_Index_plitka[i] = 62; };

        // A tapering opening: rows 21 and 22 clear columns 41–46, rows 23 to 26 start at column 33
        // and end at columns 45, 44, 43 and 42 (1597 = 23*68 + 33), and rows 27 to 30 break into
        // short pieces.
        for (i = 1469; i <= 1474; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1537; i <= 1542; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1597; i <= 1609; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1665; i <= 1676; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1733; i <= 1743; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1801; i <= 1810; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1869; i <= 1873; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1875; i <= 1877; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1937; i <= 1940; i++) { Pcntr.Buf_Index[i] = 0; };
        Pcntr.Buf_Index[1944] = 0; Pcntr.Buf_Index[2006] = 0; Pcntr.Buf_Index[2007] = 0; Pcntr.Buf_Index[2074] = 0;

        // Rows 12–20, columns 35–49, cleared; tile rows 18–20 get 61 and the middle row 19,
        // columns 36–48, is repainted 62 (1328 = 19*68 + 36).
        for (int y = 12; y <= 20; y++)
            for (int x = 35; x <= 49; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index[i] = 0;
            };
        for (int y = 18; y <= 20; y++)
            for (int x = 35; x <= 49; x++)
            {
                i = y * 68 + x;
                Pcntr.Buf_Index_plitka[i] = 61;
            };

        for (i = 1328; i <= 1340; i++) { Pcntr.Buf_Index_plitka[i] = 62; };
        // Column 16 from row 34 (2328 = 34*68 + 16) to row 39 is restored to 92 over the block
        // cleared earlier.
        for (i = 2328; i <= 2668; i = i + 68) { Pcntr.Buf_Index[i] = 92; };
        // Rows 12 and 13, columns 35 to 49 (851 = 12*68 + 35), lie in the block cleared above; the
        // tile writes that follow set them to 0 in Buf_Index_plitka too. 1841 to 1849 opens row
        // 27, columns 5 to 13.
        for (i = 851; i <= 865; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 919; i <= 933; i++) { Pcntr.Buf_Index[i] = 0; };
        for (i = 1841; i <= 1849; i++) { Pcntr.Buf_Index[i] = 0; };

        for (i = 851; i <= 865; i++) { Pcntr.Buf_Index_plitka[i] = 0; };
        for (i = 919; i <= 933; i++) { Pcntr.Buf_Index_plitka[i] = 0; };

        // World positions use a fixed depth of 182 on z, while the chest below uses 170; only
        // these eleven entries of mas_atribut are moved here.
        Pcntr.mas_atribut[9].transform.position = new Vector3(0.05f, -7.75f, 182f);
        Pcntr.mas_atribut[1].transform.position = new Vector3(-3.84f, -2.44f, 182f);
        Pcntr.mas_atribut[18].transform.position = new Vector3(-2.59f, -13.43f, 182f);
        Pcntr.mas_atribut[26].transform.position = new Vector3(3.03f, -18.25f, 182f);
        Pcntr.mas_atribut[57].transform.position = new Vector3(13.41f, -12.31f, 182f);
        Pcntr.mas_atribut[58].transform.position = new Vector3(-1.41f, -19.17f, 182f);
        Pcntr.mas_atribut[42].transform.position = new Vector3(28.4f, -15.76f, 182f);
        Pcntr.mas_atribut[6].transform.position = new Vector3(31.15f, -1.36f, 182f);
        Pcntr.mas_atribut[5].transform.position = new Vector3(28.46f, 1.18f, 182f);
        Pcntr.mas_atribut[22].transform.position = new Vector3(9.22f, -4.28f, 182f);
        Pcntr.mas_atribut[44].transform.position = new Vector3(25.78f, -20.11f, 182f);

        // camera_direction is a field of this class indexed from 1, and entry 0 is not written.
        // The ranges 1–34, 35–85, 86–118, 119–152, 153–174, 175–191 and 192–202 cover every index
        // up to max_sub_level with no gap, so moving a boundary means changing both adjacent
        // ranges.
        for (i = 1; i <= 34; i++) { camera_direction[i] = 3; };
        for (i = 35; i <= 85; i++) { camera_direction[i] = 2; };
        for (i = 86; i <= 118; i++) { camera_direction[i] = 1; };
        for (i = 119; i <= 152; i++) { camera_direction[i] = 4; };
        for (i = 153; i <= 174; i++) { camera_direction[i] = 3; };
        for (i = 175; i <= 191; i++) { camera_direction[i] = 2; };
        for (i = 192; i <= 202; i++) { camera_direction[i] = 1; };

        // max_sub_level equals the last camera_direction index written above, 202.
        Pcntr.max_sub_level = 202;
        Pcntr.sunduk.transform.position = new Vector3(20.51f, -5.61f, 170f);
        // max_index 2991 matches the upper bound of the flood loop at the start.
        Pcntr.index_trava_1 = 154; Pcntr.index_trava_2 = 164; Pcntr.max_index = 2991;

    }
}
