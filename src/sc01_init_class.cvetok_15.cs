/*
 * Lays out one board state on the shared Pcntr grid, where indices step by 34 per row (749, 750
 * and then 783, 784 below them). For each of ten mas_cvetok_pole objects it marks a 2×2 cell group
 * with 93 in Buf_Index, moves the object over that group and stores neighbouring cells in
 * buf_cvetok_board. It then fills buf_cvetok_place and buf_cvetok_time, marks a 4×3 block and
 * moves sunduk over it. Pcntr's arrays and objects must already exist, and pos and i are class
 * fields that this method overwrites.
 */
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using System;
using Random = UnityEngine.Random;
using TexturePacker;

public partial class sc01_init_class : MonoBehaviour
{
    /// <summary>
    /// Each object's block, board row and place slot share one index 0–9, so changing a block means
    /// updating all three together.
    /// </summary>
    public void sc01_init_cvetok_15()
    {
        // The four cells are top-left p, p+1, p+34 and p+35. Here 749 is row 22, column 1, so the
        // block covers columns 1–2 of rows 22–23.
        Pcntr.Buf_Index[749] = 93;
        Pcntr.Buf_Index[750] = 93;
        Pcntr.Buf_Index[783] = 93;
        Pcntr.Buf_Index[784] = 93;
        // pos must be the block's top-left cell. The position adds Sdvig/2 to X and subtracts it
        // from Y, so the object is shifted half of Sdvig from that cell toward the block's middle,
        // at depth 186.
        pos = 749;
        Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        // These five cells form an L around block 0: 751 and 785 are the column right of the
        // block, and 817–819 are the row below it, running right to left.
        Pcntr.buf_cvetok_board[0, 0] = 751;
         Pcntr.buf_cvetok_board[0, 1] = 785;
        Pcntr.buf_cvetok_board[0, 2]= 819;
        Pcntr.buf_cvetok_board[0, 3] = 818;
        Pcntr.buf_cvetok_board[0, 4] = 817;


        Pcntr.Buf_Index[626] = 93;
        Pcntr.Buf_Index[627] = 93;
        Pcntr.Buf_Index[660] = 93;
        Pcntr.Buf_Index[661] = 93;
        pos = 626;
        Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[1, 0] = 591; Pcntr.buf_cvetok_board[1, 1] = 592; Pcntr.buf_cvetok_board[1, 2] = 593; Pcntr.buf_cvetok_board[1, 3] = 625; Pcntr.buf_cvetok_board[1, 4] = 659;

        Pcntr.Buf_Index[987] = 93;
        Pcntr.Buf_Index[988] = 93;
        Pcntr.Buf_Index[1021] = 93;
        Pcntr.Buf_Index[1022] = 93;
        pos = 987;
        Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        // Only two entries are written for row 2, so slots 2–4 keep whatever values they already
        // held.
        Pcntr.buf_cvetok_board[2, 0] = 989; Pcntr.buf_cvetok_board[2, 1] = 1023;

        Pcntr.Buf_Index[1735] = 93;
        Pcntr.Buf_Index[1736] = 93;
        Pcntr.Buf_Index[1769] = 93;
        Pcntr.Buf_Index[1770] = 93;
        pos = 1735;
        Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[3, 0] = 1701; Pcntr.buf_cvetok_board[3, 1] = 1702; Pcntr.buf_cvetok_board[3, 2] = 1703; Pcntr.buf_cvetok_board[3, 3] = 1737; Pcntr.buf_cvetok_board[3, 4] = 1771;

        Pcntr.Buf_Index[2823] = 93;
        Pcntr.Buf_Index[2824] = 93;
        Pcntr.Buf_Index[2857] = 93;
        Pcntr.Buf_Index[2858] = 93;
        pos = 2823;
        Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[4, 0] = 2789;
        Pcntr.buf_cvetok_board[4, 1] = 2790;
        Pcntr.buf_cvetok_board[4, 2] = 2791;
        Pcntr.buf_cvetok_board[4, 3] = 2825;
        Pcntr.buf_cvetok_board[4, 4] = 2859;

        Pcntr.Buf_Index[3147] = 93;
        Pcntr.Buf_Index[3148] = 93;
        Pcntr.Buf_Index[3181] = 93;
        Pcntr.Buf_Index[3182] = 93;
        pos = 3147;
        Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);

        Pcntr.buf_cvetok_board[5, 0] = 3149;
        Pcntr.buf_cvetok_board[5, 1] = 3183;
        Pcntr.buf_cvetok_board[5, 2] = 3217;
        Pcntr.buf_cvetok_board[5, 3] = 3216;
        Pcntr.buf_cvetok_board[5, 4] = 3215;

        Pcntr.Buf_Index[1765] = 93;
        Pcntr.Buf_Index[1766] = 93;
        Pcntr.Buf_Index[1799] = 93;
        Pcntr.Buf_Index[1800] = 93;
        pos = 1765;
        Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[6, 0] = 1730;
        Pcntr.buf_cvetok_board[6, 1] = 1731;
        Pcntr.buf_cvetok_board[6, 2] = 1732;
        Pcntr.buf_cvetok_board[6, 3] = 1764;
        Pcntr.buf_cvetok_board[6, 4] = 1798;

        Pcntr.Buf_Index[664] = 93;
        Pcntr.Buf_Index[665] = 93;
        Pcntr.Buf_Index[698] = 93;
        Pcntr.Buf_Index[699] = 93;
        pos = 664;
        Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[7, 0] = 666; Pcntr.buf_cvetok_board[7, 1] = 700; Pcntr.buf_cvetok_board[7, 2] = 734; Pcntr.buf_cvetok_board[7, 3] = 733; Pcntr.buf_cvetok_board[7, 4]= 732;

        Pcntr.Buf_Index[643] = 93;
        Pcntr.Buf_Index[644] = 93;
        Pcntr.Buf_Index[677] = 93;
        Pcntr.Buf_Index[678] = 93;
        pos = 643;
        Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[8, 0] = 642;
        Pcntr.buf_cvetok_board[8, 1] = 676;
        Pcntr.buf_cvetok_board[8, 2] = 710;
        Pcntr.buf_cvetok_board[8, 3] = 711;
        Pcntr.buf_cvetok_board[8, 4] = 712;

        Pcntr.Buf_Index[256] = 93;
        Pcntr.Buf_Index[257] = 93;
        Pcntr.Buf_Index[290] = 93;
        Pcntr.Buf_Index[291] = 93;
        pos = 256;
        Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186);
        Pcntr.buf_cvetok_board[9, 0] = 222;
        Pcntr.buf_cvetok_board[9, 1] = 223;
        Pcntr.buf_cvetok_board[9, 2] = 224;
        Pcntr.buf_cvetok_board[9, 3] = 258;
        Pcntr.buf_cvetok_board[9, 4] = 292;

        // These twelve cells are columns 18–21 of rows 0–2, the area that the sunduk object covers
        // below.
        Pcntr.Buf_Index[18] = 93;
        Pcntr.Buf_Index[19] = 93;
        Pcntr.Buf_Index[20] = 93;
        Pcntr.Buf_Index[21] = 93;
        Pcntr.Buf_Index[52] = 93;
        Pcntr.Buf_Index[53] = 93;
        Pcntr.Buf_Index[54] = 93;
        Pcntr.Buf_Index[55] = 93;
        Pcntr.Buf_Index[86] = 93;
        Pcntr.Buf_Index[87] = 93;
        Pcntr.Buf_Index[88] = 93;
        Pcntr.Buf_Index[89] = 93;



        // Each entry is one cell of the matching 2×2 block, but not always the same corner. For
        // example, 784 is the bottom-right of block 0, 660 the bottom-left of block 1, 3148 the
        // top-right of block 5 and 643 the top-left of block 8.
        Pcntr.buf_cvetok_place[0] = 784; Pcntr.buf_cvetok_place[1] = 660; Pcntr.buf_cvetok_place[2] = 1021; Pcntr.buf_cvetok_place[3] = 1769;
        Pcntr.buf_cvetok_place[4] = 2857; Pcntr.buf_cvetok_place[5] = 3148; Pcntr.buf_cvetok_place[6] = 1766; Pcntr.buf_cvetok_place[7] = 665;
        Pcntr.buf_cvetok_place[8] = 643; Pcntr.buf_cvetok_place[9] = 256;

        // In game mode 0 every timer starts at zero. In any other mode each index gets its own
        // value.
        if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0)
        {
            // The loop bound 9 matches the ten entries set individually in the else branch.
            for (i = 0; i <= 9; i++)
            {
                Pcntr.buf_cvetok_time[i] = 0;
            }
        }
        else
        {
            Pcntr.buf_cvetok_time[0] = 40; Pcntr.buf_cvetok_time[1] = 30; Pcntr.buf_cvetok_time[2] = 40; Pcntr.buf_cvetok_time[3] = 40;
            Pcntr.buf_cvetok_time[4] = 50; Pcntr.buf_cvetok_time[5] = 55; Pcntr.buf_cvetok_time[6] = 40; Pcntr.buf_cvetok_time[7] = 10;
            Pcntr.buf_cvetok_time[8] = 25; Pcntr.buf_cvetok_time[9] = 15;
        }

        // X is taken from cell 53, the second of four columns, and shifted by Sdvig/2. Y comes
        // from cell 52 in the middle row with no offset. This places sunduk over the middle of the
        // 4×3 block marked above.
        pos= 52; Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos+1] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos], 186);

    }

}
