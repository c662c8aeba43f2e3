/*
 * Builds level 7 into the shared Pcntr buffers, which model a grid 51 cells wide and 44 rows tall
 * stored row by row, so a cell's index is row*51 + column. sc01_init_level_07 resets every cell of
 * Buf_Index and Buf_Index_plitka and then writes rectangles, rows, single cells and diagonals in a
 * fixed order. Later writes overwrite earlier ones, so the order is part of the layout. It also
 * places objects, fills camera_direction per sub-level and stores limits. sc01_init_cvetok_07 then
 * stamps ten 2x2 blocks with 93 and records for each block a place cell, its touching cells and a
 * time, and moves the matching mas_cvetok_pole object. Both methods share the class fields i and
 * pos as loop and position variables.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

    /// <summary>
    /// Every cell of both buffers is reset first, so a repeat call gives the same layout. Each
    /// later step either writes a value over a region or puts a value back on part of a region that
    /// an earlier step changed.
    /// </summary>
    public void sc01_init_level_07()
    {


        Pcntr.num_screens_x = 3;
        Pcntr.num_screens_y = 4;
        Pcntr.num_random_colors = 6;

        // Cells 58 and 59 are row 1, columns 7 and 8 (58 = 1*51 + 7). They lie inside the strip of
        // Buf_Index_plitka that the loops at 46 and 52 set to 0.
        Pcntr.start_1 = 58;
        Pcntr.start_2 = 59;
        Pcntr.nachalo_direction = 3;



        // The loop covers the whole buffer, indices 0 to 2243 (51*44 - 1), the same bound stored
        // in max_index at the end. i here is a class field, not a local.
        for (i = 0;i<=51*44-1;i++)
        {
            Pcntr.Buf_Index[i] = 92;
            Pcntr.Buf_Index_plitka[i] = 60;
        }


        // Sets rows 1 to 24, columns 1 to 15 to 0. The next loop puts 92 back on rows 1 to 7,
        // columns 1 to 6, so swapping the two loops would lose that corner.
        for (int j = 1; j <= 24; j++)
        {
            for (int k = 1; k <= 15; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 0;
            }
        }

        for (int j = 1; j <= 7; j++)
        {
            for (int k = 1; k <= 6; k++)
            {
                i = j*51 + k;
                 Pcntr.Buf_Index[i]=92;

            }
        }

        // Indices 58 to 66 are row 1, columns 7 to 15 (51 + 7 to 51 + 15). The next loop does the
        // same for row 2, since 109 = 2*51 + 7 and 117 = 2*51 + 15.
        for (i = 58; i<=64+2; i++)
        {
            Pcntr.Buf_Index_plitka[i]=0;

        }

        for (i =92+17; i<=117;i++)
        {
            Pcntr.Buf_Index_plitka[i]=0;
        }


        // Each pair of loops from here restores 92 on two adjacent rows inside the area cleared
        // above, always ending at column 15. The runs start further left on lower pairs: column 12
        // on rows 3 and 4, column 9 on rows 7 and 8, column 6 on rows 11 and 12.
        for (i=51*3+12; i<=51*3+15;i++)
        {
             Pcntr.Buf_Index[i]=92;
        }

        for (i=51*4+12; i<=51*4+15;i++)
        {
            Pcntr.Buf_Index[i]=92;
        }

        for (i=51*7+9; i<=51*7+15;i++)
        {
             Pcntr.Buf_Index[i]=92;
        }

        for (i=51*8+9; i<=51*8+15;i++)
        {
              Pcntr.Buf_Index[i]=92;
        }

        for (i=51*11+6; i<=51*11+15;i++)
        {
             Pcntr.Buf_Index[i]=92;
        }
    
        for (i=51*12+6;i<=51*12+15;i++)
        {
            Pcntr.Buf_Index[i]=92;
        }

        // The lower pairs start at column 1 and get shorter going down, ending at column 11, then
        // 8, then 5.
        for (i=51*15+1; i<=51*15+11;i++)
        {
            Pcntr.Buf_Index[i]=92;
        }
        for (i=51*16+1; i<=51*16+11;i++)
        {
            Pcntr.Buf_Index[i]=92;
        }

        for (i=51*19+1; i<=51*19+8;i++)
        {
            Pcntr.Buf_Index[i]=92;
        }
        for (i=51*20+1; i<=51*20+8;i++)
        {
            Pcntr.Buf_Index[i]=92;
        }

        for (i=51*23+1; i<=51*23+5;i++)
        {
            Pcntr.Buf_Index[i]=92;
        }
        for (i=51*24+1; i<=51*24+5;i++)
        {
            Pcntr.Buf_Index[i]=92;
        }




        // Rows 25 to 30 are set to 0 in runs whose start column moves right by one per row (7, 8,
        // 9, 10, 11, 12). Row 27 alone runs on to column 32.
        for (i = 51*25+7; i<=51*25+16;i++)
        {
             Pcntr.Buf_Index[i]=0;
        }
        for (i = 51*26+8; i<=51*26+17;i++)
        {
            Pcntr.Buf_Index[i]=0;
        }

        for (i = 51*27+9; i<=51*27+32;i++)
        {
            Pcntr.Buf_Index[i]=0;
        }

        for (i = 51*28+10; i<=51*28+17;i++)
        {
            Pcntr.Buf_Index[i]=0;
        }

        for (i = 51*29+11; i<=51*29+16;i++)
        {
            Pcntr.Buf_Index[i]=0;
        }

        for (i = 51*30+12; i<=51*30+15;i++)
        {
            Pcntr.Buf_Index[i]=0;
        }

        for (i=51*25+20; i<=51*25+24;i++)
        {
             Pcntr.Buf_Index[i]=0;
        }

        for (i=51*26+19;i<=51*26+25;i++)
        {
             Pcntr.Buf_Index[i]=0;
        }
        for (i=51*28+19;i<=51*28+25;i++)
        {
             Pcntr.Buf_Index[i]=0;
        }

       
        for (i=51*29+20;i<=51*29+24;i++)
        {
             Pcntr.Buf_Index[i]=0;
        }

        for (i=51*25+28; i<=51*25+32;i++)
        {
             Pcntr.Buf_Index[i]=0;
        }
        for (i=51*26+27; i<=51*26+32;i++)
        {
            Pcntr.Buf_Index[i]=0;
        }

        for (i=51*28+27;i<=51*28+32;i++)
        {
             Pcntr.Buf_Index[i]=0;
        }

        for (i=51*29+28;i<=51*29+32;i++)
        {
            Pcntr.Buf_Index[i]=0;
        }


        // Column 30 is cleared cell by cell on rows 21 to 23, above the 24/30 row runs that
        // follow.
        Pcntr.Buf_Index[51*21+30]=0;
        Pcntr.Buf_Index[51*22+30]=0;
        Pcntr.Buf_Index[51*23+30]=0;

        for (i = 51*24+21; i<=51*24+23;i++)
        {
             Pcntr.Buf_Index[i]=0;
        }

        for (i = 51*30+21; i<=51*30+23;i++)
        {
            Pcntr.Buf_Index[i]=0;
        }

        for (i = 51*24+29; i<=51*24+31;i++)
        {
            Pcntr.Buf_Index[i]=0;
        }

        for (i = 51*30+29; i<=51*30+31;i++)
        {
             Pcntr.Buf_Index[i]=0;
        }

        for (i = 51*24+40; i<=51*24+45;i++)
        {
            Pcntr.Buf_Index[i]=0;
        }

        for (i = 51*30+40; i<=51*30+45;i++)
        {
            Pcntr.Buf_Index[i]=0;
        }


        // Clears rows 12 to 20, columns 20 to 49. The next loop puts 92 back on rows 15 to 17,
        // columns 22 to 31, and the writes at 432 to 443 later reopen columns 22 to 25 of that
        // band. The final shape only comes out with the three steps in this order.
        for (int j = 12; j <= 20; j++)
        {
            for (int k = 20; k <= 49; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 0;
            }
        }

        for (int j = 15; j <= 17; j++)
        {
            for (int k = 22; k <= 31; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 92;
            }
        }

        // Single cells are set back to 92 inside the cleared rectangle. Each index is row*51 +
        // column; for example, 51*19 + 31 = 1000 is row 19, column 31.
        Pcntr.Buf_Index[51*19+31]=92;
        Pcntr.Buf_Index[51*20+31]=92;
        Pcntr.Buf_Index[51*19+33]=92;
        Pcntr.Buf_Index[51*20+33]=92;
        Pcntr.Buf_Index[51*19+41]=92;
        Pcntr.Buf_Index[51*20+41]=92;
        Pcntr.Buf_Index[51*18+31]=92;
        Pcntr.Buf_Index[51*12+34]=92;
        Pcntr.Buf_Index[51*13+34]=92;
        Pcntr.Buf_Index[51*14+34]=92;
        Pcntr.Buf_Index[51*16+36]=92;
        Pcntr.Buf_Index[51*17+36]=92;
        Pcntr.Buf_Index[51*18+36]=92;
        Pcntr.Buf_Index[51*13+39]=92;
        Pcntr.Buf_Index[51*14+39]=92;
        Pcntr.Buf_Index[51*15+39]=92;
        Pcntr.Buf_Index[51*16+39]=92;
        Pcntr.Buf_Index[51*15+43]=92;
        Pcntr.Buf_Index[51*15+44]=92;
        Pcntr.Buf_Index[51*13+46]=92;
        Pcntr.Buf_Index[51*13+47]=92;
        Pcntr.Buf_Index[51*15+49]=92;
        Pcntr.Buf_Index[51*16+49]=92;
        Pcntr.Buf_Index[51*17+49]=92;
        Pcntr.Buf_Index[51*18+49]=92;
        Pcntr.Buf_Index[51*18+41]=92;
        Pcntr.Buf_Index[51*18+42]=92;
        Pcntr.Buf_Index[51*18+43]=92;
        Pcntr.Buf_Index[51*18+44]=92;
        Pcntr.Buf_Index[51*18+45]=92;
        Pcntr.Buf_Index[51*18+46]=92;

        // Clears rows 25 to 29, columns 35 to 47. The four writes after it restore 92 at columns
        // 35 and 36 on the first and last of those rows.
        for (int j = 25; j <= 29; j++)
        {
            for (int k = 35; k <= 47; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 0;
            }
        }

        Pcntr.Buf_Index[51*25+35]=92;
        Pcntr.Buf_Index[51*25+36]=92;
        Pcntr.Buf_Index[51*29+35]=92;
        Pcntr.Buf_Index[51*29+36]=92;

        Pcntr.Buf_Index[51*23+42]=0;
        Pcntr.Buf_Index[51*23+43]=0;
        Pcntr.Buf_Index[51*22+43]=0;
        Pcntr.Buf_Index[51*21+43]=0;
        Pcntr.Buf_Index[51*31+42]=0;
        Pcntr.Buf_Index[51*39+33]=0;
        Pcntr.Buf_Index[51*39+34]=0;
        Pcntr.Buf_Index[51*40+33]=0;
        Pcntr.Buf_Index[51*39+27]=0;
        Pcntr.Buf_Index[51*39+28]=0;
        Pcntr.Buf_Index[51*40+27]=0;
        Pcntr.Buf_Index[51*40+28]=0;

        // A step of 50 moves one row down and one column left, because a row is 51 cells. This run
        // goes from row 31, column 43 (1624) to row 41, column 33 (2124), eleven cells on a
        // diagonal.
        for (i = 51*31+43; i<=51*41+33; i+=50)
        {
            Pcntr.Buf_Index[i]=0;
        }
        for (i = 51*32+43; i<=51*42+33; i+=50)
        {
            Pcntr.Buf_Index[i]=0;
        }
        // This diagonal ends sooner, at row 42, column 34 after ten cells. The next one ends at
        // row 42, column 35 after nine.
        for (i = 51*33+43; i<=51*42+34; i+=50)
        {
            Pcntr.Buf_Index[i]=0;
        }
        for (i = 51*34+43; i<=51*42+35; i+=50)
        {
            Pcntr.Buf_Index[i]=0;
        }
        // Seven diagonal cells, from row 34, column 42 (1776) to row 40, column 36 (2076), get 69
        // instead of 0.
        for (i = 51*34+42; i<=51*40+36; i+=50)
        {
            Pcntr.Buf_Index[i]=69;
        }

        // Clears rows 34 to 42, columns 1 to 26. The single 92 writes that follow all fall inside
        // this block, so they must come after it.
        for (int j = 34; j <= 42; j++)
        {
            for (int k = 1; k <= 26; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 0;
            }
        }

        Pcntr.Buf_Index[51*36+14]=92;
        Pcntr.Buf_Index[51*36+15]=92;
        Pcntr.Buf_Index[51*37+13]=92;
        Pcntr.Buf_Index[51*37+14]=92;
        Pcntr.Buf_Index[51*38+12]=92;
        Pcntr.Buf_Index[51*38+13]=92;
        Pcntr.Buf_Index[51*39+13]=92;
        Pcntr.Buf_Index[51*39+14]=92;
        Pcntr.Buf_Index[51*40+14]=92;
        Pcntr.Buf_Index[51*40+15]=92;

        Pcntr.Buf_Index[51*36+19]=92;
        Pcntr.Buf_Index[51*36+20]=92;
        Pcntr.Buf_Index[51*37+19]=92;
        Pcntr.Buf_Index[51*37+20]=92;
        Pcntr.Buf_Index[51*37+21]=92;
        Pcntr.Buf_Index[51*38+19]=92;
        Pcntr.Buf_Index[51*38+20]=92;
        Pcntr.Buf_Index[51*38+21]=92;
        Pcntr.Buf_Index[51*38+22]=92;
        Pcntr.Buf_Index[51*38+23]=92;
        Pcntr.Buf_Index[51*38+24]=92;
        Pcntr.Buf_Index[51*39+19]=92;
        Pcntr.Buf_Index[51*39+20]=92;
        Pcntr.Buf_Index[51*39+21]=92;
        Pcntr.Buf_Index[51*40+19]=92;
        Pcntr.Buf_Index[51*40+20]=92;

        // Rows 34 to 42, columns 29 to 32 get 69. The diagonals above never reach left of column
        // 33, so none of their cells is overwritten here.
        for (int j = 34; j <= 42; j++)
        {
            for (int k = 29; k <= 32; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 69;
            }
        }

        for (int j = 12; j <= 14; j++)
        {
            for (int k = 26; k <= 29; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 69;
            }
        }

        // This is the only place that writes 68. It covers rows 23 to 31, columns 13 to 15.
        for (int j = 23; j <= 31; j++)
        {
            for (int k = 13; k <= 15; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 68;
            }
        }

        // Rows 24 to 30, columns 21 to 23 of Buf_Index_plitka get 61. The loop at 402 then writes
        // 62 down the middle column, leaving 61 at both ends and both sides. Columns 29 to 31
        // follow the same pattern with 393 and 406.
        for (int j = 24; j <= 30; j++)
        {
            for (int k = 21; k <= 23; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index_plitka[i] = 61;
            }
        }

        for (int j = 24; j <= 30; j++)
        {
            for (int k = 29; k <= 31; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index_plitka[i] = 61;
            }
        }

        // A step of 51 keeps the column and moves one row down. This covers 51*25+22 = 1297
        // through 51*29+22 = 1501, five cells.
        for (i = 51*25+22; i<=51*29+22; i+=51)
        {
            Pcntr.Buf_Index_plitka[i]=62;
        }
        for (i = 51*25+30; i<=51*29+30; i+=51)
        {
            Pcntr.Buf_Index_plitka[i]=62;
        }

        // Rows 24 to 30, columns 40 to 45 get 61. The next loop writes 62 on rows 25 to 29,
        // columns 41 to 44, so a one-cell ring of 61 stays around it.
        for (int j = 24; j <= 30; j++)
        {
            for (int k = 40; k <= 45; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index_plitka[i] = 61;
            }
        }

        for (int j = 25; j <= 29; j++)
        {
            for (int k = 41; k <= 44; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index_plitka[i] = 62;
            }
        }

        Pcntr.Buf_Index[51*24+30]=0;
        Pcntr.Buf_Index[51*30+42]=0;
        Pcntr.Buf_Index[51*30+43]=0;
        Pcntr.Buf_Index[51*15+22]=0;
        Pcntr.Buf_Index[51*15+23]=0;
        Pcntr.Buf_Index[51*16+22]=0;
        Pcntr.Buf_Index[51*16+23]=0;
        Pcntr.Buf_Index[51*17+22]=0;
        Pcntr.Buf_Index[51*17+23]=0;
        Pcntr.Buf_Index[51*15+24]=0;
        Pcntr.Buf_Index[51*15+25]=0;
        Pcntr.Buf_Index[51*16+24]=0;
        Pcntr.Buf_Index[51*16+25]=0;
        Pcntr.Buf_Index[51*17+24]=0;
        Pcntr.Buf_Index[51*17+25]=0;

        // Resets Buf_Index_plitka on rows 34 to 42, columns 1 to 5. This area holds the 3x4 block
        // that sc01_init_cvetok_07 fills with 93 and the cell it uses for sunduk.
        for (int j = 34; j <= 42; j++)
        {
            for (int k = 1; k <= 5; k++)
            {
                i = j * 51 + k;
                Pcntr.Buf_Index_plitka[i] = 0;
            }
        }



        // Eight mas_atribut entries get fixed world coordinates, all at z 182, taken directly
        // rather than from Xpos_kletka and Ypos_kletka.
        Pcntr.mas_atribut[60].transform.position=new Vector3(-2.03f,+0.4f,182);
        Pcntr.mas_atribut[27].transform.position=new Vector3(3.39f,-4.49f,182);
        Pcntr.mas_atribut[42].transform.position=new Vector3(6.03f,-15.68f,182);
        Pcntr.mas_atribut[56].transform.position=new Vector3(-2.72f,-13.4f,182);
        Pcntr.mas_atribut[10].transform.position=new Vector3(11.61f,-7.08f,182);
        Pcntr.mas_atribut[50].transform.position=new Vector3(17.78f,-16.84f,182);
        Pcntr.mas_atribut[48].transform.position=new Vector3(7.1f,-20.51f,182);
        Pcntr.mas_atribut[6].transform.position=new Vector3(21.15f,-20.85f,182);







        // camera_direction is filled for indices 1 to 124 in six back-to-back runs with values 3,
        // 2, 1, 2, 3, 4. The last index matches max_sub_level below. Index 0 is not written here.
        for (i =1;i<=23;i++)
        {
            camera_direction[i] = 3;
        }
        for (i = 24; i <= 40; i++)
        {
            camera_direction[i] = 2;
        }

        for (i = 41; i <= 51; i++)
        {
            camera_direction[i] = 1;
        }
        for (i = 52; i <= 68; i++)
        {
            camera_direction[i] = 2;
        }
        for (i = 69; i <= 90; i++)
        {
            camera_direction[i] = 3;
        }
        for (i =91;i<=124;i++)
        {
            camera_direction[i]= 4;

        }

        Pcntr.max_sub_level=124;
        // sc01_init_cvetok_07 also sets sunduk's position, from the grid, so when both methods
        // run, the later call decides where it ends up.
        Pcntr.sunduk.transform.position=new Vector3(-3.02f,-21.48f,170f);
        // 51*3+1 = 154 is row 3, column 1, and 51*3+11 = 164 is row 3, column 11, both inside the
        // region cleared to 0 at the top.
        Pcntr.index_trava_1=51*3+1;
        Pcntr.index_trava_2=51*3+11;

        Pcntr.max_index=51*44-1;
    }



   

    /// <summary>
    /// Each of the ten blocks follows the same steps. It writes 93 to four cells, sets pos to the
    /// block's top-left cell, moves mas_cvetok_pole[n] from that cell, and lists the surrounding
    /// cells in row n of buf_cvetok_board. This method has to run after sc01_init_level_07, because
    /// that method's full-buffer fill would otherwise replace these 93 values with 92.
    /// </summary>
    public void sc01_init_cvetok_07()
    {
        // Block 0 as an example: 51*5 + 13 + 1 = 269 is row 5, column 14. The four cells are 269,
        // 270, 320 and 321, covering rows 5 and 6, columns 14 and 15.
        Pcntr.Buf_Index[51 * 5 + 13 + 1] = 93;
        Pcntr.Buf_Index[51 * 5 + 14 + 1] = 93;
        Pcntr.Buf_Index[51 * 6 + 13 + 1] = 93;
        Pcntr.Buf_Index[51 * 6 + 14 + 1] = 93;
        pos = 51 * 5 + 13 + 1;

        // The object is placed at the top-left cell's coordinates, shifted by half of Sdvig, added
        // in x and subtracted in y. The z value 186 is shared by all ten blocks.
        Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);

        // Every buf_cvetok_board entry in this method is a cell touching its block, diagonals
        // included. Here they are 268 and 319, column 13, just left of block 0.
        Pcntr.buf_cvetok_board[0, 0] = 51 * 5 + 12 + 1 ;
        Pcntr.buf_cvetok_board[0, 1] = 51 * 6 + 12 + 1 ;

        Pcntr.Buf_Index[51 * 13 + 13 + 1] = 93;
        Pcntr.Buf_Index[51 * 13 + 14 + 1] = 93;
        Pcntr.Buf_Index[51 * 14 + 13 + 1] = 93;
        Pcntr.Buf_Index[51 * 14 + 14 + 1] = 93;
        pos = 51 * 13 + 13 + 1;

        Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);

        Pcntr.buf_cvetok_board[1, 0] = 51 * 13 + 12 + 1;
        Pcntr.buf_cvetok_board[1, 1] = 51 * 14 + 12 + 1;

        // Block 1 also lists row 15, columns 13 to 15: the cell diagonally below-left and the two
        // cells directly below.
        Pcntr.buf_cvetok_board[1, 2] = 51 * 15 + 12 + 1;
        Pcntr.buf_cvetok_board[1, 3] = 51 * 15 + 13 + 1;
        Pcntr.buf_cvetok_board[1, 4] = 51 * 15 + 14 + 1;

    Pcntr.Buf_Index[51 * 21 + 0 + 1] = 93;
    Pcntr.Buf_Index[51 * 21 + 1 + 1] = 93;
    Pcntr.Buf_Index[51 * 22 + 0 + 1] = 93;
    Pcntr.Buf_Index[51 * 22 + 1 + 1] = 93;
    pos = 51 * 21 + 0 + 1 ;

        Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);

        Pcntr.buf_cvetok_board[2, 0] = 51 * 21 + 2 + 1;
        Pcntr.buf_cvetok_board[2, 1] = 51 * 22 + 2 + 1;

        // This block's indices carry no +1 term, so its columns are 23 and 24 as written. Its two
        // board cells sit on row 30, above-left and above.
        Pcntr.Buf_Index[51 * 31 + 23] = 93;
    Pcntr.Buf_Index[51 * 31 + 24] = 93;
    Pcntr.Buf_Index[51 * 32 + 23] = 93;
    Pcntr.Buf_Index[51 * 32 + 24] = 93;
    pos = 51 * 31 + 23 ;

        Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);

        Pcntr.buf_cvetok_board[3, 0] = 51*30+21 + 1 ;
        Pcntr.buf_cvetok_board[3, 1] = 51*30+22 + 1 ;




        Pcntr.Buf_Index[51 * 11 + 29 + 1] = 93;
        Pcntr.Buf_Index[51 * 11 + 30 + 1] = 93;
        Pcntr.Buf_Index[51 * 12 + 29 + 1] = 93;
        Pcntr.Buf_Index[51 * 12 + 30 + 1] = 93;
        pos = 51 * 11 + 29 + 1 ;

        Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);

        // The six entries wrap around block 4 (rows 11 and 12, columns 30 and 31). They run from
        // its left side on row 12, along row 13 below it, and up to column 32 on its right.
        Pcntr.buf_cvetok_board[4, 0] = 51*12+28+ 1 ;
        Pcntr.buf_cvetok_board[4, 1] = 51*13+28 + 1 ;
        Pcntr.buf_cvetok_board[4, 2] = 51*13+29 + 1 ;
        Pcntr.buf_cvetok_board[4, 3] = 51*13+30 + 1 ;
        Pcntr.buf_cvetok_board[4, 4] = 51*13+31 + 1 ;
        Pcntr.buf_cvetok_board[4, 5] = 51*12+31 + 1 ;



        Pcntr.Buf_Index[51 * 12 + 34 + 1] = 93;
        Pcntr.Buf_Index[51 * 12 + 35 + 1] = 93;   
        Pcntr.Buf_Index[51 * 13 + 34 + 1] = 93;
        Pcntr.Buf_Index[51 * 13 + 35 + 1] = 93;
        pos = 51 * 12 + 34 + 1 ;

        Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);

        Pcntr.buf_cvetok_board[5, 0] = 51*12+36 +1;
        Pcntr.buf_cvetok_board[5, 1] = 51*13+36+1;
        Pcntr.buf_cvetok_board[5, 2] =51*14+36+1;
        Pcntr.buf_cvetok_board[5, 3] =51*14+35+1;
        Pcntr.buf_cvetok_board[5, 4] =51*14+34+1;

        Pcntr.Buf_Index[51 * 19 + 38 + 1] = 93;
        Pcntr.Buf_Index[51 * 19 + 39 + 1] = 93;
        Pcntr.Buf_Index[51 * 20 + 38 + 1] = 93;
        Pcntr.Buf_Index[51 * 20 + 39 + 1] = 93;
        pos = 51 * 19 + 38 + 1 ;

        Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);

        Pcntr.buf_cvetok_board[6, 0] = 51*19+37 + 1;
        Pcntr.buf_cvetok_board[6, 1] = 51*20+37 + 1;
        Pcntr.buf_cvetok_board[6, 2] = 51*18+37+1 ;
        Pcntr.buf_cvetok_board[6, 3] = 51*18+38+1 ;
        Pcntr.buf_cvetok_board[6, 4] = 51*18+39+1 ;

        Pcntr.Buf_Index[51 * 27 + 34 + 1] = 93;
        Pcntr.Buf_Index[51 * 27 + 35 + 1] = 93;
        Pcntr.Buf_Index[51 * 28 + 34 + 1] = 93;
        Pcntr.Buf_Index[51 * 28 + 35 + 1] = 93;
        pos = 51 * 27 + 34 + 1;

        Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);

        Pcntr.buf_cvetok_board[7, 0] = 51*26+34+ 1;
        Pcntr.buf_cvetok_board[7, 1] = 51*26+35+ 1;
        Pcntr.buf_cvetok_board[7, 2] = 51*26+36+ 1;
        Pcntr.buf_cvetok_board[7, 3] = 51*27+36 + 1;
        Pcntr.buf_cvetok_board[7, 4] = 51*28+36 + 1;
        Pcntr.buf_cvetok_board[7, 5] = 51*29+36 + 1;
       
      
        Pcntr.Buf_Index[51 * 40 + 37 + 1] = 93;
        Pcntr.Buf_Index[51 * 40 + 38 + 1] = 93;
        Pcntr.Buf_Index[51 * 41 + 37 + 1] = 93;
        Pcntr.Buf_Index[51 * 41 + 38 + 1] = 93;
        pos = 51 * 40 + 37 + 1 ;

        Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);

        Pcntr.buf_cvetok_board[8, 0] = 51*39+37+ 1;
        Pcntr.buf_cvetok_board[8, 1] = 51*39+36+ 1;
        Pcntr.buf_cvetok_board[8, 2] = 51*40+36+1 ;


        Pcntr.Buf_Index[51 * 37 + 16 + 1] = 93;
        Pcntr.Buf_Index[51 * 37 + 17 + 1] = 93;
        Pcntr.Buf_Index[51 * 38 + 16 + 1] = 93;
        Pcntr.Buf_Index[51 * 38 + 17 + 1] = 93;
        pos = 51 * 37 + 16 + 1;

        Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);

        Pcntr.buf_cvetok_board[9, 0] = 51*36+15 + 1;
        Pcntr.buf_cvetok_board[9, 1] = 51*36+16 + 1;
        Pcntr.buf_cvetok_board[9, 2] = 51*36+17+ 1;
        Pcntr.buf_cvetok_board[9, 3] = 51*37+15 + 1;
        Pcntr.buf_cvetok_board[9, 4] = 51*38+15 + 1;
      
        // Block 9 lists its cells in slots 0 to 4 and 8 to 10. Together they ring rows 37 and 38,
        // columns 17 and 18 on the top, left and bottom.
        Pcntr.buf_cvetok_board[9, 8] = 51*39+15 + 1;
        Pcntr.buf_cvetok_board[9, 9] =51*39+16 + 1;
        Pcntr.buf_cvetok_board[9, 10] =51*39+17 + 1;

        // This 3x4 group, rows 37 to 39 and columns 1 to 4, gets 93 but no mas_cvetok_pole object
        // and no buf_cvetok_board row. It is where sunduk is placed at the end.
        Pcntr.Buf_Index[51 * 37 + 1] = 93;
        Pcntr.Buf_Index[51 * 37 + 2] = 93;
        Pcntr.Buf_Index[51 * 37 + 3] = 93;
        Pcntr.Buf_Index[51 * 37 + 4] = 93;
        Pcntr.Buf_Index[51 * 38 + 1] = 93;
        Pcntr.Buf_Index[51 * 38 + 2] = 93;
        Pcntr.Buf_Index[51 * 38 + 3] = 93;
        Pcntr.Buf_Index[51 * 38 + 4] = 93;
        Pcntr.Buf_Index[51 * 39 + 1] = 93;
        Pcntr.Buf_Index[51 * 39 + 2] = 93;
        Pcntr.Buf_Index[51 * 39 + 3] = 93;
        Pcntr.Buf_Index[51 * 39 + 4] = 93;

    // Each place index is one of its block's four cells, but not always the same corner. Block 0
    // uses 320, its bottom-left at row 6, column 14, while block 3 uses 51*31+24, its top-right.
    Pcntr.buf_cvetok_place[0] = 51*6+13+1;
    Pcntr.buf_cvetok_place[1] = 51*14+13+1;
    Pcntr.buf_cvetok_place[2] = 51*22+1+1;
    Pcntr.buf_cvetok_place[3] = 51*31+23+1;
    Pcntr.buf_cvetok_place[4] = 51*12+30+1;
    Pcntr.buf_cvetok_place[5] = 51*13+35+1;
    Pcntr.buf_cvetok_place[6] = 51*20+39+1;
    Pcntr.buf_cvetok_place[7] = 51*28+35+1;
    Pcntr.buf_cvetok_place[8] = 51*41+37+1;
    Pcntr.buf_cvetok_place[9] = 51*38+16+1;

    // With game_mode 0 all ten times are 0. Any other mode gets a fixed value per block, from 15
    // up to 60.
    if(ManagerGlobaLFunc.PStrCurThrowScenes.game_mode==0){
        for(i=0;i<=9;i++){
            Pcntr.buf_cvetok_time[i]=0;

        }
    }else{
        Pcntr.buf_cvetok_time[0] = 15;
        Pcntr.buf_cvetok_time[1] = 25;
        Pcntr.buf_cvetok_time[2] = 18;
        Pcntr.buf_cvetok_time[3] = 30;
        Pcntr.buf_cvetok_time[4] = 60;
        Pcntr.buf_cvetok_time[5] = 60;
        Pcntr.buf_cvetok_time[6] = 20;
        Pcntr.buf_cvetok_time[7] = 22;
        Pcntr.buf_cvetok_time[8] = 40;
        Pcntr.buf_cvetok_time[9] = 20;

    }

   // pos is row 38, column 1. The x coordinate comes from the next cell, column 2, plus half of
   // Sdvig, while y is taken from column 1's cell without the half-Sdvig shift used for the
   // blocks. The z of 186 replaces the 170 used in sc01_init_level_07.
   pos=51 * 38 + 1;

        Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos + 1] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos], 186f);

    }









}
