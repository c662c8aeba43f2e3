/*
 * Builds one level by writing its layout and settings into the shared Pcntr state and into this
 * class's camera_direction table. Two buffers of 3927 cells (indices 0..3926) are treated as a
 * grid 51 cells wide, cell = row * 51 + column. Each is first filled with one value, then
 * rectangles, runs and single cells overwrite it. Buf_Index holds the codes 0, 68, 69 and 92, and
 * Buf_Index_plitka holds 0, 60, 61 and 62. Later writes replace earlier ones, so the order of the
 * blocks is part of the layout, and moving a block can change many cells.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{
    public void sc01_init_level_22()
    {
        Pcntr.num_screens_x = 3;
        Pcntr.num_screens_y = 7;

        Pcntr.num_random_colors = 7;
        // Under row * 51 + column, 52 = 1 * 51 + 1 and 53 are row 1, columns 1 and 2. Both fall
        // inside the row-1 strip that is set to 0 in the tile buffer just below.
        Pcntr.start_1 = 52;
        Pcntr.start_2 = 53;

        Pcntr.nachalo_direction = 3;
        // i is not declared in this method, so it is class-level state shared with other code; the
        // method leaves it at 268. The bound 3926 equals max_index set at the end, so both buffers
        // need at least 3927 elements or this loop throws IndexOutOfRangeException.
        i = 0;
        while (i <= 3926)
        {
            Pcntr.Buf_Index[i] = 92;
            Pcntr.Buf_Index_plitka[i] = 60;

            i += 1;
        }
        // 52..55 is row 1, columns 1–4, and 103..106 is the same columns on row 2, so a 2×4 patch
        // of the tile buffer becomes 0.
        i = 52;
        while (i <= 55)
        {
            Pcntr.Buf_Index_plitka[i] = 0;
            i += 1;
        }
        i = 103;
        while (i <= 106)
        {
            Pcntr.Buf_Index_plitka[i] = 0;
            i += 1;
        }

        // a is declared once and reused by every nested loop below; b is the row and a the column.
        // For example, b = 1 and a = 1 give 52.
        int a;
        for (int b = 1; b <= 20; b++)
        {
            for (a = 1; a <= 15; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        // Runs after the 0 clear of rows 1–20, columns 1–15, and puts 92 back on rows 12–20,
        // columns 1–5. If the two loops were swapped, this block would be erased.
        for (int b = 12; b <= 20; b++)
        {
            for (a = 1; a <= 5; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 92;
            }
        }
        for (int b = 16; b <= 20; b++)
        {
            for (a = 8; a <= 11; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 92;
            }
        }
        // 309 = 6 * 51 + 3, so this and the next run fill columns 3–7 on rows 6 and 7. A step of 1
        // stays on one row only while the run ends at or before column 50.
        i = 309;
        while (i <= 313)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 360;
        while (i <= 364)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // 572 = 11 * 51 + 11; with 623 and 674 this fills rows 11–13, columns 11–15.
        i = 572;
        while (i <= 576)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 623;
        while (i <= 627)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 674;
        while (i <= 678)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // A step of 51 moves one row down in the same column: 263 = 5 * 51 + 8 runs to 620 = 12 *
        // 51 + 8, column 8, rows 5–12. The next loop does column 9, giving a two-wide pillar.
        i = 263;
        while (i <= 620)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 264;
        while (i <= 621)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        // 114 = 2 * 51 + 12, so these two loops fill columns 12–13 over rows 2–6.
        i = 114;
        while (i <= 318)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 115;
        while (i <= 319)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        // 513 = 10 * 51 + 3: a 2×2 block on rows 10–11, columns 3–4.
        Pcntr.Buf_Index[513] = 92;
        Pcntr.Buf_Index[514] = 92;
        Pcntr.Buf_Index[564] = 92;
        Pcntr.Buf_Index[565] = 92;
        // 934 = 18 * 51 + 16: columns 16–17 on rows 18–20 become 0, joining the open area at
        // columns 1–15 to the one opened next at columns 18–32.
        Pcntr.Buf_Index[934] = 0;
        Pcntr.Buf_Index[935] = 0;
        Pcntr.Buf_Index[985] = 0;
        Pcntr.Buf_Index[986] = 0;
        Pcntr.Buf_Index[1036] = 0;
        Pcntr.Buf_Index[1037] = 0;
        for (int b = 1; b <= 20; b++)
        {
            for (a = 18; a <= 32; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        // Tile-buffer bands of value 61, three rows deep. Writes to Buf_Index_plitka leave
        // Buf_Index unchanged.
        for (int b = 18; b <= 20; b++)
        {
            for (a = 12; a <= 32; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index_plitka[i] = 61;
            }
        }
        for (int b = 10; b <= 12; b++)
        {
            for (a = 18; a <= 32; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index_plitka[i] = 61;
            }
        }
        // 580 = 11 * 51 + 19 is row 11, columns 19–31, the middle row of the rows 10–12 band,
        // leaving 61 at columns 18 and 32. 982 = 19 * 51 + 13 does the same for the rows 18–20
        // band, columns 13–31.
        i = 580;
        while (i <= 592)
        {
            Pcntr.Buf_Index_plitka[i] = 62;
            i += 1;
        }
        i = 982;
        while (i <= 1000)
        {
            Pcntr.Buf_Index_plitka[i] = 62;
            i += 1;
        }
        // Rows 1–3, columns 29–32 get code 69 inside the area just opened.
        for (int b = 1; b <= 3; b++)
        {
            for (a = 29; a <= 32; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 69;
            }
        }
        // 280 = 5 * 51 + 25 is row 5, columns 25–32. Cells 280 and 281 are set back to 0 near the
        // end of the method, so only columns 27–32 of this run keep 92.
        i = 280;
        while (i <= 287)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // 477 = 9 * 51 + 18, 684 = 13 * 51 + 21 and 885 = 17 * 51 + 18 are partial-width rows.
        // Each starts at one side of the columns 18–32 area: rows 9 and 17 start at the left, row
        // 13 ends at the right.
        i = 477;
        while (i <= 488)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 684;
        while (i <= 695)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 885;
        while (i <= 895)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // 84, 85, 135 and 136 are rows 1–2, columns 33–34, a gap from the middle area into the
        // right one.
        Pcntr.Buf_Index[135] = 0;
        Pcntr.Buf_Index[136] = 0;
        Pcntr.Buf_Index[84] = 0;
        Pcntr.Buf_Index[85] = 0;
        // Rows 1–42, columns 35–49 are opened; 42 × 15 = 630 cells.
        for (int b = 1; b <= 42; b++)
        {
            for (a = 35; a <= 49; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        // Starts 89, 93 and 97 (89 = 51 + 38) step down 51 at a time to row 4. With their
        // neighbours 90, 94 and 98 they form pillars at columns 38–39, 42–43 and 46–47, rows 1–4.
        i = 89;
        while (i <= 242)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 90;
        while (i <= 243)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 93;
        while (i <= 246)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 94;
        while (i <= 247)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 97;
        while (i <= 250)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 98;
        while (i <= 251)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        // 300 = 5 * 51 + 45: a 2×2 block on rows 5–6, columns 45–46.
        Pcntr.Buf_Index[300] = 92;
        Pcntr.Buf_Index[301] = 92;
        Pcntr.Buf_Index[351] = 92;
        Pcntr.Buf_Index[352] = 92;
        // 392 = 7 * 51 + 35 gives rows 7–8, columns 35–41. The later 499 = 9 * 51 + 40 gives rows
        // 9–10, columns 40–46.
        i = 392;
        while (i <= 398)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 443;
        while (i <= 449)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 499;
        while (i <= 505)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 550;
        while (i <= 556)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // A staircase from the left edge: 749 = 14 * 51 + 35, and rows 14–17 grow 3, 4, 5 and 6
        // cells wide.
        i = 749;
        while (i <= 751)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 800;
        while (i <= 803)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 851;
        while (i <= 855)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 902;
        while (i <= 907)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // The mirror staircase from the right edge: 911 = 17 * 51 + 44 covers columns 44–49, then
        // rows 16, 15 and 14 shrink to 5, 4 and 3 cells, all ending at column 49.
        i = 911;
        while (i <= 916)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 861;
        while (i <= 865)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 811;
        while (i <= 814)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 761;
        while (i <= 763)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // Rows 15–18, columns 41–43 get 69. That is the gap between the left staircase, which
        // reaches column 40, and the right one, which starts at column 44.
        for (int b = 15; b <= 18; b++)
        {
            for (a = 41; a <= 43; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 69;
            }
        }
        // 647 = 12 * 51 + 35 and 698–699 make an L at the left edge on rows 12–13. 661 = 12 * 51 +
        // 49 and 711–712 mirror it at column 49.
        Pcntr.Buf_Index[647] = 92;
        Pcntr.Buf_Index[698] = 92;
        Pcntr.Buf_Index[699] = 92;
        Pcntr.Buf_Index[661] = 92;
        Pcntr.Buf_Index[711] = 92;
        Pcntr.Buf_Index[712] = 92;
        // A step of 2 fills every other cell. 1005 = 19 * 51 + 36 gives row 19, even columns 36–48
        // (7 cells). 1106 = 21 * 51 + 35 gives row 21, odd columns 35–49 (8 cells). Rows 19–27
        // alternate between these two offsets.
        i = 1005;
        while (i <= 1017)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 2;
        }
        i = 1106;
        while (i <= 1120)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 2;
        }
        i = 1209;
        while (i <= 1221)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 2;
        }
        i = 1310;
        while (i <= 1324)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 2;
        }
        i = 1413;
        while (i <= 1425)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 2;
        }
        // Single cells on rows 29–35, columns 36–49; for example, 1515 = 29 * 51 + 36.
        Pcntr.Buf_Index[1515] = 92;
        Pcntr.Buf_Index[1518] = 92;
        Pcntr.Buf_Index[1519] = 92;
        Pcntr.Buf_Index[1521] = 92;
        Pcntr.Buf_Index[1524] = 92;
        Pcntr.Buf_Index[1525] = 92;
        Pcntr.Buf_Index[1527] = 92;
        Pcntr.Buf_Index[1528] = 92;
        Pcntr.Buf_Index[1566] = 92;
        Pcntr.Buf_Index[1570] = 92;
        Pcntr.Buf_Index[1572] = 92;
        Pcntr.Buf_Index[1576] = 92;
        Pcntr.Buf_Index[1578] = 92;
        Pcntr.Buf_Index[1617] = 92;
        Pcntr.Buf_Index[1618] = 92;
        Pcntr.Buf_Index[1621] = 92;
        Pcntr.Buf_Index[1623] = 92;
        Pcntr.Buf_Index[1624] = 92;
        Pcntr.Buf_Index[1627] = 92;
        Pcntr.Buf_Index[1629] = 92;
        Pcntr.Buf_Index[1721] = 92;
        Pcntr.Buf_Index[1724] = 92;
        Pcntr.Buf_Index[1727] = 92;
        Pcntr.Buf_Index[1728] = 92;
        Pcntr.Buf_Index[1730] = 92;
        Pcntr.Buf_Index[1731] = 92;
        Pcntr.Buf_Index[1772] = 92;
        Pcntr.Buf_Index[1775] = 92;
        Pcntr.Buf_Index[1779] = 92;
        Pcntr.Buf_Index[1781] = 92;
        Pcntr.Buf_Index[1822] = 92;
        Pcntr.Buf_Index[1823] = 92;
        Pcntr.Buf_Index[1826] = 92;
        Pcntr.Buf_Index[1827] = 92;
        Pcntr.Buf_Index[1830] = 92;
        Pcntr.Buf_Index[1832] = 92;
        // 1935 = 37 * 51 + 48: a 2×2 block on rows 37–38, columns 48–49.
        Pcntr.Buf_Index[1935] = 92;
        Pcntr.Buf_Index[1936] = 92;
        Pcntr.Buf_Index[1986] = 92;
        Pcntr.Buf_Index[1987] = 92;
        // 2035 = 39 * 51 + 46. Each following run starts two columns further left (2084 at column
        // 44, 2133 at 42, 2182 at 40) and all end at column 49.
        i = 2035;
        while (i <= 2038)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2084;
        while (i <= 2089)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2133;
        while (i <= 2140)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2182;
        while (i <= 2191)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // Rows 40–42, columns 31–39 get 69. Columns 31–34 lie outside the rows 1–42 area opened
        // above, so those cells go straight from the 92 fill to 69.
        for (int b = 40; b <= 42; b++)
        {
            for (a = 31; a <= 39; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 69;
            }
        }
        // A diagonal corridor climbing up and left: 2120 = 41 * 51 + 29 (row 41, columns 29–30),
        // then rows 40, 39, 38 and 37 starting at columns 27, 25, 23 and 21.
        Pcntr.Buf_Index[2120] = 0;
        Pcntr.Buf_Index[2121] = 0;
        i = 2067;
        while (i <= 2070)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }
        i = 2014;
        while (i <= 2019)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }
        i = 1961;
        while (i <= 1966)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }
        i = 1908;
        while (i <= 1913)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }
        // Rows 32–36, columns 18–24 are opened. Then 1755 = 34 * 51 + 21 and 1808 = 35 * 51 + 23
        // set two offset pairs back to 92.
        for (int b = 32; b <= 36; b++)
        {
            for (a = 18; a <= 24; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        Pcntr.Buf_Index[1755] = 92;
        Pcntr.Buf_Index[1756] = 92;
        Pcntr.Buf_Index[1808] = 92;
        Pcntr.Buf_Index[1809] = 92;
        // Here both buffers are written for the same cells: rows 31–34, columns 25–30 become open
        // in Buf_Index and 61 in the tile buffer.
        for (int b = 31; b <= 34; b++)
        {
            for (a = 25; a <= 30; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 0;
                Pcntr.Buf_Index_plitka[i] = 61;
            }
        }
        // 1658 = 32 * 51 + 26: rows 32–33, columns 26–29 get 62, leaving a 61 border around them
        // in that band.
        i = 1658;
        while (i <= 1661)
        {
            Pcntr.Buf_Index_plitka[i] = 62;
            i += 1;
        }
        i = 1709;
        while (i <= 1712)
        {
            Pcntr.Buf_Index_plitka[i] = 62;
            i += 1;
        }
        // Rows 24–31, columns 1–26 are opened; the walls after this loop go back into that cleared
        // area.
        for (int b = 24; b <= 31; b++)
        {
            for (a = 1; a <= 26; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        // 1548 = 30 * 51 + 18 gives rows 30–31, columns 18–24. 1393 = 27 * 51 + 16 is the top of a
        // pillar at columns 16–17, rows 27–31.
        i = 1548;
        while (i <= 1554)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 1599;
        while (i <= 1605)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 1393;
        while (i <= 1597)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 1394;
        while (i <= 1598)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        // 1233 = 24 * 51 + 9 runs down column 9 over rows 24–29. 1225 = 24 * 51 + 1 starts the
        // block at columns 1–3, rows 24–28.
        i = 1233;
        while (i <= 1488)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 1225;
        while (i <= 1429)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 1226;
        while (i <= 1430)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 1227;
        while (i <= 1431)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        // 1633 = 32 * 51 + 1: rows 32–33, columns 1–3 become 0, a gap below the block above.
        i = 1633;
        while (i <= 1635)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }
        i = 1684;
        while (i <= 1686)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }
        // Rows 24–31, columns 10–12 get 69 next to the column-9 pillar. This is written after the
        // 0 clear, so it wins.
        for (int b = 24; b <= 31; b++)
        {
            for (a = 10; a <= 12; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 69;
            }
        }
        for (int b = 34; b <= 40; b++)
        {
            for (a = 1; a <= 15; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        // Rows 41–43, columns 3–10 get 68. Columns 1–2 and 11–15 on those rows are not cleared and
        // keep the 92 fill.
        for (int b = 41; b <= 43; b++)
        {
            for (a = 3; a <= 10; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 68;
            }
        }
        for (int b = 44; b <= 59; b++)
        {
            for (a = 1; a <= 15; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        // Two diamonds of 92 centred on column 8. 2352 = 46 * 51 + 6 starts rows 46–50 with widths
        // 5, 9, 13, 9, 5, and 2709 = 53 * 51 + 6 starts the same shape on rows 53–57.
        i = 2352;
        while (i <= 2356)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2401;
        while (i <= 2409)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2450;
        while (i <= 2462)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2503;
        while (i <= 2511)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2556;
        while (i <= 2560)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2709;
        while (i <= 2713)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2758;
        while (i <= 2766)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2807;
        while (i <= 2819)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2860;
        while (i <= 2868)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2913;
        while (i <= 2917)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // Single-width channels below the rows 44–59 area. 3068 = 60 * 51 + 8 runs down column 8
        // to 3272 = 64 * 51 + 8, and the next loops do columns 6, 10, 12, 14 and 15 over rows
        // 60–64.
        i = 3068;
        while (i <= 3272)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 51;
        }
        i = 3066;
        while (i <= 3270)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 51;
        }
        i = 3070;
        while (i <= 3274)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 51;
        }
        i = 3072;
        while (i <= 3276)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 51;
        }
        i = 3074;
        while (i <= 3278)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 51;
        }
        i = 3075;
        while (i <= 3279)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 51;
        }
        // 3178 = 62 * 51 + 16: columns 16–17 are opened only on rows 62–64.
        i = 3178;
        while (i <= 3280)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 51;
        }
        i = 3179;
        while (i <= 3281)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 51;
        }
        for (int b = 45; b <= 64; b++)
        {
            for (a = 18; a <= 32; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        // The 61 band on rows 62–64, columns 14–23, covers both this area and the channels at
        // columns 14–17.
        for (int b = 62; b <= 64; b++)
        {
            for (a = 14; a <= 23; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index_plitka[i] = 61;
            }
        }
        // 3027 = 59 * 51 + 18 gives row 59, columns 18–28. The single cells that follow are
        // columns 21 and 27 on rows 60–61.
        i = 3027;
        while (i <= 3037)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        Pcntr.Buf_Index[3081] = 92;
        Pcntr.Buf_Index[3087] = 92;
        Pcntr.Buf_Index[3132] = 92;
        Pcntr.Buf_Index[3138] = 92;
        // 3084 = 60 * 51 + 24 runs down column 24 over rows 60–63.
        i = 3084;
        while (i <= 3237)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        // 2313 = 45 * 51 + 18 runs to 2823 = 55 * 51 + 18, a wall at columns 18–19 over rows
        // 45–55. The loops from 2367 = 46 * 51 + 21 fill columns 21–23 over rows 46–49.
        i = 2313;
        while (i <= 2823)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 2314;
        while (i <= 2824)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 2367;
        while (i <= 2520)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 2368;
        while (i <= 2521)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        i = 2369;
        while (i <= 2522)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        // A staircase ending at column 32: 2476 = 48 * 51 + 28 covers columns 28–30, and each
        // following row starts one column further left, from 2526 at column 27 to 2776 at column
        // 22. Row 55 (2827) repeats columns 22–32.
        i = 2476;
        while (i <= 2478)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2526;
        while (i <= 2531)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2576;
        while (i <= 2582)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2626;
        while (i <= 2633)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2676;
        while (i <= 2684)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2726;
        while (i <= 2735)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2776;
        while (i <= 2786)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2827;
        while (i <= 2837)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // 2426 = 47 * 51 + 29 is a single cell. 2328 = 45 * 51 + 33 opens columns 33–34 on rows
        // 45–47 into the right-hand area.
        Pcntr.Buf_Index[2426] = 92;
        Pcntr.Buf_Index[2328] = 0;
        Pcntr.Buf_Index[2329] = 0;
        Pcntr.Buf_Index[2379] = 0;
        Pcntr.Buf_Index[2380] = 0;
        Pcntr.Buf_Index[2430] = 0;
        Pcntr.Buf_Index[2431] = 0;
        // Rows 45–56, columns 35–49 are opened, and the next loop refills rows 45–51, columns
        // 45–49.
        for (int b = 45; b <= 56; b++)
        {
            for (a = 35; a <= 49; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        for (int b = 45; b <= 51; b++)
        {
            for (a = 45; a <= 49; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 92;
            }
        }
        // 2636 = 51 * 51 + 35 gives row 51, columns 35–39. 2691 = 52 * 51 + 39 continues down
        // column 39 over rows 52–54, and 2844 and 2895 carry that column to rows 55–56 with 68.
        i = 2636;
        while (i <= 2640)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 2691;
        while (i <= 2793)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 51;
        }
        Pcntr.Buf_Index[2844] = 68;
        Pcntr.Buf_Index[2895] = 68;
        // A step of 52 moves one row down and one column right. 2943 = 57 * 51 + 36 runs to 3411 =
        // 66 * 51 + 45 in 10 cells. With the runs from 2942 and 2993 = 58 * 51 + 35, this opens a
        // diagonal channel three cells across.
        i = 2943;
        while (i <= 3411)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 52;
        }
        i = 2942;
        while (i <= 3410)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 52;
        }
        i = 2993;
        while (i <= 3409)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 52;
        }
        // Rows 67–75 are opened across columns 1–49, then rows 72–75, columns 45–49 are refilled.
        for (int b = 67; b <= 75; b++)
        {
            for (a = 1; a <= 49; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        for (int b = 72; b <= 75; b++)
        {
            for (a = 45; a <= 49; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index[i] = 92;
            }
        }
        // 3451 = 67 * 51 + 34 starts three rows at columns 34–42. 3464 = 67 * 51 + 47, 3516–3517
        // and 3568 form a small triangle at the right edge over rows 67–69.
        i = 3451;
        while (i <= 3459)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3502;
        while (i <= 3510)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3553;
        while (i <= 3561)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3464;
        while (i <= 3466)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        Pcntr.Buf_Index[3516] = 92;
        Pcntr.Buf_Index[3517] = 92;
        Pcntr.Buf_Index[3568] = 92;
        // Single cells on rows 69–72; for example, 3710 = 72 * 51 + 38 and 3534 = 69 * 51 + 15.
        Pcntr.Buf_Index[3710] = 92;
        Pcntr.Buf_Index[3650] = 92;
        Pcntr.Buf_Index[3640] = 92;
        Pcntr.Buf_Index[3585] = 92;
        Pcntr.Buf_Index[3534] = 92;
        Pcntr.Buf_Index[3535] = 92;
        Pcntr.Buf_Index[3645] = 92;
        // 3432 = 67 * 51 + 15 gives row 67, columns 15–18, then row 68, columns 15–17.
        i = 3432;
        while (i <= 3435)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3483;
        while (i <= 3485)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // An inverted triangle centred on column 24: 3437 = 67 * 51 + 20 covers columns 20–28,
        // then rows 68–70 narrow to 21–27, 22–26 and 23–25.
        i = 3437;
        while (i <= 3445)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3489;
        while (i <= 3495)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3541;
        while (i <= 3545)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3593;
        while (i <= 3595)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // 3690 = 72 * 51 + 18 and 3700 make short runs on row 72, and 3760 = 73 * 51 + 37 on row
        // 73. The row 74 runs start at 3790 = 74 * 51 + 16, and 3840 = 75 * 51 + 15 fills row 75,
        // columns 15–41.
        i = 3690;
        while (i <= 3692)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3700;
        while (i <= 3702)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3760;
        while (i <= 3762)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3790;
        while (i <= 3796)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3800;
        while (i <= 3806)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3810;
        while (i <= 3814)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        i = 3840;
        while (i <= 3866)
        {
            Pcntr.Buf_Index[i] = 92;
            i += 1;
        }
        // Vertical runs of 69 written after the 92 runs, so crossings become 69. For example, 3849
        // = 75 * 51 + 24 gets 92 from the row-75 run and then 69 from the column-24 run started at
        // 3696. 2885 = 56 * 51 + 29 covers column 29, rows 56–64.
        i = 2885;
        while (i <= 3293)
        {
            Pcntr.Buf_Index[i] = 69;
            i += 51;
        }
        i = 3636;
        while (i <= 3789)
        {
            Pcntr.Buf_Index[i] = 69;
            i += 51;
        }
        i = 3696;
        while (i <= 3849)
        {
            Pcntr.Buf_Index[i] = 69;
            i += 51;
        }
        i = 3604;
        while (i <= 3859)
        {
            Pcntr.Buf_Index[i] = 69;
            i += 51;
        }
        i = 3612;
        while (i <= 3867)
        {
            Pcntr.Buf_Index[i] = 69;
            i += 51;
        }
        // 2959 = 58 * 51 + 1: rows 58–59, columns 1–15 get 0 in the tile buffer.
        i = 2959;
        while (i <= 2973)
        {
            Pcntr.Buf_Index_plitka[i] = 0;
            i += 1;
        }
        i = 3010;
        while (i <= 3024)
        {
            Pcntr.Buf_Index_plitka[i] = 0;
            i += 1;
        }
        // Row 5, columns 25–26 go back to 0 after the earlier row-5 run set them to 92. Only the
        // last write counts.
        Pcntr.Buf_Index[280] = 0;
        Pcntr.Buf_Index[281] = 0;
        // Rows 67–75, columns 1–5 get 0 in the tile buffer.
        for (int b = 67; b <= 75; b++)
        {
            for (a = 1; a <= 5; a++)
            {
                i = b * 51 + a;
                Pcntr.Buf_Index_plitka[i] = 0;
            }
        }

        //короедик
        Pcntr.mas_atribut[27].transform.position = new Vector3(0.17f, -1.49f, 182);

        // черви		
        Pcntr.mas_atribut[7].transform.position = new Vector3(0.81f, -8.61f, 182);
        // Each line moves one object from the shared mas_atribut array to a fixed position. The
        // indices are not in order, and every z is 182, like the object placed above.
        Pcntr.mas_atribut[24].transform.position = new Vector3(16.93f, -7.06f, 182);
        Pcntr.mas_atribut[59].transform.position = new Vector3(12.5f, -13.79f, 182);
        Pcntr.mas_atribut[60].transform.position = new Vector3(14.44f, -19.38f, 182);
        Pcntr.mas_atribut[57].transform.position = new Vector3(0f, -26.52f, 182);
        Pcntr.mas_atribut[44].transform.position = new Vector3(0.82f, -30.51f, 182);
        Pcntr.mas_atribut[8].transform.position = new Vector3(12.27f, -28.69f, 182);
        Pcntr.mas_atribut[56].transform.position = new Vector3(22.85f, -34.11f, 182);
        Pcntr.mas_atribut[47].transform.position = new Vector3(16.33f, -38.29f, 182);
        Pcntr.mas_atribut[13].transform.position = new Vector3(9.64f, -38.58f, 182);

        // The runs cover indices 1–267 with no gaps or overlaps, using values 1–4. Element 0 is
        // not written here. The first run's value, 3, equals nachalo_direction.
        i = 1;
        while (i <= 12)
        {
            camera_direction[i] = 3;
            i += 1;
        }
        i = 13;
        while (i <= 29)
        {
            camera_direction[i] = 2;
            i += 1;
        }
        i = 30;
        while (i <= 40)
        {
            camera_direction[i] = 1;
            i += 1;
        }
        i = 41;
        while (i <= 57)
        {
            camera_direction[i] = 2;
            i += 1;
        }
        i = 58;
        while (i <= 90)
        {
            camera_direction[i] = 3;
            i += 1;
        }
        i = 91;
        while (i <= 107)
        {
            camera_direction[i] = 4;
            i += 1;
        }
        i = 108;
        while (i <= 117)
        {
            camera_direction[i] = 1;
            i += 1;
        }
        i = 118;
        while (i <= 134)
        {
            camera_direction[i] = 4;
            i += 1;
        }
        i = 135;
        while (i <= 166)
        {
            camera_direction[i] = 3;
            i += 1;
        }
        i = 167;
        while (i <= 183)
        {
            camera_direction[i] = 2;
            i += 1;
        }
        i = 184;
        while (i <= 194)
        {
            camera_direction[i] = 1;
            i += 1;
        }
        i = 195;
        while (i <= 211)
        {
            camera_direction[i] = 2;
            i += 1;
        }
        i = 212;
        while (i <= 233)
        {
            camera_direction[i] = 3;
            i += 1;
        }
        i = 234;
        while (i <= 267)
        {
            camera_direction[i] = 4;
            i += 1;
        }
        // Equals the last camera_direction index written above, 267.
        Pcntr.max_sub_level = 267;

        //на сколько показывать закрытый сундук
        Pcntr.sunduk.transform.position = new Vector3(-3.4f, -40.7f, 170);

        // переключение с 1 травы на 2
        Pcntr.index_trava_1 = 154;
        Pcntr.index_trava_2 = 164;
        // Equals the last buffer index filled at the top of the method.
        Pcntr.max_index = 3926;
    }

}
