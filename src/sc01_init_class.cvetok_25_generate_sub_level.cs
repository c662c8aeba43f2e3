/*
 * Lays out the ten flowers of one board and sets how many random colours a sub-level uses.
 * sc01_init_cvetok_25 writes straight into the board arrays on Pcntr. For each flower it marks a
 * 2x2 block of cells in Buf_Index with 93, places that flower's sprite and lists the cells around
 * the block in one row of buf_cvetok_board. It then records one cell per flower in
 * buf_cvetok_place, sets the flower timers in buf_cvetok_time, and marks and places a 3x4 chest
 * area. generate_sub_level only writes num_random_colors, the field that sc01_object_generator
 * passes to Random.Range as the exclusive upper bound of its colours.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// Cell indices are flat, and rows in these numbers are 68 apart, so 1443 and 1511 are vertical
	/// neighbours. A flower's block is always pos, pos+1, pos+68 and pos+69. Flowers 0 to 9 are
	/// handled in the same order in mas_cvetok_pole, in buf_cvetok_board rows and in the place and
	/// time arrays written at the end.
	/// </summary>
	public void sc01_init_cvetok_25() {
	// Большой цветок (5x5) левый нижний угол 
    Pcntr.Buf_Index[1443] = 93; // K_COLOR99; x = 97, y = 15
    Pcntr.Buf_Index[1444] = 93; //K_COLOR99; x = 98, y = 15
    Pcntr.Buf_Index[1511] = 93; // K_COLOR99; x = 97, y = 23
    Pcntr.Buf_Index[1512] = 93; // K_COLOR99; x = 98, y = 23

    // pos and the loop counter i are not locals of this method. pos is overwritten before each
    // placement and is left at 3594 when the method returns.
    pos = 1443;
    // The sprite goes to the top-left cell's coordinates shifted by half of Sdvig, plus in x and
    // minus in y, with z fixed at 186 for every flower. If Sdvig is the cell step, this point is
    // the corner shared by the four cells.
    Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2.0f, 186);

    // Row 0 lists six cells touching the block on its top and left: 1375 above 1443, 1374
    // diagonally above-left, 1442 and 1510 to the left, 1578 diagonally below-left and 1579 below
    // 1511.
    Pcntr.buf_cvetok_board[0, 0] = 1375;
    Pcntr.buf_cvetok_board[0, 1] = 1374;
    Pcntr.buf_cvetok_board[0, 2] = 1442;
    Pcntr.buf_cvetok_board[0, 3] = 1510;
    Pcntr.buf_cvetok_board[0, 4] = 1578;
    Pcntr.buf_cvetok_board[0, 5] = 1579;

    //  меньший цветок (5x3) левый верхний угол
    //K_COLOR5; x = 4, y = 31   K_COLOR5; x = 5, y = 31   K_COLOR5; x = 6, y = 31 
    //K_COLOR5; x = 4, y = 32   K_COLOR5; x = 5, y = 32   K_COLOR5; x = 6, y = 32 
    //K_COLOR5; x = 4, y = 33   K_COLOR5; x = 5, y = 33   K_COLOR5; x = 6, y = 33 
    //K_COLOR5; x = 2, y = 34   K_COLOR5; x = 3, y = 34   K_COLOR5; x = 4, y = 34
    //                          K_COLOR67; x = 3, y = 17
    Pcntr.Buf_Index[2653] = 93; // K_COLOR5; x = 4, y = 31
    // Flower 1's block is 2653, 2654, 2721 and 2722, following the same +1 and +68 pattern.
    Pcntr.Buf_Index[2654] = 93; // K_COLOR5; x = 5, y = 31
    Pcntr.Buf_Index[2721] = 93; // K_COLOR5; x = 4, y = 32
    Pcntr.Buf_Index[2722] = 93; // K_COLOR5; x = 5, y = 32

    pos = 2653;
    Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2.0f, 186);
    
    // Five border cells on the top and right: 2585 and 2586 above the block, 2587 diagonally
    // above-right, and 2655 and 2723 to the right.
    Pcntr.buf_cvetok_board[1, 0] = 2585;
    Pcntr.buf_cvetok_board[1, 1] = 2586;
    Pcntr.buf_cvetok_board[1, 2] = 2587;
    Pcntr.buf_cvetok_board[1, 3] = 2655;
    Pcntr.buf_cvetok_board[1, 4] = 2723;

    // Flower 2's block is 3566, 3567, 3634 and 3635.
    Pcntr.Buf_Index[3566] = 93; // K_COLOR63; x = 62, y = 37
    Pcntr.Buf_Index[3567] = 93; // K_COLOR63; x = 63, y = 37
    Pcntr.Buf_Index[3634] = 93; // K_COLOR63; x = 62, y = 45
    Pcntr.Buf_Index[3635] = 93; // K_COLOR63; x = 63, y = 45

    pos = 3566;
    Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2.0f, 186);
    
    //buf_cvetok_board[2,3] пустой
    Pcntr.buf_cvetok_board[2, 0] = 3499;
    // With 3499 above 3567, these add 3500 diagonally above-right and 3568 to the right, so flower
    // 2 only lists cells at its top-right.
    Pcntr.buf_cvetok_board[2, 1] = 3500;
    Pcntr.buf_cvetok_board[2, 2] = 3568;


    // Flower 3's block is 3096, 3097, 3164 and 3165.
    Pcntr.Buf_Index[3096] = 93; // K_COLOR68; x = 62, y = 42
    Pcntr.Buf_Index[3097] = 93; // K_COLOR68; x = 63, y = 42
    Pcntr.Buf_Index[3164] = 93; // K_COLOR68; x = 62, y = 50
    Pcntr.Buf_Index[3165] = 93; // K_COLOR68; x = 63, y = 50
    
    pos = 3096;
    Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2.0f, 186);
    
    //buf_cvetok_board[3,2] пустой
    Pcntr.buf_cvetok_board[3, 0] = 3232;
    // Flower 3 lists only two cells, 3232 and 3233, directly below 3164 and 3165.
    Pcntr.buf_cvetok_board[3, 1] = 3233;

    // цветок (6x5) левый верхний угол
    //K_COLOR99; x = 41, y = 27   K_COLOR99; x = 42, y = 27   K_COLOR99; x = 43, y = 27   K_COLOR99; x = 44, y = 27
    //K_COLOR99; x = 41, y = 28                                                            K_COLOR99; x = 44, y = 28
    //                                                                                     K_COLOR99; x = 44, y = 29 
    //K_COLOR99; x = 41, y = 30                                                            K_COLOR99; x = 44, y = 30
    //K_COLOR99; x = 40, y = 31   K_COLOR99; x = 41, y = 31   K_COLOR99; x = 42, y = 31   K_COLOR99; x = 43, y = 31  K_COLOR99; x = 44, y = 31
    //K_COLOR99; x = 41, y = 32                                                            K_COLOR99; x = 44, y = 32
    
    Pcntr.Buf_Index[2541] = 93; // K_COLOR99; x = 40, y = 31
    // Flower 4's block is 2541, 2542, 2609 and 2610.
    Pcntr.Buf_Index[2542] = 93; // K_COLOR99; x = 41, y = 31
    Pcntr.Buf_Index[2609] = 93; // K_COLOR99; x = 40, y = 32
    Pcntr.Buf_Index[2610] = 93; // K_COLOR99; x = 41, y = 32

    pos = 2541;
    Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2.0f, 186);
    
    // Row 4 is the full ring of twelve cells: 2472 to 2475 on the row above (both diagonals
    // included), 2540 and 2608 on the left, 2543 and 2611 on the right, and 2676 to 2679 on the
    // row below.
    Pcntr.buf_cvetok_board[4,0]=2472;
    Pcntr.buf_cvetok_board[4,1]=2473;
    Pcntr.buf_cvetok_board[4,2]=2474;
    Pcntr.buf_cvetok_board[4,3]=2475;
    Pcntr.buf_cvetok_board[4,4]=2540;
    Pcntr.buf_cvetok_board[4,5]=2543;
    Pcntr.buf_cvetok_board[4,6]=2608;
    Pcntr.buf_cvetok_board[4,7]=2611;
    Pcntr.buf_cvetok_board[4,8]=2676;
    Pcntr.buf_cvetok_board[4,9]=2677;
    Pcntr.buf_cvetok_board[4,10]=2678;
    Pcntr.buf_cvetok_board[4,11]=2679;

    // цветок (2x4) верхний левый угол
    //   K_COLOR99; x = 42, y = 50   K_COLOR99; x = 43, y = 50
    //   K_COLOR99; x = 42, y = 51   K_COLOR99; x = 43, y = 51
    Pcntr.Buf_Index[1539] = 93; // K_COLOR99; x = 42, y = 50
    // Flower 5's block is 1539, 1540, 1607 and 1608.
    Pcntr.Buf_Index[1540] = 93; // K_COLOR99; x = 43, y = 50
    Pcntr.Buf_Index[1607] = 93; // K_COLOR99; x = 42, y = 51
    Pcntr.Buf_Index[1608] = 93; // K_COLOR99; x = 43, y = 51

    pos = 1539;
    Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2.0f, 186);
    // Three cells at the bottom-right: 1609 to the right of 1608, then 1676 and 1677 below 1608
    // and 1609.
    Pcntr.buf_cvetok_board[5,0]=1609;
    Pcntr.buf_cvetok_board[5,1]=1676;
    Pcntr.buf_cvetok_board[5,2]=1677;

    // цветок (4x4) левый углловой верхний
    // K_COLOR5; x = 11, y = 11  K_COLOR5; x = 12, y = 11
    // K_COLOR5; x = 11, y = 12  K_COLOR5; x = 12, y = 12

    Pcntr.Buf_Index[657] = 93; // K_COLOR5; x = 11, y = 11
    // Flower 6's block is 657, 658, 725 and 726.
    Pcntr.Buf_Index[658] = 93; // K_COLOR5; x = 12, y = 11
    Pcntr.Buf_Index[725] = 93; // K_COLOR5; x = 11, y = 12
    Pcntr.Buf_Index[726] = 93; // K_COLOR5; x = 12, y = 12

    pos = 657;
    Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2.0f, 186);
    
    // Six cells along the top: 656 left of 657, 588 to 591 on the row above from the left diagonal
    // to the right diagonal, and 659 right of 658.
    Pcntr.buf_cvetok_board[6,0]=656;
    Pcntr.buf_cvetok_board[6,1]=588;
    Pcntr.buf_cvetok_board[6,2]=589;
    Pcntr.buf_cvetok_board[6,3]=590;
    Pcntr.buf_cvetok_board[6,4]=591;
    Pcntr.buf_cvetok_board[6,5]=659;

    // цветок (3x3) левый верхний
    //  K_COLOR99; x = 13, y = 19  K_COLOR99; x = 14, y = 19  K_COLOR99; x = 15, y = 19
    //  K_COLOR99; x = 13, y = 20  K_COLOR99; x = 14, y = 20  K_COLOR99; x = 15, y = 20
    //  K_COLOR99; x = 13, y = 20  K_COLOR99; x = 14, y = 21  K_COLOR99; x = 15, y = 21
    Pcntr.Buf_Index[949] = 93; // K_COLOR99; x = 13, y = 19
    // Flower 7's block is 949, 950, 1017 and 1018.
    Pcntr.Buf_Index[950] = 93; // K_COLOR99; x = 14, y = 19
    Pcntr.Buf_Index[1017] = 93; // K_COLOR99; x = 13, y = 20
    Pcntr.Buf_Index[1018] = 93; // K_COLOR99; x = 14, y = 20

    pos = 949;
    Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2.0f, 186);
    
    // Five cells on the left and bottom: 948 and 1016 to the left, 1084 diagonally below-left, and
    // 1085 and 1086 below.
    Pcntr.buf_cvetok_board[7,0]=948;
    Pcntr.buf_cvetok_board[7,1]=1016;
    Pcntr.buf_cvetok_board[7,2]=1084;
    Pcntr.buf_cvetok_board[7,3]=1085;
    Pcntr.buf_cvetok_board[7,4]=1086;

    // центральный цветок (4x4)
    // K_COLOR99; x = 46, y = 34 K_COLOR99; x = 47, y = 34
    // K_COLOR99; x = 46, y = 35 K_COLOR99; x = 47, y = 35
    Pcntr.Buf_Index[2030] = 93; // K_COLOR99; x = 46, y = 34
    // Flower 8's block is 2030, 2031, 2098 and 2099.
    Pcntr.Buf_Index[2031] = 93; // K_COLOR99; x = 47, y = 34
    Pcntr.Buf_Index[2098] = 93; // K_COLOR99; x = 46, y = 35
    Pcntr.Buf_Index[2099] = 93; // K_COLOR99; x = 47, y = 35

    pos = 2030;
    Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2.0f, 186);

	// Four cells on the row below the block: 2165 and 2168 on the diagonals, and 2166 and 2167
	// directly under 2098 and 2099.
	Pcntr.buf_cvetok_board[8,0]=2165;
	Pcntr.buf_cvetok_board[8,1]=2166;
	Pcntr.buf_cvetok_board[8,2]=2167;
	Pcntr.buf_cvetok_board[8,3]=2168;

	// цветок (3x3) левый верхний
	// K_COLOR99; x = 68, y = 31 K_COLOR99; x = 69, y = 31 K_COLOR99; x = 70, y = 31
	// K_COLOR99; x = 68, y = 32 K_COLOR99; x = 69, y = 32 K_COLOR99; x = 70, y = 32
	// K_COLOR99; x = 68, y = 33 K_COLOR99; x = 69, y = 33 K_COLOR99; x = 70, y = 33


    Pcntr.Buf_Index[3255] = 93; // K_COLOR99; x = 68, y = 31
    // Flower 9's block is 3255, 3256, 3323 and 3324.
    Pcntr.Buf_Index[3256] = 93; // K_COLOR99; x = 69, y = 31
    Pcntr.Buf_Index[3323] = 93; // K_COLOR99; x = 68, y = 32
    Pcntr.Buf_Index[3324] = 93; // K_COLOR99; x = 69, y = 32

    pos = 3255;
    Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2.0f, 186);

    // Ten cells: the upper diagonals 3186 and 3189, 3254 and 3322 on the left, the whole row below
    // from 3390 to 3393, and 3325 and 3257 on the right. Only the two cells directly above the
    // block are left out.
    Pcntr.buf_cvetok_board[9,0]=3186;
    Pcntr.buf_cvetok_board[9,1]=3189;
    Pcntr.buf_cvetok_board[9,2]=3254;
    Pcntr.buf_cvetok_board[9,3]=3322;
    Pcntr.buf_cvetok_board[9,4]=3390;
    Pcntr.buf_cvetok_board[9,5]=3391;
    Pcntr.buf_cvetok_board[9,6]=3392;
    Pcntr.buf_cvetok_board[9,7]=3393;
    Pcntr.buf_cvetok_board[9,8]=3325;
    Pcntr.buf_cvetok_board[9,9]=3257;

    // Chest area: three rows of four cells, 3526 to 3529, 3594 to 3597 and 3662 to 3665, each row
    // 68 on from the last, all marked 93 like the flower blocks.
    Pcntr.Buf_Index[3526] = 93;
    Pcntr.Buf_Index[3527] = 93;
    Pcntr.Buf_Index[3528] = 93;
    Pcntr.Buf_Index[3529] = 93;

    Pcntr.Buf_Index[3594] = 93;
    Pcntr.Buf_Index[3595] = 93;
    Pcntr.Buf_Index[3596] = 93;
    Pcntr.Buf_Index[3597] = 93;

    Pcntr.Buf_Index[3662] = 93;
    Pcntr.Buf_Index[3663] = 93;
    Pcntr.Buf_Index[3664] = 93;
    Pcntr.Buf_Index[3665] = 93;


    // buf_cvetok_place[k] is one cell inside flower k's block, but not always the same corner.
    // 1511 is flower 0's bottom-left, 2722 is flower 1's bottom-right, 2541 is flower 4's top-left
    // and 658 is flower 6's top-right.
    Pcntr.buf_cvetok_place[0] = 1511;
    Pcntr.buf_cvetok_place[1] = 2722;
    Pcntr.buf_cvetok_place[2] = 3635;
    Pcntr.buf_cvetok_place[3] = 3165;
    Pcntr.buf_cvetok_place[4] = 2541;
    Pcntr.buf_cvetok_place[5] = 1608;
    Pcntr.buf_cvetok_place[6] = 658;
    Pcntr.buf_cvetok_place[7] = 1017;
    Pcntr.buf_cvetok_place[8] = 2098;
    Pcntr.buf_cvetok_place[9] = 3323;

    // In game_mode 0 every flower timer is 0. In any other mode each timer is 40, except flower 7,
    // which gets 50.
    if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0)
    {
        // Because i is not a local, this loop leaves it at 10 after the method returns.
        for (i = 0; i <= 9;i++) Pcntr.buf_cvetok_time[i] = 0;
    }
    else
    {
        Pcntr.buf_cvetok_time[0] = 40;
        Pcntr.buf_cvetok_time[1] = 40;
        Pcntr.buf_cvetok_time[2] = 40;
        Pcntr.buf_cvetok_time[3] = 40;
        Pcntr.buf_cvetok_time[4] = 40;
        Pcntr.buf_cvetok_time[5] = 40;
        Pcntr.buf_cvetok_time[6] = 40;
        Pcntr.buf_cvetok_time[7] = 50;
        Pcntr.buf_cvetok_time[8] = 40;
        Pcntr.buf_cvetok_time[9] = 40;
    }
    
    // 3594 starts the chest's middle row. x comes from the next cell, 3595, plus half of Sdvig,
    // which falls between the second and third of the four columns if Sdvig is the cell step. y is
    // that row's own y, unshifted.
    pos = 3594;
    Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos+1] + Pcntr.Sdvig / 2.0f, Pcntr.Ypos_kletka[pos], 186);

	}

    /// <summary>
    /// Sets num_random_colors from level and sub_level, with one table for game_mode 0 and one for
    /// every other mode. Within a level the ifs are not exclusive and run in order, so the last
    /// threshold passed wins. Example, mode 0, level 2, sub_level 65: it passes &gt;=13 (4), &gt;23
    /// (6) and &gt;=60 (4) but not &gt;70, and ends at 4. A level with no block, or a sub_level
    /// below its level's first threshold, leaves the field unchanged.
    /// </summary>
    public void generate_sub_level()
    {
        if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0)
        {
            if (Pcntr.level == 2)
            {
                //2-14
                if (Pcntr.sub_level >= 13)
                {
                    Pcntr.num_random_colors = 4;
                }
                //2-24
                if (Pcntr.sub_level > 23)
                {
                    Pcntr.num_random_colors = 6;
                }
                //2-61
                if (Pcntr.sub_level >= 60)
                {
                    Pcntr.num_random_colors = 4;
                }
                //2-71
                if (Pcntr.sub_level > 70)
                {
                    Pcntr.num_random_colors = 6;
                }                
            }

            // Level 3: sub_level 44 to 50 gives 4, and above 50 gives 6.
            if (Pcntr.level == 3)
            {
                //3-45
                if (Pcntr.sub_level >= 44)
                {
                    Pcntr.num_random_colors = 4;
                }
                if (Pcntr.sub_level > 50)
                {
                    Pcntr.num_random_colors = 6;
                }
            }

            // Level 5: 25 to 32 gives 4, 33 to 61 gives 6, 62 to 122 gives 4 again, and above 122
            // gives 6.
            if (Pcntr.level == 5)
            {
                //5-26
                if (Pcntr.sub_level >= 25)
                {
                    Pcntr.num_random_colors = 4;
                }
                if (Pcntr.sub_level > 32)
                {
                    Pcntr.num_random_colors = 6;
                }
                // 5-63
                if (Pcntr.sub_level >= 62)
                {
                    Pcntr.num_random_colors = 4;
                }
                if (Pcntr.sub_level > 122)
                {
                    Pcntr.num_random_colors = 6;
                }
            }

            // Level 9 switches three times: 31 to 46 gives 4, 47 to 88 gives 6, 89 to 98 gives 4,
            // 99 to 134 gives 6, 135 to 145 gives 4, and above 145 gives 6.
            if(Pcntr.level == 9)
            {
                //9-32
                if (Pcntr.sub_level >= 31)
                {
                    Pcntr.num_random_colors = 4;
                }
                if (Pcntr.sub_level > 46)
                {
                    Pcntr.num_random_colors = 6;
                }
                //9-90
                if (Pcntr.sub_level >= 89)
                {
                    Pcntr.num_random_colors = 4;
                }
                if (Pcntr.sub_level > 98)
                {
                    Pcntr.num_random_colors = 6;
                }
                //9-136
                if (Pcntr.sub_level >= 135)
                {
                    Pcntr.num_random_colors = 4;
                }
                if (Pcntr.sub_level > 145)
                {
                    Pcntr.num_random_colors = 6;
                }
            }
        }
        else
        {
            // Levels 2, 3 and 5 keep the mode 0 breakpoints but use higher counts: 7 in place of
            // 6, and at level 5 also 5 in place of 4. Levels 4, 8, 10, 12, 14, 16, 18, 19, 21, 23
            // and 24 only have settings here.
            if (Pcntr.level == 2)
            {
                //2-14
                if (Pcntr.sub_level >= 13)
                {
                    Pcntr.num_random_colors = 4;
                }
                //2-24
                if (Pcntr.sub_level > 23)
                {
                    Pcntr.num_random_colors = 7;
                }
                //2-61
                if (Pcntr.sub_level >= 60)
                {
                    Pcntr.num_random_colors = 4;
                }
                //2-71
                if (Pcntr.sub_level > 70)
                {
                    Pcntr.num_random_colors = 7;
                }
            }

            if (Pcntr.level == 3)
            {
                //3-45
                if (Pcntr.sub_level >= 44)
                {
                    Pcntr.num_random_colors = 4;
                }
                if (Pcntr.sub_level > 50)
                {
                    Pcntr.num_random_colors = 7;
                }
            }
            if (Pcntr.level == 5)
            {
                //5-26
                if (Pcntr.sub_level >= 25)
                {
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 32)
                {
                    Pcntr.num_random_colors = 7;
                }
                // 5-63
                if (Pcntr.sub_level >= 62)
                {
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 122)
                {
                    Pcntr.num_random_colors = 7;
                }
            }
            //4-44 
            if (Pcntr.level == 4)
            {
                // Level 4: 43 to 51 gives 5, and above 51 gives 7.
                if (Pcntr.sub_level >= 43)
                {
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 51)
                {
                    Pcntr.num_random_colors = 7;
                }
            }
            //8-90, 114(156), 180 (9 и 115 в лабиринтах) 8 и 156 недоступны 
            if (Pcntr.level == 8)
            {
                //8-90
                if (Pcntr.sub_level >= 90)
                {
                    // Level 8: 90 to 112 gives 5, 113 to 154 gives 8, 155 to 179 gives 6, and
                    // above 179 gives 8. The first three of these thresholds use >=.
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level >= 113)
                {
                    Pcntr.num_random_colors = 8;
                }
                if (Pcntr.sub_level >= 155)
                {
                    Pcntr.num_random_colors = 6;
                }
                if (Pcntr.sub_level > 179)
                {
                    Pcntr.num_random_colors = 8;
                }
            }

            if (Pcntr.level == 9)
            {
                //9-32
                if (Pcntr.sub_level >= 31)
                {
                    Pcntr.num_random_colors = 5;
                }
                // This step to 7 uses >= and so starts at sub_level 46 itself, one earlier than
                // the >46 step in mode 0.
                if (Pcntr.sub_level >= 46)
                {
                    Pcntr.num_random_colors = 7;
                }
                //9-90
                if (Pcntr.sub_level >= 89)
                {
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 98)
                {
                    Pcntr.num_random_colors = 7;
                }
                //9-136
                if (Pcntr.sub_level >= 135)
                {
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 145)
                {
                    Pcntr.num_random_colors = 7;
                }
            }
            //10-90 
            if (Pcntr.level == 10)
            {
                //10-91
                if (Pcntr.sub_level >= 90)
                {
                    // Level 10: 90 to 107 gives 5, and above 107 gives 7.
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 107)
                {
                    Pcntr.num_random_colors = 7;
                }
            }
            //12-39, 197 
            if (Pcntr.level == 12)
            {
                //12-39
                if (Pcntr.sub_level >= 38)
                {
                    // Level 12: 38 to 45 gives 5, 46 to 195 gives 8, 196 to 204 gives 5, and above
                    // 204 gives 8.
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 45)
                {
                    Pcntr.num_random_colors = 8;
                }
                //12-197
                if (Pcntr.sub_level >= 196)
                {
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 204)
                {
                    Pcntr.num_random_colors = 8;
                }
            }
            // 14-109, 136 
            if (Pcntr.level == 14)
            {
                //14-109
                if (Pcntr.sub_level >= 108)
                {
                    // Level 14: 108 to 120 gives 5, 121 to 134 gives 8, 135 to 180 gives 5, and
                    // above 180 gives 8.
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 120)
                {
                    Pcntr.num_random_colors = 8;
                }
                //14-136
                if (Pcntr.sub_level >= 135)
                {
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 180)
                {
                    Pcntr.num_random_colors = 8;
                }
            }
            //16 - 41, 85
            if (Pcntr.level == 16)
            {
                //16 - 42
                if (Pcntr.sub_level >= 40)
                {
                    // Level 16: 40 to 48 gives 5, 49 to 83 gives 7, 84 to 92 gives 5, and above 92
                    // gives 7.
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 48)
                {
                    Pcntr.num_random_colors = 7;
                }
                //16 - 86
                if (Pcntr.sub_level >= 84)
                {
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 92)
                {
                    Pcntr.num_random_colors = 7;
                }
            }
            // 18-78, 161 
            if (Pcntr.level == 18)
            {
                //18-78
                if (Pcntr.sub_level >= 77)
                {
                    // Level 18: 77 to 160 gives 6, and above 160 gives 8.
                    Pcntr.num_random_colors = 6;
                }
                if (Pcntr.sub_level > 160)
                {
                    Pcntr.num_random_colors = 8;
                }
            }
            //19-61, 111, 184 
            if (Pcntr.level == 19)
            {
                //19-61
                if (Pcntr.sub_level >= 60)
                {
                    // Level 19: 60 to 110 gives 6, 111 to 182 gives 8, 183 to 192 gives 6, and
                    // above 192 gives 8.
                    Pcntr.num_random_colors = 6;
                }
                //19-111
                if (Pcntr.sub_level > 110)
                {
                    Pcntr.num_random_colors = 8;
                }
                //19-184
                if (Pcntr.sub_level >= 183)
                {
                    Pcntr.num_random_colors = 6;
                }
                if (Pcntr.sub_level > 192)
                {
                    Pcntr.num_random_colors = 8;
                }
            }
            //21 - 6, 61, 66, 82, 91, 136
            if (Pcntr.level == 21)
            {
                //21-6
                if (Pcntr.sub_level >= 5)
                {
                    // In this first level 21 block: 5 to 16 gives 5, 17 to 59 gives 8, 60 to 65
                    // gives 5, 66 to 80 gives 8, 81 to 135 gives 6, and above 135 gives 7.
                    Pcntr.num_random_colors = 5;
                }
                //21-17
                if (Pcntr.sub_level > 16)
                {
                    Pcntr.num_random_colors = 8;
                }
                //21-61
                if (Pcntr.sub_level >= 60)
                {
                    Pcntr.num_random_colors = 5;
                }
                //21-66
                if (Pcntr.sub_level > 65)
                {
                    Pcntr.num_random_colors = 8;
                }
                //21-82
                if (Pcntr.sub_level >= 81)
                {
                    Pcntr.num_random_colors = 6;
                }
                //21-137
                if (Pcntr.sub_level > 135)
                {
                    Pcntr.num_random_colors = 7;
                }
            }
            // This second level 21 block runs after the first, so its thresholds win. Sub_level 95
            // ends the first block at 6 and is set to 5 here. Anything from 101 to 135 becomes 7
            // instead of the first block's 6.
            if (Pcntr.level == 21)
            {                
                //21-91
                if (Pcntr.sub_level >= 90)
                {
                    Pcntr.num_random_colors = 5;
                }
                //21-101
                if (Pcntr.sub_level > 100)
                {
                    Pcntr.num_random_colors = 7;
                }
            }
            //23 - 60. 201
            if (Pcntr.level == 23)
            {
                //23 - 60
                if (Pcntr.sub_level >= 59)
                {
                    // Level 23: 59 to 69 gives 5, 70 to 199 gives 7, 200 to 235 gives 5, and above
                    // 235 gives 7.
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 69)
                {
                    Pcntr.num_random_colors = 7;
                }
                //23 - 201
                if (Pcntr.sub_level >= 200)
                {
                    Pcntr.num_random_colors = 5;
                }
                if (Pcntr.sub_level > 235)
                {
                    Pcntr.num_random_colors = 7;
                }
            }
            //24 - 111, 119 
            if (Pcntr.level == 24)
            {
                //24 - 111
                if (Pcntr.sub_level >= 110)
                {
                    // Level 24: 110 to 118 gives 5, and above 118 gives 7.
                    Pcntr.num_random_colors = 5;
                }
                //24 - 119
                if (Pcntr.sub_level > 118)
                {
                    Pcntr.num_random_colors = 7;
                }                
            }
        }        
    }
    
	/// <summary>
	/// Writes the chosen value into the shared field index_temp as well as returning it.
	/// </summary>
	int get_index_temp()
	{
		int randomValue = Random.Range(0,100);
		if(randomValue <= 35)
		{
			index_temp = 60;
		}
		else if(randomValue <= 65)
		{
			// 30%
			index_temp = 61;
		}
		else if(randomValue <= 80)
		{
			// 15%
			index_temp = 62;
		}
		else if(randomValue <= 95)
		{
			// 15% 
			index_temp = 63; 
		}
		else
		{
			index_temp = 69; 
		}

		// для временного исследования вероятности
		index_temp = 60;

		return index_temp;
	}

	void Update (){}

}
