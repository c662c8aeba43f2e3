/*
 * Fills the shared Pcntr board for one level. sc01_init_level_20 resets every cell 0..2991 of
 * Buf_Index to 92 and of Buf_Index_plitka to 60. It then carves open cells (0) and adds walls (92)
 * and other codes in a fixed order, places scene objects and fills a per-sub-level
 * camera_direction table. sc01_init_cvetok_19 marks ten 2×2 blocks of Buf_Index with 93, moves a
 * flower object onto each, records the cells around each block in buf_cvetok_board and one cell of
 * each block in buf_cvetok_place, and sets per-flower times by game mode. Both methods write
 * straight into Pcntr and reuse the class fields i and pos as scratch, so later writes overwrite
 * earlier ones.
 */
using UnityEngine;
public partial class sc01_init_class : MonoBehaviour
{
  /// <summary>
  /// Same four steps for flowers 0..9: write 93 into a 2×2 block, move mas_cvetok_pole[k] onto it,
  /// list its bordering cells in row k of buf_cvetok_board, then later record one block cell in
  /// buf_cvetok_place[k].
  /// </summary>
  public void sc01_init_cvetok_19()
  {
    // The block is pos, pos+1, pos+51 and pos+52; here 1123 and 1124 with 1174 and 1175 below
    // them, all 51 apart in this method.
    Pcntr.Buf_Index[1123] = 93;
    Pcntr.Buf_Index[1124] = 93;
    Pcntr.Buf_Index[1174] = 93;
    Pcntr.Buf_Index[1175] = 93;
    // pos is the block's first cell; the flower is placed from that cell's coordinates.
    pos = 1123;
    // The anchor cell's X plus half of Sdvig and its Y minus half of Sdvig, at z 186; every flower
    // uses this same formula.
    Pcntr.mas_cvetok_pole[0].transform.position =
      new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186);
    // Cells outside the block that touch it: 1125 and 1176 lie just right of 1124 and 1175. Rows
    // of buf_cvetok_board hold from two to five entries, so unfilled slots keep whatever they held
    // before.
    Pcntr.buf_cvetok_board[0, 0] = 1125;
    Pcntr.buf_cvetok_board[0, 1] = 1176;
    Pcntr.Buf_Index[1136] = 93;
    Pcntr.Buf_Index[1137] = 93;
    Pcntr.Buf_Index[1187] = 93;
    Pcntr.Buf_Index[1188] = 93;
    pos = 1136;
    Pcntr.mas_cvetok_pole[1].transform.position =
      new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186);
    // Flower 1 is mirrored: 1135 and 1186 lie just left of 1136 and 1187.
    Pcntr.buf_cvetok_board[1, 0] = 1135;
    Pcntr.buf_cvetok_board[1, 1] = 1186;
    Pcntr.Buf_Index[2503] = 93;
    Pcntr.Buf_Index[2504] = 93;
    Pcntr.Buf_Index[2554] = 93;
    Pcntr.Buf_Index[2555] = 93;
    pos = 2503;
    Pcntr.mas_cvetok_pole[2].transform.position =
      new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186);
    // Five cells forming an L around block 2503: 2452 and 2453 above it (2503−51, 2504−51), the
    // corner 2454, then 2505 and 2556 to its right.
    Pcntr.buf_cvetok_board[2, 0] = 2452;
    Pcntr.buf_cvetok_board[2, 1] = 2453;
    Pcntr.buf_cvetok_board[2, 2] = 2454;
    Pcntr.buf_cvetok_board[2, 3] = 2505;
    Pcntr.buf_cvetok_board[2, 4] = 2556;
    Pcntr.Buf_Index[2510] = 93;
    Pcntr.Buf_Index[2511] = 93;
    Pcntr.Buf_Index[2561] = 93;
    Pcntr.Buf_Index[2562] = 93;
    pos = 2510;
    Pcntr.mas_cvetok_pole[3].transform.position =
      new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186);
    Pcntr.buf_cvetok_board[3, 0] = 2458;
    Pcntr.buf_cvetok_board[3, 1] = 2459;
    Pcntr.buf_cvetok_board[3, 2] = 2460;
    Pcntr.buf_cvetok_board[3, 3] = 2509;
    Pcntr.buf_cvetok_board[3, 4] = 2560;
    Pcntr.Buf_Index[3080] = 93;
    Pcntr.Buf_Index[3081] = 93;
    Pcntr.Buf_Index[3131] = 93;
    Pcntr.Buf_Index[3132] = 93;
    pos = 3080;
    Pcntr.mas_cvetok_pole[4].transform.position =
      new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186);
    // Flower 4 gets four cells in a single row: 3181 to 3184.
    Pcntr.buf_cvetok_board[4, 0] = 3181;
    Pcntr.buf_cvetok_board[4, 1] = 3182;
    Pcntr.buf_cvetok_board[4, 2] = 3183;
    Pcntr.buf_cvetok_board[4, 3] = 3184;
    Pcntr.Buf_Index[2904] = 93;
    Pcntr.Buf_Index[2905] = 93;
    Pcntr.Buf_Index[2955] = 93;
    Pcntr.Buf_Index[2956] = 93;
    pos = 2904;
    Pcntr.mas_cvetok_pole[5].transform.position =
      new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186);
    Pcntr.buf_cvetok_board[5, 0] = 2903;
    Pcntr.buf_cvetok_board[5, 1] = 2954;
    Pcntr.buf_cvetok_board[5, 2] = 3005;
    Pcntr.buf_cvetok_board[5, 3] = 3006;
    Pcntr.buf_cvetok_board[5, 4] = 3007;
    Pcntr.Buf_Index[1362] = 93;
    Pcntr.Buf_Index[1363] = 93;
    Pcntr.Buf_Index[1413] = 93;
    Pcntr.Buf_Index[1414] = 93;
    pos = 1362;
    Pcntr.mas_cvetok_pole[6].transform.position =
      new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186);
    // 1313 is the corner above and right of block 1362, 1364 and 1415 sit right of 1363 and 1414.
    Pcntr.buf_cvetok_board[6, 0] = 1313;
    Pcntr.buf_cvetok_board[6, 1] = 1364;
    Pcntr.buf_cvetok_board[6, 2] = 1415;
    Pcntr.Buf_Index[1373] = 93;
    Pcntr.Buf_Index[1374] = 93;
    Pcntr.Buf_Index[1424] = 93;
    Pcntr.Buf_Index[1425] = 93;
    pos = 1373;
    Pcntr.mas_cvetok_pole[7].transform.position =
      new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186);
    Pcntr.buf_cvetok_board[7, 0] = 1323;
    Pcntr.buf_cvetok_board[7, 1] = 1372;
    Pcntr.buf_cvetok_board[7, 2] = 1423;
    Pcntr.Buf_Index[1803] = 93;
    Pcntr.Buf_Index[1804] = 93;
    Pcntr.Buf_Index[1854] = 93;
    Pcntr.Buf_Index[1855] = 93;
    pos = 1803;
    Pcntr.mas_cvetok_pole[8].transform.position =
      new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186);
    Pcntr.buf_cvetok_board[8, 0] = 1805;
    Pcntr.buf_cvetok_board[8, 1] = 1856;
    Pcntr.buf_cvetok_board[8, 2] = 1907;
    Pcntr.Buf_Index[1816] = 93;
    Pcntr.Buf_Index[1817] = 93;
    Pcntr.Buf_Index[1867] = 93;
    Pcntr.Buf_Index[1868] = 93;
    pos = 1816;
    Pcntr.mas_cvetok_pole[9].transform.position =
      new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186);
    Pcntr.buf_cvetok_board[9, 0] = 1815;
    Pcntr.buf_cvetok_board[9, 1] = 1866;
    Pcntr.buf_cvetok_board[9, 2] = 1917;
    // A 4-wide, 3-high area of 93: 2619..2622, 2670..2673 and 2721..2724. Its middle row contains
    // the cell 2670 that sunduk is placed from below.
    Pcntr.Buf_Index[2619] = 93;
    Pcntr.Buf_Index[2620] = 93;
    Pcntr.Buf_Index[2621] = 93;
    Pcntr.Buf_Index[2622] = 93;
    Pcntr.Buf_Index[2670] = 93;
    Pcntr.Buf_Index[2671] = 93;
    Pcntr.Buf_Index[2672] = 93;
    Pcntr.Buf_Index[2673] = 93;
    Pcntr.Buf_Index[2721] = 93;
    Pcntr.Buf_Index[2722] = 93;
    Pcntr.Buf_Index[2723] = 93;
    Pcntr.Buf_Index[2724] = 93;
    // Each entry is one cell of flower k's own block, not always the same corner. 1175 is 1123+52,
    // the bottom right of block 0. 1187 is 1136+51, the bottom left of block 1. 2905 is 2904+1,
    // the top right of block 5.
    Pcntr.buf_cvetok_place[0] = 1175;
    Pcntr.buf_cvetok_place[1] = 1187;
    Pcntr.buf_cvetok_place[2] = 2555;
    Pcntr.buf_cvetok_place[3] = 2561;
    Pcntr.buf_cvetok_place[4] = 3132;
    Pcntr.buf_cvetok_place[5] = 2905;
    Pcntr.buf_cvetok_place[6] = 1363;
    Pcntr.buf_cvetok_place[7] = 1373;
    Pcntr.buf_cvetok_place[8] = 1855;
    Pcntr.buf_cvetok_place[9] = 1867;
    // game_mode 0 zeroes all ten times; any other mode gives each flower its own value, e.g. 50
    // for flower 4 and 20 for flower 5.
    if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0)
    {
      i = 0;
      while (i <= 9)
      {
        Pcntr.buf_cvetok_time[i] = 0;
        i++;
      }
    }
    else
    {
      Pcntr.buf_cvetok_time[0] = 30;
      Pcntr.buf_cvetok_time[1] = 30;
      Pcntr.buf_cvetok_time[2] = 25;
      Pcntr.buf_cvetok_time[3] = 25;
      Pcntr.buf_cvetok_time[4] = 50;
      Pcntr.buf_cvetok_time[5] = 20;
      Pcntr.buf_cvetok_time[6] = 30;
      Pcntr.buf_cvetok_time[7] = 30;
      Pcntr.buf_cvetok_time[8] = 45;
      Pcntr.buf_cvetok_time[9] = 45;
    }
    // X comes from the cell right of pos (2671) plus half Sdvig; Y from pos itself with no half
    // shift, unlike the flowers. sc01_init_level_20 moves sunduk to a fixed point, so the call
    // order decides where it ends up.
    pos = 2670;
    Pcntr.sunduk.transform.position =
      new Vector3(Pcntr.Xpos_kletka[pos + 1] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos], 186);
  }
  /// <summary>
  /// Builds the level in the b*68+a scheme the loops use (row b, column a, 44 rows since 44*68 =
  /// 2992). Steps run top to bottom, and many later steps overwrite cells earlier ones set, so
  /// reordering them changes the map.
  /// </summary>
  public void sc01_init_level_20()
  {
    Pcntr.num_screens_x = 4;
    Pcntr.num_screens_y = 4;
    Pcntr.num_random_colors = 7;
    // 69 and 70 are row 1, columns 1 and 2 in the b*68+a scheme, inside the rows 1–3 open band
    // carved below.
    Pcntr.start_1 = 69;
    Pcntr.start_2 = 70;
    Pcntr.nachalo_direction = 3;
    // Reset every cell first so anything not carved later stays 92 on Buf_Index and 60 on
    // Buf_Index_plitka.
    i = 0;
    while (i <= 2991)
    {
      Pcntr.Buf_Index[i] = 92;
      Pcntr.Buf_Index_plitka[i] = 60;
      i++;
    }
    int a;
    // plitka 0 for rows 1–3 columns 1–4 and rows 1–2 columns 52–66; Buf_Index is untouched here.
    for (int b = 1; b <= 3; b++)
    {
      for (a = 1; a <= 4; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index_plitka[i] = 0;
      }
    }
    for (int b = 1; b <= 2; b++)
    {
      for (a = 52; a <= 66; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index_plitka[i] = 0;
      }
    }
    // Open band rows 1–3 columns 1–15, joined by the rows 4–7 columns 13–15 strip to the band
    // carved next.
    for (int b = 1; b <= 3; b++)
    {
      for (a = 1; a <= 15; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
      }
    }
    for (int b = 4; b <= 7; b++)
    {
      for (a = 13; a <= 15; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
      }
    }
    // Rows 8–10, 15–17 and the left edge rows 11–14 columns 1–3 open with plitka 61, forming a
    // ring.
    for (int b = 8; b <= 10; b++)
    {
      for (a = 1; a <= 15; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
        Pcntr.Buf_Index_plitka[i] = 61;
      }
    }
    for (int b = 15; b <= 17; b++)
    {
      for (a = 1; a <= 15; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
        Pcntr.Buf_Index_plitka[i] = 61;
      }
    }
    for (int b = 11; b <= 14; b++)
    {
      for (a = 1; a <= 3; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
        Pcntr.Buf_Index_plitka[i] = 61;
      }
    }
    // 613 is row 9 column 1 and 1089 is row 16 column 1; both strips overwrite the 61 just
    // written, so they must come after the ring loops.
    i = 613;
    while (i <= 627)
    {
      Pcntr.Buf_Index_plitka[i] = 62;
      i++;
    }
    i = 1089;
    while (i <= 1103)
    {
      Pcntr.Buf_Index_plitka[i] = 62;
      i++;
    }
    // Column 2 from row 8 (546) down to row 17 (1158), one row (68 cells) a step: with the rows 9
    // and 16 strips above it marks the middle of the band with 62.
    i = 546;
    while (i <= 1158)
    {
      Pcntr.Buf_Index_plitka[i] = 62;
      i += 68;
    }
    // Link from the ring to the next area: columns 7–9 of row 18 (1231..1233), column 8 of row 19
    // (1300), columns 7–9 of row 20 (1367..1369).
    Pcntr.Buf_Index[1231] = 0;
    Pcntr.Buf_Index[1232] = 0;
    Pcntr.Buf_Index[1233] = 0;
    Pcntr.Buf_Index[1300] = 0;
    Pcntr.Buf_Index[1367] = 0;
    Pcntr.Buf_Index[1368] = 0;
    Pcntr.Buf_Index[1369] = 0;
    // Opens rows 21–35 columns 1–15; the wall diagonals after it must follow, or this loop would
    // clear them.
    for (int b = 21; b <= 35; b++)
    {
      for (a = 1; a <= 15; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
      }
    }
    // +69 moves one row down and one column right: 1567 is row 23 column 3 and the walk stops at
    // 2257, row 33 column 13. The next two loops widen the strip.
    i = 1567;
    while (i <= 2257)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 69;
    }
    i = 1568;
    while (i <= 2189)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 69;
    }
    i = 1635;
    while (i <= 2256)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 69;
    }
    // +67 moves one row down and one column left: 1576 (row 23 column 12) to 2179 (row 32 column
    // 3), crossing the earlier strips as an X.
    i = 1576;
    while (i <= 2179)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 67;
    }
    i = 1577;
    while (i <= 2247)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 67;
    }
    i = 1645;
    while (i <= 2248)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 67;
    }
    // Four single walls: row 23 column 8, row 28 columns 3 and 13, row 33 column 8.
    Pcntr.Buf_Index[1572] = 92;
    Pcntr.Buf_Index[1907] = 92;
    Pcntr.Buf_Index[1917] = 92;
    Pcntr.Buf_Index[2252] = 92;
    // Stepped openings from row 36 to row 42: each row starts two columns further right, e.g. 2451
    // is row 36 column 3, 2871 is row 42 column 15.
    i = 2451;
    while (i <= 2463)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 2521;
    while (i <= 2531)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 2591;
    while (i <= 2599)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 2661;
    while (i <= 2667)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 2731;
    while (i <= 2749)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 2801;
    while (i <= 2817)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 2871;
    while (i <= 2885)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    // Rows 40–42 columns 19–22 get 69 rather than 0 or 92.
    for (int b = 40; b <= 42; b++)
    {
      for (a = 19; a <= 22; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 69;
      }
    }
    Pcntr.Buf_Index[2675] = 0;
    Pcntr.Buf_Index[2676] = 0;
    Pcntr.Buf_Index[2677] = 0;
    Pcntr.Buf_Index[2679] = 0;
    Pcntr.Buf_Index[2680] = 0;
    Pcntr.Buf_Index[2681] = 0;
    Pcntr.Buf_Index[2608] = 0;
    Pcntr.Buf_Index[2612] = 0;
    // Rows 35–37 columns 18–32 open.
    for (int b = 35; b <= 37; b++)
    {
      for (a = 18; a <= 32; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
      }
    }
    // Three-wide down-left strip from row 22 columns 30–32 (1526..1528) to row 34 columns 18–20.
    i = 1526;
    while (i <= 2330)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 67;
    }
    i = 1527;
    while (i <= 2331)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 67;
    }
    i = 1528;
    while (i <= 2332)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 67;
    }
    // Three-wide down-right strip from row 12 columns 20–22 (836..838) to row 21; the single cells
    // after it fill the join near row 20–21 columns 31–32.
    i = 836;
    while (i <= 1457)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 69;
    }
    i = 837;
    while (i <= 1458)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 69;
    }
    i = 838;
    while (i <= 1459)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 69;
    }
    Pcntr.Buf_Index[1460] = 0;
    Pcntr.Buf_Index[1391] = 0;
    Pcntr.Buf_Index[1392] = 0;
    // Pairs in columns 50–51 of rows 40, 41 and 42.
    Pcntr.Buf_Index[2770] = 0;
    Pcntr.Buf_Index[2771] = 0;
    Pcntr.Buf_Index[2838] = 0;
    Pcntr.Buf_Index[2839] = 0;
    Pcntr.Buf_Index[2906] = 0;
    Pcntr.Buf_Index[2907] = 0;
    // Row 14 columns 25–32 and row 15 columns 26–32, then rows 9–11 columns 18–32.
    i = 977;
    while (i <= 984)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 1046;
    while (i <= 1052)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    for (int b = 9; b <= 11; b++)
    {
      for (a = 18; a <= 32; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
      }
    }
    // 766 is row 11 column 18, walled again after the rows 9–11 loop opened it.
    Pcntr.Buf_Index[766] = 92;
    Pcntr.Buf_Index[502] = 0;
    Pcntr.Buf_Index[504] = 0;
    Pcntr.Buf_Index[506] = 0;
    Pcntr.Buf_Index[570] = 0;
    Pcntr.Buf_Index[572] = 0;
    Pcntr.Buf_Index[574] = 0;
    // Rows 1–6 columns 23–32 open; rows 1–3 columns 33–37 get 69.
    for (int b = 1; b <= 6; b++)
    {
      for (a = 23; a <= 32; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
      }
    }
    for (int b = 1; b <= 3; b++)
    {
      for (a = 33; a <= 37; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 69;
      }
    }
    // Large open area rows 6–42 columns 35–49; the walls below are set on top of it and need to
    // come after.
    for (int b = 6; b <= 42; b++)
    {
      for (a = 35; a <= 49; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
      }
    }
    // Widening steps in rows 2–5: 174 is row 2 column 38, 376..385 is row 5 columns 36–45.
    i = 174;
    while (i <= 175)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 242;
    while (i <= 245)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 308;
    while (i <= 315)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 376;
    while (i <= 385)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    // +68 keeps the column: walls in columns 35, 38, 41, 44 and 47 from row 8 to row 12, e.g. 579
    // to 851.
    i = 579;
    while (i <= 851)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 68;
    }
    i = 582;
    while (i <= 854)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 68;
    }
    i = 585;
    while (i <= 857)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 68;
    }
    i = 588;
    while (i <= 860)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 68;
    }
    i = 591;
    while (i <= 863)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 68;
    }
    // Down-right diagonal walls from row 15, starting at columns 37, 41 and 45 and ending at row
    // 18.
    i = 1057;
    while (i <= 1264)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 69;
    }
    i = 1061;
    while (i <= 1268)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 69;
    }
    i = 1065;
    while (i <= 1272)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 69;
    }
    // Down-left diagonal walls from row 20 (columns 38, 42, 46) and from row 22 column 48.
    i = 1398;
    while (i <= 1532)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 67;
    }
    i = 1402;
    while (i <= 1603)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 67;
    }
    i = 1406;
    while (i <= 1607)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 67;
    }
    i = 1544;
    while (i <= 1611)
    {
      Pcntr.Buf_Index[i] = 92;
      i += 67;
    }
    i = 1810;
    while (i <= 1812)
    {
      Pcntr.Buf_Index[i] = 92;
      i++;
    }
    i = 1878;
    while (i <= 1880)
    {
      Pcntr.Buf_Index[i] = 92;
      i++;
    }
    // Blocks of 92: rows 27–31 columns 35–38, rows 28–38 columns 47–49, rows 34–42 columns 35–42.
    for (int b = 27; b <= 31; b++)
    {
      for (a = 35; a <= 38; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 92;
      }
    }
    for (int b = 28; b <= 38; b++)
    {
      for (a = 47; a <= 49; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 92;
      }
    }
    for (int b = 34; b <= 42; b++)
    {
      for (a = 35; a <= 42; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 92;
      }
    }
    // Row 33 columns 47–49 reopened, cutting a gap through the rows 28–38 wall just built.
    Pcntr.Buf_Index[2291] = 0;
    Pcntr.Buf_Index[2292] = 0;
    Pcntr.Buf_Index[2293] = 0;
    // Small wall shapes at rows 28–31 near columns 39–40 and 45–46, and rows 35–37 near columns
    // 45–46.
    Pcntr.Buf_Index[1943] = 92;
    Pcntr.Buf_Index[2011] = 92;
    Pcntr.Buf_Index[2012] = 92;
    Pcntr.Buf_Index[2079] = 92;
    Pcntr.Buf_Index[2018] = 92;
    Pcntr.Buf_Index[2085] = 92;
    Pcntr.Buf_Index[2086] = 92;
    Pcntr.Buf_Index[2154] = 92;
    Pcntr.Buf_Index[2426] = 92;
    Pcntr.Buf_Index[2493] = 92;
    Pcntr.Buf_Index[2494] = 92;
    Pcntr.Buf_Index[2562] = 92;
    // Opens rows 20–42 columns 52–66, then gives rows 40–42 columns 43–60 plitka 61.
    for (int b = 20; b <= 42; b++)
    {
      for (a = 52; a <= 66; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
      }
    }
    for (int b = 40; b <= 42; b++)
    {
      for (a = 43; a <= 60; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index_plitka[i] = 61;
      }
    }
    // Scattered 2×2 wall blocks in the columns 52–66 area, e.g. 2162, 2163, 2230, 2231 at rows
    // 31–32 columns 54–55.
    Pcntr.Buf_Index[2781] = 92;
    Pcntr.Buf_Index[2782] = 92;
    Pcntr.Buf_Index[2849] = 92;
    Pcntr.Buf_Index[2850] = 92;
    Pcntr.Buf_Index[2162] = 92;
    Pcntr.Buf_Index[2163] = 92;
    Pcntr.Buf_Index[2169] = 92;
    Pcntr.Buf_Index[2170] = 92;
    Pcntr.Buf_Index[2230] = 92;
    Pcntr.Buf_Index[2231] = 92;
    Pcntr.Buf_Index[2237] = 92;
    Pcntr.Buf_Index[2238] = 92;
    Pcntr.Buf_Index[2308] = 92;
    Pcntr.Buf_Index[2309] = 92;
    Pcntr.Buf_Index[2369] = 92;
    Pcntr.Buf_Index[2370] = 92;
    Pcntr.Buf_Index[2376] = 92;
    Pcntr.Buf_Index[2377] = 92;
    Pcntr.Buf_Index[2433] = 92;
    Pcntr.Buf_Index[2434] = 92;
    Pcntr.Buf_Index[2437] = 92;
    Pcntr.Buf_Index[2438] = 92;
    Pcntr.Buf_Index[2441] = 92;
    Pcntr.Buf_Index[2442] = 92;
    Pcntr.Buf_Index[2501] = 92;
    Pcntr.Buf_Index[2502] = 92;
    Pcntr.Buf_Index[2509] = 92;
    Pcntr.Buf_Index[2510] = 92;
    Pcntr.Buf_Index[2574] = 92;
    Pcntr.Buf_Index[2575] = 92;
    Pcntr.Buf_Index[2638] = 92;
    Pcntr.Buf_Index[2639] = 92;
    Pcntr.Buf_Index[2642] = 92;
    Pcntr.Buf_Index[2643] = 92;
    Pcntr.Buf_Index[2648] = 92;
    Pcntr.Buf_Index[2649] = 92;
    Pcntr.Buf_Index[2706] = 92;
    Pcntr.Buf_Index[2707] = 92;
    Pcntr.Buf_Index[2716] = 92;
    Pcntr.Buf_Index[2717] = 92;
    // Diamond of walls centred on column 59: row 22 columns 57–61, widening to row 25 columns
    // 54–64, narrowing back to row 28 columns 57–61.
    i = 1553;
    while (i <= 1557)
    {
      Pcntr.Buf_Index[i] = 92;
      i++;
    }
    i = 1620;
    while (i <= 1626)
    {
      Pcntr.Buf_Index[i] = 92;
      i++;
    }
    i = 1687;
    while (i <= 1695)
    {
      Pcntr.Buf_Index[i] = 92;
      i++;
    }
    i = 1754;
    while (i <= 1764)
    {
      Pcntr.Buf_Index[i] = 92;
      i++;
    }
    i = 1823;
    while (i <= 1831)
    {
      Pcntr.Buf_Index[i] = 92;
      i++;
    }
    i = 1892;
    while (i <= 1898)
    {
      Pcntr.Buf_Index[i] = 92;
      i++;
    }
    i = 1961;
    while (i <= 1965)
    {
      Pcntr.Buf_Index[i] = 92;
      i++;
    }
    // Rows 1–3 columns 52–66 open, then rows 4 to 10 narrow by one column on each side: 325..337
    // is row 4 columns 53–65, 739 is row 10 column 59 alone.
    for (int b = 1; b <= 3; b++)
    {
      for (a = 52; a <= 66; a++)
      {
        i = b * 68 + a;
        Pcntr.Buf_Index[i] = 0;
      }
    }
    i = 325;
    while (i <= 337)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 394;
    while (i <= 404)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 463;
    while (i <= 471)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 532;
    while (i <= 538)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 601;
    while (i <= 605)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    i = 670;
    while (i <= 672)
    {
      Pcntr.Buf_Index[i] = 0;
      i++;
    }
    Pcntr.Buf_Index[739] = 0;
    // From the tip near row 11 columns 58–60, three-wide strips fan down-right toward column 66 by
    // row 19 (+69) and down-left toward column 52 (+67), reaching the open rows from 20 down.
    i = 874;
    while (i <= 1357)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 69;
    }
    i = 806;
    while (i <= 1358)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 69;
    }
    i = 807;
    while (i <= 1290)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 69;
    }
    i = 808;
    while (i <= 1222)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 69;
    }
    i = 806;
    while (i <= 1208)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 67;
    }
    i = 807;
    while (i <= 1276)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 67;
    }
    i = 808;
    while (i <= 1344)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 67;
    }
    i = 876;
    while (i <= 1345)
    {
      Pcntr.Buf_Index[i] = 0;
      i += 67;
    }
    // These objects are placed by fixed world coordinates at z 182, not from cell indices like the
    // flowers at z 186.
    Pcntr.mas_atribut[27].transform.position = new Vector3(-1.38f, -0.95f, 182);
    Pcntr.mas_atribut[34].transform.position = new Vector3(1.41f, -1.06f, 182);
    Pcntr.mas_atribut[26].transform.position = new Vector3(-2.81f, -9.16f, 182);
    Pcntr.mas_atribut[48].transform.position = new Vector3(-0.02f, -14.37f, 182);
    Pcntr.mas_atribut[36].transform.position = new Vector3(8.24f, -10.19f, 182);
    Pcntr.mas_atribut[58].transform.position = new Vector3(9.89f, -10.17f, 182);
    Pcntr.mas_atribut[44].transform.position = new Vector3(-2.95f, -21.03f, 182);
    Pcntr.mas_atribut[61].transform.position = new Vector3(12.91f, -16.37f, 182);
    Pcntr.mas_atribut[6].transform.position = new Vector3(23.26f, 0.91f, 182);
    Pcntr.mas_atribut[52].transform.position = new Vector3(30.56f, -12.46f, 182);
    Pcntr.mas_atribut[41].transform.position = new Vector3(27.91f, -3.87f, 182);
    // Entries 1..184 get a value in runs of 34, 17, 33, 17, 33, 17, 33; index 0 is not written.
    // The first run uses 3, the same value as nachalo_direction.
    i = 1;
    while (i <= 34)
    {
      camera_direction[i] = 3;
      i++;
    }
    i = 35;
    while (i <= 51)
    {
      camera_direction[i] = 2;
      i++;
    }
    i = 52;
    while (i <= 84)
    {
      camera_direction[i] = 1;
      i++;
    }
    i = 85;
    while (i <= 101)
    {
      camera_direction[i] = 2;
      i++;
    }
    i = 102;
    while (i <= 134)
    {
      camera_direction[i] = 3;
      i++;
    }
    i = 135;
    while (i <= 151)
    {
      camera_direction[i] = 2;
      i++;
    }
    i = 152;
    while (i <= 184)
    {
      camera_direction[i] = 1;
      i++;
    }
    // Equals the last camera_direction index written above.
    Pcntr.max_sub_level = 184;
    // Overwrites any position sc01_init_cvetok_19 gave sunduk if that ran earlier.
    Pcntr.sunduk.transform.position = new Vector3(30.77f, 1.71f, 170);
    Pcntr.index_trava_1 = 154;
    Pcntr.index_trava_2 = 164;
    // Matches the upper bound of the reset loop at the start of this method.
    Pcntr.max_index = 2991;
  }
}
