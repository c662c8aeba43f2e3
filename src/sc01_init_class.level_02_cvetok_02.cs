/*
 * Builds the second level's field and its flowers in the shared Pcntr state. The field is a flat
 * array of 1683 cells, 51 per row and 33 rows, so a cell index is row*51 + column. Buf_Index holds
 * each cell's content code and Buf_Index_plitka a tile layer. sc01_init_level_02 resets every
 * cell, then draws walls (92), open paths, temporary marker codes that it later turns into tiles,
 * and blocks with code 69, and places objects and camera directions. sc01_init_cvetok_02 then
 * marks flower and chest floors with 93 and records each flower's bordering cells and grow time;
 * it has to run after the level method, whose first loop would otherwise wipe those marks. Both
 * methods reuse the class fields i and pos as counters.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TexturePacker;
using System.Xml.Serialization;

public partial class sc01_init_class : MonoBehaviour
{
    //инициализация игровых объектов 2 уровня
    public void sc01_init_level_02() //привязать map positions
    {
        Pcntr.num_screens_x = 3;// кол-во экранов по Х
        Pcntr.num_screens_y = 3;// кол-во экранов по Y
        //---
        Pcntr.num_random_colors = 7;
        //------------
        Pcntr.start_1 = 59;// позиция старта 1
        // Start cells 59 and 60 are row 1, columns 8 and 9; the carve loop at 59..66 below opens
        // them, so they hold 0 rather than wall.
        Pcntr.start_2 = 60;// позиция старта 2
        //---------------------
        Pcntr.nachalo_direction = 3; //начальное направление движения камеры
        //---------------------------------------------
        for (i = 0; i <= 1682; i++) //игровое поле рандомное (place)
        {
            // Reset pass over all 1683 cells (0..1682): content 0 and tile 60 everywhere, so
            // nothing from a previous layout survives. Every later write in both methods assumes
            // this blank start.
            Pcntr.Buf_Index[i] = 0;
            Pcntr.Buf_Index_plitka[i] = 60;
        }
        //------------------------------------------------------------------------
        //---------------описание границ экранов----------------------------------
        //-----------экран 1---------
        for (i = 0; i <= 50; i++)
        {
            // Outer frame: this loop walls row 0, and the next three wall row 32 (1632 = 32*51),
            // column 0 (step 51 from 0) and column 50 (step 51 from 50).
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1632; i <= 1682; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 0; i <= 1632; i += 51)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 50; i <= 1682; i += 51)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        // 0..629 walls all of rows 0..11 and row 12 up to column 17 (629 = 12*51 + 17); the loops
        // that follow reopen a path through it.
        for (i = 0; i <= 629; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        //мекс 1
        for (i = 59; i <= 66; i++)
        {
            // Carves the opening row by row. The segment starts one column further left on each
            // row (59 = row 1 column 8, 109 = row 2 column 7, ... 409 = row 8 column 1, then
            // column 1 down to row 12), and its end moves left from column 15 to column 5.
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0;
        }
        for (i = 109; i <= 116; i++)
        {
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0;
        }
        for (i = 159; i <= 166; i++)
        {
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0;
        }
        for (i = 209; i <= 216; i++)
        {
            // From row 4 on, the cleared cells keep tile 60; only rows 1..3 also lose their tile.
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 60;
        }
        for (i = 259; i <= 266; i++)
        {
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 60;
        }
        for (i = 309; i <= 316; i++)
        {
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 60;
        }
        for (i = 359; i <= 366; i++)
        {
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 60;
        }
        for (i = 409; i <= 416; i++)
        {
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 60;
        }
        for (i = 460; i <= 466; i++)
        {
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 60;
        }
        for (i = 511; i <= 516; i++)
        {
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 60;
        }
        for (i = 562; i <= 566; i++)
        {
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 60;
        }
        for (i = 613; i <= 617; i++)
        {
            Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 60;
        }
        // Row 16, columns 7..10 (816 + 7), with 874..877 on row 17 below, forming a two-row wall
        // block.
        for (i = 823; i <= 826; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 874; i <= 877; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        // Two 2x2 wall blocks: 679/680/730/731 at rows 13-14 and 985/986/1036/1037 at rows 19-20,
        // both at columns 16-17.
        Pcntr.Buf_Index[679] = 92;
        Pcntr.Buf_Index[680] = 92;
        Pcntr.Buf_Index[730] = 92;
        Pcntr.Buf_Index[731] = 92;
        Pcntr.Buf_Index[985] = 92;
        Pcntr.Buf_Index[986] = 92;
        Pcntr.Buf_Index[1036] = 92;
        Pcntr.Buf_Index[1037] = 92;
        // Stepping by 51 moves one row down, so this walls column 27 from row 12 to row 16 (639 =
        // 12*51 + 27, 843 = 16*51 + 27).
        for (i = 639; i <= 843; i += 51)
        {
            Pcntr.Buf_Index[i] = 92;
        }//част 1
        // Column 21, rows 15..20 (786 = 15*51 + 21).
        for (i = 786; i <= 1041; i += 51)
        {
            Pcntr.Buf_Index[i] = 92;
        }//част 2
        for (i = 647; i <= 652; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 699; i <= 702; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 750; i <= 753; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        // Rows 19 and 20 walled from column 33 rightward (1002 = 19*51 + 33, 1053 = 20*51 + 33).
        for (i = 1002; i <= 1013; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1053; i <= 1065; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        Pcntr.Buf_Index[916] = 92;
        Pcntr.Buf_Index[864] = 92;
        Pcntr.Buf_Index[865] = 92;
        Pcntr.Buf_Index[812] = 92;
        Pcntr.Buf_Index[813] = 92;
        Pcntr.Buf_Index[814] = 92;
        for (i = 655; i <= 661; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 706; i <= 712; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 758; i <= 763; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        Pcntr.Buf_Index[810] = 92;
        Pcntr.Buf_Index[811] = 92;
        Pcntr.Buf_Index[863] = 92;
        // 1089..1116 and 1140..1167 wall rows 21 and 22 across columns 18..45.
        for (i = 1089; i <= 1116; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1140; i <= 1167; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1205; i <= 1213; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1257; i <= 1263; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1309; i <= 1313; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1513; i <= 1517; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1563; i <= 1569; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1613; i <= 1621; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1352; i <= 1354; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1402; i <= 1406; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1454; i <= 1456; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1369; i <= 1373; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1420; i <= 1424; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1471; i <= 1475; i++)
        {
            Pcntr.Buf_Index[i] = 92;
        }
        for (int counter_j = 21; counter_j <= 32; counter_j++)
        {
            for (int counter_i = 0; counter_i <= 17; counter_i++)
            {
                // Rectangle fill of rows 21..32, columns 0..17 via index = row*51 + column; for
                // example row 21, column 0 gives 1071.
                i = (counter_j * 51) + counter_i;
                Pcntr.Buf_Index[i] = 92;
            }
        }
        // These four loops reopen columns 18..21 on rows 23..31 (1191 = 23*51 + 18), clearing both
        // content and tile. The chest floor written in sc01_init_cvetok_02 lies inside this strip.
        for (i = 1191; i <= 1599; i += 51)
        { Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; }
        for (i = 1192; i <= 1600; i += 51)
        { Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; }
        for (i = 1193; i <= 1601; i += 51)
        { Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; }
        for (i = 1194; i <= 1602; i += 51)
        { Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 0; }
        for (int counter_j = 13; counter_j <= 15; counter_j++)
        {
            for (int counter_i = 1; counter_i <= 6; counter_i++)
            {
                i = (counter_j * 51) + counter_i;
                // Tile 61 on rows 13..15, columns 1..6, written straight into the tile layer
                // instead of going through the marker codes converted further down.
                Pcntr.Buf_Index_plitka[i] = 61;
            }
        }
        //
        for (int counter_j = 18; counter_j <= 20; counter_j++)
        {
            for (int counter_i = 1; counter_i <= 6; counter_i++)
            {
                i = (counter_j * 51) + counter_i;
                // Tile 62 on rows 18..20, columns 1..6, set the same direct way.
                Pcntr.Buf_Index_plitka[i] = 62;
            }
        }
        for (int counter_j = 15; counter_j <= 18; counter_j++)
        {
            for (int counter_i = 11; counter_i <= 18; counter_i++)
            {
                i = (counter_j * 51) + counter_i;
                // Code 69 on rows 15..18, columns 11..18. The conversion pass only handles 60..63,
                // so 69 stays in Buf_Index.
                Pcntr.Buf_Index[i] = 69;
            }
        }
        // Codes 61, 62 and 63 written into Buf_Index here are markers: the conversion pass turns
        // them into content 0 plus tile 60, 61 or 62. This one fills columns 22 and 23 on rows
        // 17..20 (889 = 17*51 + 22).
        for (i = 889; i <= 1042; i += 51)
        { Pcntr.Buf_Index[i] = 63; }
        for (i = 890; i <= 1043; i += 51)
        { Pcntr.Buf_Index[i] = 63; }
        // Columns 35..39 on rows 15..18 (800 = 15*51 + 35) get markers 61, 61, 62, 62, 63 by
        // column, which the conversion pass turns into tiles 60, 60, 61, 61, 62.
        for (i = 800; i <= 953; i += 51)
        { Pcntr.Buf_Index[i] = 61; }
        for (i = 801; i <= 954; i += 51)
        { Pcntr.Buf_Index[i] = 61; }
        for (i = 802; i <= 955; i += 51)
        { Pcntr.Buf_Index[i] = 62; }
        for (i = 803; i <= 956; i += 51)
        { Pcntr.Buf_Index[i] = 62; }
        for (i = 804; i <= 957; i += 51)
        { Pcntr.Buf_Index[i] = 63; }
        // Marker 63 down column 40 from row 13 (703) and column 41 from row 12 (653), both ending
        // at row 18.
        for (i = 703; i <= 958; i += 51)
        { Pcntr.Buf_Index[i] = 63; }
        for (i = 653; i <= 959; i += 51)
        { Pcntr.Buf_Index[i] = 63; }
        // Marker 63 near the bottom edge: row 29 columns 39..49, row 30 columns 40..49, row 31
        // columns 41..48. The ninth flower's floor and bordering cells fall in this area.
        for (i = 1518; i <= 1528; i++)
        {
            Pcntr.Buf_Index[i] = 63;
        }
        for (i = 1570; i <= 1579; i++)
        {
            Pcntr.Buf_Index[i] = 63;
        }
        for (i = 1622; i <= 1629; i++)
        {
            Pcntr.Buf_Index[i] = 63;
        }
        //блоки магии
        for (i = 894; i <= 1047; i += 51)
        { Pcntr.Buf_Index[i] = 69; }
        for (i = 895; i <= 1048; i += 51)
        { Pcntr.Buf_Index[i] = 69; }
        for (i = 896; i <= 1049; i += 51)
        { Pcntr.Buf_Index[i] = 69; }
        for (i = 1066; i <= 1069; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        for (i = 1117; i <= 1120; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        for (i = 1168; i <= 1172; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        for (i = 1360; i <= 1364; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        for (i = 1411; i <= 1415; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        for (i = 1462; i <= 1466; i++)
        {
            Pcntr.Buf_Index[i] = 69;
        }
        //----------------рандом----------------
        for (i = 0; i <= 1682; i++)
        {
            // Random pass. Only cells whose content is exactly 60 are redrawn; every other code is
            // left as it is.
            if (Pcntr.Buf_Index[i] == 60)
            {
                int rand;
                // Range(0, 100) excludes its upper bound, giving 0..99: 0..69 keeps 60 (70%),
                // 70..84 gives 61 (15%) and 85..99 gives 62 (15%). The pass below then converts
                // whatever was chosen.
                rand = UnityEngine.Random.Range(0, 100);
                if (rand < 70)
                {
                    Pcntr.Buf_Index[i] = 60;
                }
                else
                {
                    if (rand < 85)
                    {
                        Pcntr.Buf_Index[i] = 61;
                    }
                    else
                    {
                        Pcntr.Buf_Index[i] = 62;
                    }
                }
            }
        }
        //--------------------установить значения та которые входят по умолчанию------------------------------    			  
        for (i = 0; i <= 1682; i++)
        {
            // Conversion pass: each marker in 60..63 becomes content 0 with a tile (60 to 60, 61
            // to 60, 62 to 61, 63 to 62). The ifs run one after another, but a converted cell
            // already holds 0, so no later if in the same iteration matches it again. Codes 0, 69
            // and 92 pass through unchanged.
            if (Pcntr.Buf_Index[i] == 60)// place_default
            { Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 60; }
            //----------------
            if (Pcntr.Buf_Index[i] == 61)// place_dvig_zub
            { Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 60; }
            //------------------------
            if (Pcntr.Buf_Index[i] == 62)// place_dvig_zub_protiv
            { Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 61; }
            //--------------------
            if (Pcntr.Buf_Index[i] == 63)// place_dvig_zub_vertical
            { Pcntr.Buf_Index[i] = 0; Pcntr.Buf_Index_plitka[i] = 62; }
        }
        //--------------расстановка мехов------------------			
        Pcntr.mas_atribut[32].transform.position = new Vector3(16.66f, -9.44f, 182f);
        // Like the line above, this is a hard-coded world position at z 182 that is not looked up
        // from the cell coordinate tables sc01_init_cvetok_02 uses. The tile clearing after these
        // placements empties cells 802 and 803 (row 15, columns 37 and 38).
        Pcntr.mas_atribut[52].transform.position = new Vector3(3.39f, -1.89f, 182f);
        Pcntr.mas_atribut[21].transform.position = new Vector3(22.41f, -13.95f, 182f);
        Pcntr.mas_atribut[28].transform.position = new Vector3(23.5f, -6.32f, 182f);
        Pcntr.mas_atribut[41].transform.position = new Vector3(11.5f, -13.65f, 182f);
        Pcntr.mas_atribut[1].transform.position = new Vector3(-3.35f, 1.27f, 182f);
        // привязка жука
        Pcntr.Buf_Index_plitka[802] = 0; Pcntr.Buf_Index_plitka[803] = 0; //тимчасово "прибираємо" плитку, яка лежить в позиції жука

        //---------направление камеры----------------------
        for (i = 1; i <= 12; i++) { camera_direction[i] = 3; }//влево
        // camera_direction is filled for indices 1..74 in four runs (1..12 to 3, 13..46 to 2,
        // 47..57 to 3, 58..74 to 4); index 0 is not written. The first run matches
        // nachalo_direction, and max_sub_level, set to 73 next, falls inside this range.
        for (i = 13; i <= 46; i++) { camera_direction[i] = 2; }
        for (i = 47; i <= 57; i++) { camera_direction[i] = 3; }//влево
        // After this loop the chest gets a fixed world position at z 170. sc01_init_cvetok_02
        // computes it again from cell 1548, so whichever of the two runs last decides where it
        // stays. Grass indices 209 and 210 are row 4, columns 5 and 6, inside the carved opening,
        // and max_index 1682 is the last cell.
        for (i = 58; i <= 74; i++) { camera_direction[i] = 4; }
        //--------------установка максимальнго круга и разных значений---------------------
        Pcntr.max_sub_level = 73; // эта переменная нужна для того, что бы определить уровень сложности(по кругам)
        //--------
        Pcntr.sunduk.transform.position = new Vector3(7.04f, -13.7f, 170f);
        //--------------трава---------
        Pcntr.index_trava_1 = 209; Pcntr.index_trava_2 = 210;
        //---
        Pcntr.max_index = 1682;
    }

    //инициализация 
    public void sc01_init_cvetok_02()
    {// привязать map positions
        //-------------------------------------------------------------------
        //-----------первый цветок тюльпан -----JSON-----place
        Pcntr.Buf_Index[309] = 93; Pcntr.Buf_Index[310] = 93; Pcntr.Buf_Index[360] = 93; Pcntr.Buf_Index[361] = 93; //пол цветка
        // Each flower marks a 2x2 floor with 93 at pos, pos+1, pos+51 and pos+52 (here
        // 309/310/360/361, rows 6-7, columns 3-4). pos then feeds the placement of its
        // mas_cvetok_pole object.
        pos = 309;
        // The object sits at cell pos's X plus half of Sdvig and its Y minus half of Sdvig, at z
        // 186; all ten flowers use this same formula.
        Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);
        // buf_cvetok_board[0, n] lists cells bordering this flower: 259 and 260 above it on row 5,
        // 311, 362 and 413 down column 5, 412..410 along row 8, and 359 at row 7, column 2. The
        // number of entries differs per flower: 9 here, 8 for the second and 5 for the third.
        Pcntr.buf_cvetok_board[0, 0] = 259; Pcntr.buf_cvetok_board[0, 1] = 260; Pcntr.buf_cvetok_board[0, 2] = 311; Pcntr.buf_cvetok_board[0, 3] = 362; Pcntr.buf_cvetok_board[0, 4] = 413;
        Pcntr.buf_cvetok_board[0, 5] = 412; Pcntr.buf_cvetok_board[0, 6] = 411; Pcntr.buf_cvetok_board[0, 7] = 410; Pcntr.buf_cvetok_board[0, 8] = 359;

        //второй цветок тюльпан
        Pcntr.Buf_Index[926] = 93; Pcntr.Buf_Index[927] = 93; Pcntr.Buf_Index[977] = 93; Pcntr.Buf_Index[978] = 93; //пол цветка
        pos = 926;
        // Flower 1 at 926, row 18, column 8 (918 + 8).
        Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);
        // Its eight bordering cells are columns 7 and 10 on rows 18 and 19, plus row 20, columns
        // 7..10.
        Pcntr.buf_cvetok_board[1, 0] = 925; Pcntr.buf_cvetok_board[1, 1] = 976; Pcntr.buf_cvetok_board[1, 2] = 928; Pcntr.buf_cvetok_board[1, 3] = 979; Pcntr.buf_cvetok_board[1, 4] = 1027;
        Pcntr.buf_cvetok_board[1, 5] = 1028; Pcntr.buf_cvetok_board[1, 6] = 1029; Pcntr.buf_cvetok_board[1, 7] = 1030;

        //третий цветок тюльпан
        Pcntr.Buf_Index[630] = 93; Pcntr.Buf_Index[631] = 93; Pcntr.Buf_Index[681] = 93; Pcntr.Buf_Index[682] = 93; //пол цветка
        pos = 630;
        // Flower 2 at 630, row 12, column 18, directly right of the row 12 wall that ends at
        // column 17.
        Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);
        Pcntr.buf_cvetok_board[2, 0] = 632; Pcntr.buf_cvetok_board[2, 1] = 683; Pcntr.buf_cvetok_board[2, 2] = 732; Pcntr.buf_cvetok_board[2, 3] = 733;
        Pcntr.buf_cvetok_board[2, 4] = 734;

        //четвертый цветок тюльпан
        Pcntr.Buf_Index[991] = 93; Pcntr.Buf_Index[992] = 93; Pcntr.Buf_Index[1042] = 93; Pcntr.Buf_Index[1043] = 93; //пол цветка
        pos = 991;
        // Flower 3 at 991, row 19, column 22, on cells the level method gave marker 63 and so tile
        // 62. Only Buf_Index is changed here; the tile layer keeps what was set.
        Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);
        Pcntr.buf_cvetok_board[3, 0] = 940; Pcntr.buf_cvetok_board[3, 1] = 941; Pcntr.buf_cvetok_board[3, 2] = 942; Pcntr.buf_cvetok_board[3, 3] = 993;
        Pcntr.buf_cvetok_board[3, 4] = 1044;

        //пятый цветок тюльпан
        Pcntr.Buf_Index[640] = 93; Pcntr.Buf_Index[641] = 93; Pcntr.Buf_Index[691] = 93; Pcntr.Buf_Index[692] = 93; //пол цветка
        pos = 640;
        // Flower 4 at 640, row 12, column 28, next to the column 27 wall.
        Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);
        Pcntr.buf_cvetok_board[4, 0] = 642; Pcntr.buf_cvetok_board[4, 1] = 693; Pcntr.buf_cvetok_board[4, 2] = 742; Pcntr.buf_cvetok_board[4, 3] = 743;
        Pcntr.buf_cvetok_board[4, 4] = 744;

        //шестой цветок тюльпан	
        Pcntr.Buf_Index[645] = 93; Pcntr.Buf_Index[646] = 93; Pcntr.Buf_Index[696] = 93; Pcntr.Buf_Index[697] = 93; //пол цветка
        pos = 645;
        // Flower 5 at 645, row 12, column 33; seven bordering cells on columns 32 and 35 and along
        // row 14.
        Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);
        Pcntr.buf_cvetok_board[5, 0] = 644; Pcntr.buf_cvetok_board[5, 1] = 695; Pcntr.buf_cvetok_board[5, 2] = 746; Pcntr.buf_cvetok_board[5, 3] = 747;
        Pcntr.buf_cvetok_board[5, 4] = 748; Pcntr.buf_cvetok_board[5, 5] = 749; Pcntr.buf_cvetok_board[5, 6] = 698;

        //седьмой цветок тюльпан	
        Pcntr.Buf_Index[907] = 93; Pcntr.Buf_Index[908] = 93; Pcntr.Buf_Index[958] = 93; Pcntr.Buf_Index[959] = 93; //пол цветка
        pos = 907;
        // Flower 6 at 907, row 17, column 40, inside the cells marked 63 down columns 40 and 41.
        Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);
        Pcntr.buf_cvetok_board[6, 0] = 957; Pcntr.buf_cvetok_board[6, 1] = 906; Pcntr.buf_cvetok_board[6, 2] = 855; Pcntr.buf_cvetok_board[6, 3] = 856;
        Pcntr.buf_cvetok_board[6, 4] = 857; Pcntr.buf_cvetok_board[6, 5] = 858; Pcntr.buf_cvetok_board[6, 6] = 909; Pcntr.buf_cvetok_board[6, 7] = 960;

        //восьмой цветок тюльпан	
        Pcntr.Buf_Index[1418] = 93; Pcntr.Buf_Index[1419] = 93; Pcntr.Buf_Index[1469] = 93; Pcntr.Buf_Index[1470] = 93; //пол цветка
        pos = 1418;
        // Flower 7 at 1418, row 27, column 41.
        Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);
        Pcntr.buf_cvetok_board[7, 0] = 1366; Pcntr.buf_cvetok_board[7, 1] = 1367; Pcntr.buf_cvetok_board[7, 2] = 1368; Pcntr.buf_cvetok_board[7, 3] = 1417; Pcntr.buf_cvetok_board[7, 4] = 1468;
        Pcntr.buf_cvetok_board[7, 5] = 1519; Pcntr.buf_cvetok_board[7, 6] = 1520; Pcntr.buf_cvetok_board[7, 7] = 1521; Pcntr.buf_cvetok_board[7, 8] = 1522;

        //девятый цветок тюльпан	
        Pcntr.Buf_Index[1525] = 93; Pcntr.Buf_Index[1526] = 93; Pcntr.Buf_Index[1576] = 93; Pcntr.Buf_Index[1577] = 93; //пол цветка
        pos = 1525;
        // Flower 8 at 1525, row 29, column 46; its nine bordering cells wrap around the left,
        // bottom and right of the floor.
        Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);
        Pcntr.buf_cvetok_board[8, 0] = 1524; Pcntr.buf_cvetok_board[8, 1] = 1575; Pcntr.buf_cvetok_board[8, 2] = 1626; Pcntr.buf_cvetok_board[8, 3] = 1627; Pcntr.buf_cvetok_board[8, 4] = 1628;
        Pcntr.buf_cvetok_board[8, 5] = 1629; Pcntr.buf_cvetok_board[8, 6] = 1578; Pcntr.buf_cvetok_board[8, 7] = 1527; Pcntr.buf_cvetok_board[8, 8] = 1476;

        //десятый цветок тюльпан	
        Pcntr.Buf_Index[1560] = 93; Pcntr.Buf_Index[1561] = 93; Pcntr.Buf_Index[1611] = 93; Pcntr.Buf_Index[1612] = 93; //пол цветка
        pos = 1560;
        // Flower 9 at 1560, row 30, column 30.
        Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2, 186f);
        Pcntr.buf_cvetok_board[9, 0] = 1610; Pcntr.buf_cvetok_board[9, 1] = 1559; Pcntr.buf_cvetok_board[9, 2] = 1508; Pcntr.buf_cvetok_board[9, 3] = 1509;
        Pcntr.buf_cvetok_board[9, 4] = 1510; Pcntr.buf_cvetok_board[9, 5] = 1511; Pcntr.buf_cvetok_board[9, 6] = 1562;
        /////////////
        Pcntr.Buf_Index[1497] = 93; Pcntr.Buf_Index[1498] = 93; Pcntr.Buf_Index[1499] = 93; Pcntr.Buf_Index[1500] = 93; //пол сундука
        // With the line above and the one below, this marks a 4x3 chest floor with 93 on rows
        // 29..31, columns 18..21 (1497 = 29*51 + 18), inside the strip the level method reopened.
        Pcntr.Buf_Index[1548] = 93; Pcntr.Buf_Index[1549] = 93; Pcntr.Buf_Index[1550] = 93; Pcntr.Buf_Index[1551] = 93;
        Pcntr.Buf_Index[1599] = 93; Pcntr.Buf_Index[1600] = 93; Pcntr.Buf_Index[1601] = 93; Pcntr.Buf_Index[1602] = 93;

        //------остальное----
        Pcntr.buf_cvetok_place[0] = 361; Pcntr.buf_cvetok_place[1] = 978; Pcntr.buf_cvetok_place[2] = 682; Pcntr.buf_cvetok_place[3] = 1043; Pcntr.buf_cvetok_place[4] = 692;
        // buf_cvetok_place[k] is one of the two lower cells of flower k's floor: pos+52 for
        // flowers 0..6 (309 gives 361) and pos+51 for flowers 7..9 (1418 gives 1469).
        Pcntr.buf_cvetok_place[5] = 697; Pcntr.buf_cvetok_place[6] = 959; Pcntr.buf_cvetok_place[7] = 1469; Pcntr.buf_cvetok_place[8] = 1576; Pcntr.buf_cvetok_place[9] = 1611;
        //------------------время развития цветка--------------- 
        if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0)
        {
            // game_mode 0 zeroes all ten grow times; any other mode takes the fixed per-flower
            // values below.
            for (i = 0; i <= 9; i++)
            {
                Pcntr.buf_cvetok_time[i] = 0; //начальное время
            }
        }
        else
        {
            // Slots line up with mas_cvetok_pole and buf_cvetok_board indices; the values range
            // from 20 up to 110 for slot 3.
            Pcntr.buf_cvetok_time[0] = 20; Pcntr.buf_cvetok_time[1] = 30; Pcntr.buf_cvetok_time[2] = 60; Pcntr.buf_cvetok_time[3] = 110; Pcntr.buf_cvetok_time[4] = 70;
            Pcntr.buf_cvetok_time[5] = 40; Pcntr.buf_cvetok_time[6] = 30; Pcntr.buf_cvetok_time[7] = 30; Pcntr.buf_cvetok_time[8] = 30; Pcntr.buf_cvetok_time[9] = 20;
        }
        //---------------привязка сундука-------------
        pos = 1548;
        // pos 1548 is row 30, column 18. X comes from the next cell, 1549, plus half of Sdvig, and
        // Y from 1548 without a shift, at z 186. This replaces the fixed chest position written in
        // sc01_init_level_02 whenever this method runs after it.
        Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos + 1] + Pcntr.Sdvig / 2, Pcntr.Ypos_kletka[pos], 186f);
    }
}
