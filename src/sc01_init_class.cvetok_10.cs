/*
 * Sets up ten flower objects and a chest on the cell grid that Pcntr holds. For each flower it
 * marks a 2x2 block of Buf_Index cells with 93. It then moves the matching mas_cvetok_pole object
 * onto that block and stores a list of cell indices for it in one row of buf_cvetok_board.
 * Afterwards buf_cvetok_place gets one cell per flower and buf_cvetok_time gets per-flower values
 * that depend on game_mode. A 3x4 block is marked the same way and sunduk is placed on it. All
 * results are written into Pcntr; pos and i are class fields used as scratch.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class sc01_init_class : MonoBehaviour
{
    /// <summary>
    /// Only assigns values and does no bounds checks, so Buf_Index, Xpos_kletka, Ypos_kletka and
    /// the flower buffers must already be allocated large enough for the highest index used here
    /// (2781), and mas_cvetok_pole must hold at least ten objects.
    /// </summary>
    public void sc01_init_cvetok_10()
    {
        // Each flower block uses the anchor cell plus offsets +1, +17 and +18; for anchor 212
        // those are cells 212, 213, 229 and 230.
        Pcntr.Buf_Index[212] = 93;
        Pcntr.Buf_Index[213] = 93;
        Pcntr.Buf_Index[229] = 93;
        Pcntr.Buf_Index[230] = 93;
        // pos is a shared field, not a local, and is overwritten before each placement, so every
        // flower's position must be computed right after its own pos assignment.
        pos = 212;
        // The object goes half a Sdvig right of and half a Sdvig below the anchor cell's stored
        // coordinates. The fixed z of 186 is the same for every flower and for the chest.
        Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f
                                                                                , Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f
                                                                                , 186f);
        // Rows of buf_cvetok_board have different numbers of entries per flower: 5, 4, 5, 3, 5, 8,
        // 2, 4, 2 and 3 for flowers 0 to 9. Only the leading slots of each row are written here.
        Pcntr.buf_cvetok_board[0, 0] = 194;
        Pcntr.buf_cvetok_board[0, 1] = 195;
        Pcntr.buf_cvetok_board[0, 2] = 196;
        Pcntr.buf_cvetok_board[0, 3] = 211;
        Pcntr.buf_cvetok_board[0, 4] = 228;

        Pcntr.Buf_Index[269] = 93;
        Pcntr.Buf_Index[270] = 93;
        Pcntr.Buf_Index[286] = 93;
        Pcntr.Buf_Index[287] = 93;
        pos = 269;
        Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f
                                                                                , Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f
                                                                                , 186f);
        // Flower 1's list runs 285, then 302 to 304, which is the cell below 285 and the two cells
        // to its right.
        Pcntr.buf_cvetok_board[1, 0] = 285;
        Pcntr.buf_cvetok_board[1, 1] = 302;
        Pcntr.buf_cvetok_board[1, 2] = 303;
        Pcntr.buf_cvetok_board[1, 3] = 304;

        Pcntr.Buf_Index[511] = 93;
        Pcntr.Buf_Index[512] = 93;
        Pcntr.Buf_Index[528] = 93;
        Pcntr.Buf_Index[529] = 93;
        pos = 511;
        Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f
                                                                                , Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f
                                                                                , 186f);
        Pcntr.buf_cvetok_board[2, 0] = 494;
        Pcntr.buf_cvetok_board[2, 1] = 495;
        Pcntr.buf_cvetok_board[2, 2] = 496;
        Pcntr.buf_cvetok_board[2, 3] = 513;
        Pcntr.buf_cvetok_board[2, 4] = 530;

        Pcntr.Buf_Index[834] = 93;
        Pcntr.Buf_Index[835] = 93;
        Pcntr.Buf_Index[851] = 93;
        Pcntr.Buf_Index[852] = 93;
        pos = 834;
        Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f
                                                                                , Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f
                                                                                , 186f);
        Pcntr.buf_cvetok_board[3, 0] = 818;
        Pcntr.buf_cvetok_board[3, 1] = 819;
        Pcntr.buf_cvetok_board[3, 2] = 836;

        Pcntr.Buf_Index[1085] = 93;
        Pcntr.Buf_Index[1086] = 93;
        Pcntr.Buf_Index[1102] = 93;
        Pcntr.Buf_Index[1103] = 93;
        pos = 1085;
        Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f
                                                                                , Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f
                                                                                , 186f);
        Pcntr.buf_cvetok_board[4, 0] = 1069;
        Pcntr.buf_cvetok_board[4, 1] = 1067;
        Pcntr.buf_cvetok_board[4, 2] = 1084;
        Pcntr.buf_cvetok_board[4, 3] = 1101;
        Pcntr.buf_cvetok_board[4, 4] = 1118;

        Pcntr.Buf_Index[1406] = 93;
        Pcntr.Buf_Index[1407] = 93;
        Pcntr.Buf_Index[1423] = 93;
        Pcntr.Buf_Index[1424] = 93;
        pos = 1406;
        Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f
                                                                                , Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f
                                                                                , 186f);
        // Flower 5 lists two runs of four cells, each stepping by 17, the same step as between the
        // upper and lower halves of a block: 1388 to 1439 and 1391 to 1442.
        Pcntr.buf_cvetok_board[5, 0] = 1388;
        Pcntr.buf_cvetok_board[5, 1] = 1405;
        Pcntr.buf_cvetok_board[5, 2] = 1422;
        Pcntr.buf_cvetok_board[5, 3] = 1439;
        Pcntr.buf_cvetok_board[5, 4] = 1391;
        Pcntr.buf_cvetok_board[5, 5] = 1408;
        Pcntr.buf_cvetok_board[5, 6] = 1425;
        Pcntr.buf_cvetok_board[5, 7] = 1442;

        Pcntr.Buf_Index[1697] = 93;
        Pcntr.Buf_Index[1698] = 93;
        Pcntr.Buf_Index[1714] = 93;
        Pcntr.Buf_Index[1715] = 93;
        pos = 1697;
        Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f
                                                                                , Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f
                                                                                , 186f);
        Pcntr.buf_cvetok_board[6, 0] = 1696;
        Pcntr.buf_cvetok_board[6, 1] = 1713;

        Pcntr.Buf_Index[1891] = 93;
        Pcntr.Buf_Index[1892] = 93;
        Pcntr.Buf_Index[1908] = 93;
        Pcntr.Buf_Index[1909] = 93;
        pos = 1891;
        Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f
                                                                                , Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f
                                                                                , 186f);
        Pcntr.buf_cvetok_board[7, 0] = 1924;
        Pcntr.buf_cvetok_board[7, 1] = 1925;
        Pcntr.buf_cvetok_board[7, 2] = 1926;
        Pcntr.buf_cvetok_board[7, 3] = 1927;

        Pcntr.Buf_Index[2212] = 93;
        Pcntr.Buf_Index[2213] = 93;
        Pcntr.Buf_Index[2229] = 93;
        Pcntr.Buf_Index[2230] = 93;
        pos = 2212;
        Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f
                                                                                , Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f
                                                                                , 186f);
        Pcntr.buf_cvetok_board[8, 0] = 2228;
        Pcntr.buf_cvetok_board[8, 1] = 2231;

        Pcntr.Buf_Index[2547] = 93;
        Pcntr.Buf_Index[2548] = 93;
        Pcntr.Buf_Index[2564] = 93;
        Pcntr.Buf_Index[2565] = 93;
        pos = 2547;
        Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f
                                                                                , Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f
                                                                                , 186f);
        Pcntr.buf_cvetok_board[9, 0] = 2529;
        Pcntr.buf_cvetok_board[9, 1] = 2530;
        Pcntr.buf_cvetok_board[9, 2] = 2531;

        // The chest area is three rows of four cells starting at 2744, 2761 and 2778. Each row is
        // 17 cells after the one above, and all are marked with the same value 93 as the flower
        // blocks.
        Pcntr.Buf_Index[2744] = 93;
        Pcntr.Buf_Index[2745] = 93;
        Pcntr.Buf_Index[2746] = 93;
        Pcntr.Buf_Index[2747] = 93;
        Pcntr.Buf_Index[2761] = 93;
        Pcntr.Buf_Index[2762] = 93;
        Pcntr.Buf_Index[2763] = 93;
        Pcntr.Buf_Index[2764] = 93;
        Pcntr.Buf_Index[2778] = 93;
        Pcntr.Buf_Index[2779] = 93;
        Pcntr.Buf_Index[2780] = 93;
        Pcntr.Buf_Index[2781] = 93;

        // Each place entry is the flower's anchor plus 17, the lower-left cell of its block; for
        // flower 0, 212 + 17 = 229.
        Pcntr.buf_cvetok_place[0] = 229;
        Pcntr.buf_cvetok_place[1] = 286;
        Pcntr.buf_cvetok_place[2] = 528;
        Pcntr.buf_cvetok_place[3] = 851;
        Pcntr.buf_cvetok_place[4] = 1102;
        Pcntr.buf_cvetok_place[5] = 1423;
        Pcntr.buf_cvetok_place[6] = 1714;
        Pcntr.buf_cvetok_place[7] = 1908;
        Pcntr.buf_cvetok_place[8] = 2229;
        Pcntr.buf_cvetok_place[9] = 2564;

        // In game_mode 0 every flower time is zeroed. Any other mode falls into the else branch
        // and uses the fixed per-flower values.
        if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0)
            for (i = 0; i <= 9; i++) Pcntr.buf_cvetok_time[i] = 0;
        else
        {
            // Index k here matches flower k above, so flower 5 (anchor 1406) gets 120 and flowers
            // 6 to 9 each get 40.
            Pcntr.buf_cvetok_time[0] = 10;
            Pcntr.buf_cvetok_time[1] = 40;
            Pcntr.buf_cvetok_time[2] = 20;
            Pcntr.buf_cvetok_time[3] = 10;
            Pcntr.buf_cvetok_time[4] = 30;
            Pcntr.buf_cvetok_time[5] = 120;
            Pcntr.buf_cvetok_time[6] = 40;
            Pcntr.buf_cvetok_time[7] = 40;
            Pcntr.buf_cvetok_time[8] = 40;
            Pcntr.buf_cvetok_time[9] = 40;
        }
        // pos is reset here because it still holds 2547 from the last flower.
        pos = 2761;
        // The chest takes its X from cell 2762 (pos + 1) and its Y from cell 2761. Only X is
        // shifted by half a Sdvig, unlike the flowers, which are also shifted down by the same
        // amount.
        Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos + 1] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos], 186f);
    }

}
