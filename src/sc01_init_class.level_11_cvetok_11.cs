/*
 * Builds level 11's map and its flower spots by writing cell codes into Pcntr's shared buffers and
 * moving scene objects. sc01_init_level_11 first fills every cell 0..2804 of Buf_Index with 92 and
 * of Buf_Index_plitka with 60. It then overwrites runs, columns, diagonals and rectangles with
 * other codes, so a later write wins over an earlier one on the same cell. The buffers are read as
 * rows of 51 cells: j*51+k is row j, column k, a step of 51 goes straight down, and steps of 50 or
 * 52 go down one row and one column left or right. sc01_init_cvetok_11 then stamps ten flower
 * spots with 93 and fills the per-flower tables. The level method refills the whole map, so it has
 * to run before the flower method or the 93 marks are lost.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {
    /// <summary>
    /// Writes the level parameters, the cell map, object positions and the camera direction table.
    /// It takes no input and only sets shared state, so calling it again rebuilds the same result
    /// from scratch.
    /// </summary>
    public void sc01_init_level_11() {
        // With the next line this gives 3 columns by 5 rows of screens, 15 in all.
        Pcntr.num_screens_x = 3;//количество уровней по горизонтали(столб)
        Pcntr.num_screens_y = 5;//количество уровней по вертикали(строка)
        Pcntr.num_random_colors = 7;//количество цветов заливки рандомных слов
        // Both start cells, 57 and 58, lie in the first run set to 0 below (57..61).
        Pcntr.start_1 = 57;//начальная точка CИ
        Pcntr.start_2 = 58;//начальная точка РЧ
        // Matches the value 3 that camera_direction gets for sub-levels 1..45, the first run of
        // that table.
        Pcntr.nachalo_direction = 3;//направленность камеры
        //Пустая карта
        for (i = 0; i <= 2804; i++) {
            Pcntr.Buf_Index[i] = 92;
            Pcntr.Buf_Index_plitka[i] = 60;            
        }
        
        //начало маршрута горизонтальный верхний правый 
        for (i = 57; i <= 61; i ++ ) {
            Pcntr.Buf_Index[i] = 0;
            Pcntr.Buf_Index_plitka[i] = 0;
        }
        //горизонтальный второй слева сразу за стартовым отрезком 
        for (i = 108; i <= 112; i++) {
            Pcntr.Buf_Index[i] = 0;
            Pcntr.Buf_Index_plitka[i] = 0;
        }
        //горизонтальный отрезок 3
        for (i = 159; i <= 163; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        //горизонтальный отрезок 4
        for (i = 211; i <= 213; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        // 263 and 314 are column 8 of rows 5 and 6 (5*51 + 8, 6*51 + 8), a one-cell tail below the
        // middle of the 211..213 run.
        Pcntr.Buf_Index[263] = 0;
        Pcntr.Buf_Index[314] = 0;
        //вертикальный отрезок справа от 211 
        for (i = 358; i <= 372; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        //слева
        for (i = 409; i <= 423; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        //обратный отрезок справа
        for (i = 613; i <= 627; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        //обратный отрезок слева
        for (i = 664; i <= 678; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        //красивые отрезки
        Pcntr.Buf_Index[460] = 0;
        Pcntr.Buf_Index[461] = 0;
        Pcntr.Buf_Index[473] = 0;
        Pcntr.Buf_Index[474] = 0;
        Pcntr.Buf_Index[511] = 0;
        Pcntr.Buf_Index[512] = 0;
        Pcntr.Buf_Index[524] = 0;
        Pcntr.Buf_Index[525] = 0;
        Pcntr.Buf_Index[562] = 0;
        Pcntr.Buf_Index[563] = 0;
        Pcntr.Buf_Index[575] = 0;
        Pcntr.Buf_Index[576] = 0;
        // 719/770 and 725/776 are columns 5 and 11 of rows 14 and 15, leading down to the row 16
        // run at columns 3..13.
        Pcntr.Buf_Index[719] = 0;
        Pcntr.Buf_Index[770] = 0;
        Pcntr.Buf_Index[725] = 0;
        Pcntr.Buf_Index[776] = 0;
        for (i = 819; i <= 829; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        //внутри коробки
        for (i = 869; i <= 881; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 920; i <= 932; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 972; i <= 982; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        //еще раз
        for (i = 1024; i <= 1032; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1076; i <= 1082; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1128; i <= 1132; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1180; i <= 1182; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1231; i <= 1233; i++) {
            Pcntr.Buf_Index[i] = 0;
        }

        // From row 25 (1281 = 25*51 + 6) the runs widen again symmetrically about column 8, up to
        // columns 2..14 at row 29.
        for (i = 1281; i <= 1285; i++) {
            Pcntr.Buf_Index[i] = 0;
        }

        for (i = 1331; i <= 1337; i++) {
            Pcntr.Buf_Index[i] = 0;
        }

        for (i = 1381; i <= 1389; i++) {
            Pcntr.Buf_Index[i] = 0;
        }

        for (i = 1431; i <= 1441; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        
        for (i = 1481; i <= 1493; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1532; i <= 1544; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1584; i <= 1594; i++) {
            Pcntr.Buf_Index[i] = 0;
        }

        //кактусы
        Pcntr.Buf_Index[823] = 92;
        Pcntr.Buf_Index[824] = 92;
        Pcntr.Buf_Index[825] = 92;
        Pcntr.Buf_Index[875] = 92;
        Pcntr.Buf_Index[926] = 92;
        Pcntr.Buf_Index[977] = 92;
        Pcntr.Buf_Index[1436] = 92;
        Pcntr.Buf_Index[1487] = 92;
        Pcntr.Buf_Index[1538] = 92;
        Pcntr.Buf_Index[1588] = 92;
        Pcntr.Buf_Index[1589] = 92; 
        Pcntr.Buf_Index[1590] = 92;  
        //бугорки
        Pcntr.Buf_Index[1637] = 0;
        Pcntr.Buf_Index[1638] = 0;
        Pcntr.Buf_Index[1642] = 0;
        Pcntr.Buf_Index[1643] = 0;
        Pcntr.Buf_Index[1688] = 0;
        Pcntr.Buf_Index[1694] = 0;
        Pcntr.Buf_Index[1739] = 0;
        Pcntr.Buf_Index[1745] = 0;
        // Clears rows 35..43, columns 1..15 as one rectangle; for example j = 35, k = 1 gives
        // 1786.
        for (int j = 35; j <= 43; j++) {
            for (int k = 1; k <= 15; k++) {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 0;
            }
        }

        //незаполненное место
        for (i = 1791; i <= 1795; i ++ ) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1843; i <= 1845; i++) {
            Pcntr.Buf_Index[i] = 92;
        } 
        // 1888 = 37*51 + 1, so steps of 51 put 92 back on column 1, and the next loop on column
        // 15, for rows 37..41, both side edges of that rectangle.
        for (i = 1888; i <= 2092; i += 51) {
            Pcntr.Buf_Index[i] = 92;                        
        }
        for (i = 1902; i <= 2106;i += 51) {
            Pcntr.Buf_Index[i] = 92;
        }

        //Пустое место в коробке
        for (i = 2250; i <= 2254; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2301; i <= 2305; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2347; i <= 2361; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2403; i <= 2407; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2454; i <= 2458; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2501; i <= 2509; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2553; i <= 2561; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2605; i <= 2624; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2657; i <= 2684; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2709; i <= 2735; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        //доделываем нижнюю линию заворота коробки
        for (i = 2659; i <= 2573; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        // Each run starts 50 cells before the one after it (2519, 2469, ... 2269), so going up one
        // row shifts the six-cell run one column right, from columns 20..25 in row 49 to 25..29 in
        // row 44.
        for (i = 2519; i <= 2524; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2469; i <= 2474; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2419; i <= 2424; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2369; i <= 2374; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2319; i <= 2324; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2269; i <= 2273; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        // Clears rows 12..43, columns 17..32 as one rectangle; j = 12, k = 17 gives 629 and j =
        // 43, k = 32 gives 2225.
        for (int j = 12; j <= 43; j++) {
            for (int k = 17; k <= 32; k++) {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        //кактусы в коробке
        for (i = 2058; i <= 2063; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 2109; i <= 2114; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for(i = 2070; i <= 2072; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 2121; i <= 2123; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 2172; i <= 2174; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 2223; i <= 2225; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        //кустики
        for (i = 1803; i <= 1808; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1854; i <= 1859; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 2058; i <= 2063; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        // Rows 27 to 32 start at column 17 and grow by one cell per row, from 1394..1396 (three
        // cells) to 1649..1656 (eight), a stepped shape along the rectangle's left edge.
        for(i = 1394; i <= 1396; i ++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1445; i <= 1448;i++ ) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1496; i <= 1500; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1547; i <= 1552; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1598; i <= 1604; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1649; i <= 1656; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        //бугорки на траве
        for (i = 947; i <= 1247; i += 50) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 948; i <= 1298; i += 50) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 999; i <= 1299; i += 50) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1050; i <= 1350; i += 50) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1101; i <= 1351; i += 50) {
            Pcntr.Buf_Index[i] = 92;
        }
        Pcntr.Buf_Index[1152] = 92;
        Pcntr.Buf_Index[1292] = 92;
        Pcntr.Buf_Index[1343] = 92;
        Pcntr.Buf_Index[1344] = 92;      
        // Steps of 52 go down a row and one column right: 1302 = 25*51 + 27 ends at 1458 = 28*51 +
        // 30.
        for (i = 1302; i <= 1458; i += 52) {
            Pcntr.Buf_Index[i] = 92;
        }
        for(i = 1353; i <= 1509; i += 52) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1352; i <= 1560; i += 52) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1403; i <= 1611; i += 52) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1350; i <= 1662; i += 52) {
            Pcntr.Buf_Index[i] = 92;
        }
        // Rows 14 and 15, columns 18..23 (732 = 14*51 + 18), then columns 18..19 in row 16 and,
        // through the two step-51 loops below, in rows 19..22.
        for (i = 732; i <= 737; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 783; i <= 788; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        Pcntr.Buf_Index[834] = 92;
        Pcntr.Buf_Index[835] = 92;
        for (i = 987; i <= 1140; i += 51) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 988; i <= 1141; i += 51) {
            Pcntr.Buf_Index[i] = 92;
        }
        //красивый кружок
        for (i = 578; i <= 581; i ++ ) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 527; i <= 530; i ++ ) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 476; i <= 482; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 428; i <= 433; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 380; i <= 382; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        // Clears rows 1..9, columns 26..34; j = 1, k = 26 gives 77.
        for (int j = 1; j <= 9;j++) {
            for (int k = 26; k <= 34; k++) {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        // Row 2, columns 38..42 (140 = 2*51 + 38); rows 3 and 4 below then widen to columns 35..46
        // and 35..48.
        for (i = 140; i <= 144; i ++ ) {
            Pcntr.Buf_Index[i] = 0;
        }
        Pcntr.Buf_Index[290] = 0;
        for (i = 188; i <= 199;i++ ) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 239; i <= 252; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 299; i <= 304; i ++ ) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 452; i <= 454; i ++ ) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 503; i <= 505; i ++ ) {
            Pcntr.Buf_Index[i] = 0;
        }
        // Each step-51 loop clears one column: 251 = 4*51 + 47 is column 47 down to row 15 (812).
        // The following loops move one column left and start a few rows lower, columns 49 to 42,
        // forming a slanted band.
        for (i = 251; i <= 812; i += 51) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 252; i <= 711; i += 51) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 304; i <= 712; i += 51) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 658; i <= 913; i += 51) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 810; i <= 1014; i += 51) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 911; i <= 1115; i += 51) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1012; i <= 1216; i += 51) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1113; i <= 1215; i += 51) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1262; i <= 1270;i ++ ) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1313; i <= 1321; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        // Rectangles: rows 26..32 columns 35..49, rows 36..42 columns 37..47, and a strip of
        // columns 41..43 from row 43 down to row 53.
        for (int j = 26; j <= 32;j++) {
            for (int k = 35; k <= 49; k++) {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        for (int j = 36; j <= 42; j++) {
            for (int k = 37; k <= 47;k++ ) {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        for (int j = 43; j <= 53; j++) {
            for (int k = 41; k <= 43;k++ ) {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 0;
            }
        }
        // Only the bottom four rows of that strip, 50..53, also clear Buf_Index_plitka; j = 53, k
        // = 41 gives 2744, a cell the flower method later sets to 93.
        for (int j = 50; j <= 53;j++) {
            for (int k = 41; k <= 43; k++) {
                i = j * 51 + k;
                Pcntr.Buf_Index_plitka[i] = 0;
            }
        }
        //змейка
        for (i = 1259; i <= 1261;i ++ ) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1271; i <= 1273;i ++ ) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1310; i <= 1312;i ++ ) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1322; i <= 1324; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1416; i <= 1422; i ++ ) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1514; i <= 1516; i ++ ) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1526; i <= 1528;i ++ ) {
            Pcntr.Buf_Index[i] = 92;
        }
        for (i = 1577; i <= 1579; i++) {
            Pcntr.Buf_Index[i] = 92;
        }
        // Back to 0 for rows 33..35, narrowing from columns 39..45 to 41..43 above the rows 36..42
        // rectangle.
        for (i = 1722; i <= 1728;i ++ ) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1774; i <= 1778; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1826; i <= 1828; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        // Column 42, rows 30..33; it runs after the row 33 run above, so 1725 ends up 92 again.
        for (i = 1572; i <= 1725; i += 51) {
            Pcntr.Buf_Index[i] = 92;
        }
        //правый нижний угол коробки
        Pcntr.Buf_Index[2027] = 92;
        Pcntr.Buf_Index[2028] = 92;
        Pcntr.Buf_Index[2034] = 92;
        Pcntr.Buf_Index[2035] = 92;
        //плитка на НТ
        for (i = 613; i <= 627; i ++ ) {
            Pcntr.Buf_Index_plitka[i] = 61;
        }
        for (i = 664; i <= 678; i ++ ) {
            Pcntr.Buf_Index_plitka[i] = 61;
        }
        //оранжевые циферки результата
        for (int j = 39; j <= 43; j++) {
            for (int k = 4; k <= 12; k++) {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 69;
            }
        }
        for (int j = 33; j <= 36; j++) {
            for (int k = 24; k <= 32; k++) {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 69;
            }
        }
        for (int j = 1; j <= 9; j++) {
            for (int k = 28; k <= 32; k++) {
                i = j * 51 + k;
                Pcntr.Buf_Index[i] = 69;
            }
        }

        //плитка под низом коробки
        for (i = 1397; i <= 1657; i += 52) {
            Pcntr.Buf_Index_plitka[i] = 61;
        }
        for (i = 1398; i <= 1658; i += 52) {
            Pcntr.Buf_Index_plitka[i] = 61;
        }
        for (i = 1399; i <= 1659; i += 52) {
            Pcntr.Buf_Index_plitka[i] = 61;
        }
        for (i = 1400; i <= 1660; i += 52) {
            Pcntr.Buf_Index_plitka[i] = 61;
        }
        for (i = 1401; i <= 1661; i += 52) {
            Pcntr.Buf_Index_plitka[i] = 61;
        }
        //доделываем коробку
        for (i = 2283; i <= 2289; i++) {
            Pcntr.Buf_Index[i] = 68;
        }
        for (i = 2334; i <= 2340; i++) {
            Pcntr.Buf_Index[i] = 68;
        }
        Pcntr.Buf_Index[721] = 92;
        Pcntr.Buf_Index[772] = 92;
        Pcntr.Buf_Index[823] = 92;
        //доделываем нижние буквы
        for (i = 1532; i <= 1537; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1539; i <= 1544; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1553; i <= 1557; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2569; i <= 2574; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 291; i <= 298; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 345; i <= 352; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        
        //ВЫСТАВЛЯЕМ objects на свои места
        Pcntr.mas_atribut[36].transform.position = new Vector3(19.55f, -4.66f, 182.0f);//телефон
        Pcntr.mas_atribut[6].transform.position = new Vector3(-3.14f, -0.21f, 182.0f);//черный металлич.чемодан
        Pcntr.mas_atribut[14].transform.position = new Vector3(-2.95f, -0.06f, 181.0f);//прямоуг деревянный оливковый чемоданчик
        Pcntr.mas_atribut[26].transform.position = new Vector3(1.78f, -3.39f, 182.0f);// мороженое
        Pcntr.mas_atribut[48].transform.position = new Vector3(-0.13f, -6.48f, 182.0f);//белое пятно
        Pcntr.mas_atribut[43].transform.position = new Vector3(-2.78f, -11.39f, 182.0f);//роза фиол
        Pcntr.mas_atribut[44].transform.position = new Vector3(-0f, -17.71f, 182.0f);//роза фиол
        Pcntr.mas_atribut[42].transform.position = new Vector3(6.95f, -25.01f, 182.0f);//роза красная
        Pcntr.mas_atribut[58].transform.position = new Vector3(10.61f, -12.34f, 182.0f);//оранжевый интересный кирпич
        Pcntr.mas_atribut[53].transform.position = new Vector3(8.86f, 0.6f, 182.0f);//длинный трапециевидный пенек
        Pcntr.mas_atribut[37].transform.position = new Vector3(24.01f, -10.34f, 182.0f);//дерн с зубом
        //временно для перемещалки большого объекта
        Pcntr.mas_atribut[7].transform.position = new Vector3(18.30f, -27.3f, 182.0f);//бочка коричневая на месте
        //временно для перемещалки большого объекта
        Pcntr.mas_atribut[3].transform.position = new Vector3(22.78f, -26.29f, 182.0f);//красный цветок
        //направление движения камеры
        for ( i = 1; i <= 45; i ++ ){
            camera_direction[i] = 3;
        }
        for (i = 46; i <= 62; i++) {
            camera_direction[i] = 2;
        }
        for (i = 63; i <= 106; i++) {
            camera_direction[i] = 1;
        }
        for (i = 107; i <= 123; i++) {
            camera_direction[i] = 2;
        }
        for (i = 124; i <= 167; i++) {
            camera_direction[i] = 3;
        }
        // Equals the last index written to camera_direction.
        Pcntr.max_sub_level = 167; //максимальный видимый подуровень
        // The flower method places sunduk again, so whichever of the two methods runs last decides
        // its position.
        Pcntr.sunduk.transform.position = new Vector3(20.80f, -28.40f, 170.00f); //ставим сундучок на свое место
        Pcntr.index_trava_1 = 154;
        Pcntr.index_trava_2 = 164;
        // Same upper bound as the initial fill.
        Pcntr.max_index = 2804;
    }

    /// <summary>
    /// Each spot n follows one pattern: 93 on the cells pos, pos+1, pos+51 and pos+52,
    /// mas_cvetok_pole[n] moved to cell pos shifted by half of Sdvig, and a list of cells in
    /// buf_cvetok_board[n, 0..]. The lists differ in length, seven cells for spot 0 and one for
    /// spot 2, and only the slots listed are written here.
    /// </summary>
    public void sc01_init_cvetok_11() {
        //2 sleva
        Pcntr.Buf_Index[522] = 93;
        Pcntr.Buf_Index[523] = 93;
        Pcntr.Buf_Index[573] = 93;
        Pcntr.Buf_Index[574] = 93;//bukvu D
        // pos is a class member that each spot overwrites before its position line.
        pos = 522;
        // X gets +Sdvig/2 and Y gets -Sdvig/2 from cell 522's coordinates, with z 186.
        Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186.0f);
        // 473, 524, 575 and 626 walk down column 14 (473 = 9*51 + 14), and 625..623 go left along
        // row 12, so the listed cells run along the block's right side and beneath it.
        Pcntr.buf_cvetok_board[0, 0] = 473;
        Pcntr.buf_cvetok_board[0, 1] = 524;
        Pcntr.buf_cvetok_board[0, 2] = 575;
        Pcntr.buf_cvetok_board[0, 3] = 626;
        Pcntr.buf_cvetok_board[0, 4] = 625;
        Pcntr.buf_cvetok_board[0, 5] = 624;
        Pcntr.buf_cvetok_board[0, 6] = 623;//bukvu D
        
        //1.полянка 2
        Pcntr.Buf_Index[767] = 93;
        Pcntr.Buf_Index[768] = 93;
        Pcntr.Buf_Index[818] = 93;
        Pcntr.Buf_Index[819] = 93;//bukvu D
        pos = 767;
        Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186.0f);
        // The block is rows 15..16, columns 2..3 (767 = 15*51 + 2); 820 sits right of it in row
        // 16, and 871, 870, 869 run left along row 17 below it.
        Pcntr.buf_cvetok_board[1, 0] = 820;
        Pcntr.buf_cvetok_board[1, 1] = 871;
        Pcntr.buf_cvetok_board[1, 2] = 870;
        Pcntr.buf_cvetok_board[1, 3] = 869;
        //2.полянка 3 9
        Pcntr.Buf_Index[2296] = 93;
        Pcntr.Buf_Index[2297] = 93;
        Pcntr.Buf_Index[2347] = 93;
        Pcntr.Buf_Index[2348] = 93;
        pos = 2296;
        Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186.0f);
        
        // A single cell: 2349 is 2348 + 1, right of the block's lower right cell.
        Pcntr.buf_cvetok_board[2, 0] = 2349;

        //3.полянка 4 9
        Pcntr.Buf_Index[2160] = 93;
        Pcntr.Buf_Index[2161] = 93;
        Pcntr.Buf_Index[2211] = 93;
        Pcntr.Buf_Index[2212] = 93;
        pos = 2160;
        Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186.0f);
        // 2162 and 2213 are pos + 2 and pos + 53, the column just right of the block.
        Pcntr.buf_cvetok_board[3, 0] = 2162;
        Pcntr.buf_cvetok_board[3, 1] = 2213;

        //4.полянка 5 9
        Pcntr.Buf_Index[1969] = 93;
        Pcntr.Buf_Index[1970] = 93;
        Pcntr.Buf_Index[2020] = 93;
        Pcntr.Buf_Index[2021] = 93;//3
        pos = 1969;
        Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186.0f);
        // An L at the top left: 1917..1919 are row 37, columns 30..32, above the block at 1969 =
        // 38*51 + 31, then 1968 and 2019 continue down column 30.
        Pcntr.buf_cvetok_board[4, 0] = 1917;
        Pcntr.buf_cvetok_board[4, 1] = 1918;
        Pcntr.buf_cvetok_board[4, 2] = 1919;
        Pcntr.buf_cvetok_board[4, 3] = 1968;
        Pcntr.buf_cvetok_board[4, 4] = 2019;
        //5.полянка 6 9
        Pcntr.Buf_Index[1701] = 93;
        Pcntr.Buf_Index[1702] = 93;
        Pcntr.Buf_Index[1752] = 93;
        Pcntr.Buf_Index[1753] = 93;//1
        pos = 1701;
        Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186.0f);
        Pcntr.buf_cvetok_board[5, 0] = 1703;
        Pcntr.buf_cvetok_board[5, 1] = 1754;
        //6 полянка
       
        Pcntr.Buf_Index[643] = 93;
        Pcntr.Buf_Index[644] = 93;
        Pcntr.Buf_Index[694] = 93;
        Pcntr.Buf_Index[695] = 93;//1
        pos = 643;
        Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186.0f);
        // 643 = 12*51 + 31; 642, 693, 744 go down column 30 at the block's left, then 745 and 746
        // run right along row 14 below it.
        Pcntr.buf_cvetok_board[6, 0] = 642;
        Pcntr.buf_cvetok_board[6, 1] = 693;
        Pcntr.buf_cvetok_board[6, 2] = 744;
        Pcntr.buf_cvetok_board[6, 3] = 745;
        Pcntr.buf_cvetok_board[6, 4] = 746;
        //7 полянка находится под строчкой 9
        
        Pcntr.Buf_Index[450] = 93;
        Pcntr.Buf_Index[451] = 93;
        Pcntr.Buf_Index[501] = 93;
        Pcntr.Buf_Index[502] = 93;//буква T
        pos = 450;
        Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186.0f);
        // As for spot 5, pos + 2 and pos + 53 are the column just right of the block.
        Pcntr.buf_cvetok_board[7, 0] = 452;
        Pcntr.buf_cvetok_board[7, 1] = 503;
       
        //8 полянка розовая отдельно
       
        Pcntr.Buf_Index[1412] = 93;
        Pcntr.Buf_Index[1413] = 93;
        Pcntr.Buf_Index[1463] = 93;
        Pcntr.Buf_Index[1464] = 93;//2
        pos = 1412;
        Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186.0f);
        // 1412 = 27*51 + 35; 1361..1363 are row 26 above it, then 1414 and 1465 go down column 37
        // on its right.
        Pcntr.buf_cvetok_board[8, 0] = 1361;
        Pcntr.buf_cvetok_board[8, 1] = 1362;
        Pcntr.buf_cvetok_board[8, 2] = 1363;
        Pcntr.buf_cvetok_board[8, 3] = 1414;
        Pcntr.buf_cvetok_board[8, 4] = 1465;
        //9 розовая правый нижний угол
        Pcntr.Buf_Index[2126] = 93;
        Pcntr.Buf_Index[2127] = 93;
        Pcntr.Buf_Index[2177] = 93;
        Pcntr.Buf_Index[2178] = 93;//4
        pos = 2126;
        Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig / 2f, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig / 2f, 186.0f);
        // 2077 = 40*51 + 37 is one row above the block at 2126 = 41*51 + 35, and 2128 and 2179
        // continue down column 37.
        Pcntr.buf_cvetok_board[9, 0] = 2077;
        Pcntr.buf_cvetok_board[9, 1] = 2128;
        Pcntr.buf_cvetok_board[9, 2] = 2179;
        //для совместимости с 1-й полянкой(проверка закрасилась ли она)
        Pcntr.Buf_Index[2642] = 93;
        Pcntr.Buf_Index[2643] = 93;
        Pcntr.Buf_Index[2644] = 93;
        Pcntr.Buf_Index[2645] = 93;
        Pcntr.Buf_Index[2693] = 93;
        Pcntr.Buf_Index[2694] = 93;
        Pcntr.Buf_Index[2695] = 93;
        Pcntr.Buf_Index[2696] = 93;
        Pcntr.Buf_Index[2744] = 93;
        Pcntr.Buf_Index[2745] = 93;
        Pcntr.Buf_Index[2746] = 93;
        Pcntr.Buf_Index[2747] = 93;
        //заполняем buf_cvetok_place и т.д.
        Pcntr.buf_cvetok_place[0] = 574;
        Pcntr.buf_cvetok_place[1] = 818;
        Pcntr.buf_cvetok_place[2] = 2348;
        Pcntr.buf_cvetok_place[3] = 2160;
        Pcntr.buf_cvetok_place[4] = 1969;
        Pcntr.buf_cvetok_place[5] = 1701;
        Pcntr.buf_cvetok_place[6] = 643;
        Pcntr.buf_cvetok_place[7] = 502;
        Pcntr.buf_cvetok_place[8] = 1464;
        Pcntr.buf_cvetok_place[9] = 2178;
        //условия приемлемости цветка
        if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0){
            for (i = 0; i <= 9;i ++ ) {
                Pcntr.buf_cvetok_time[i] = 0;
            }
        } else {
            Pcntr.buf_cvetok_time[0] = 20; 
            Pcntr.buf_cvetok_time[1] = 120;
            Pcntr.buf_cvetok_time[2] = 120;
            Pcntr.buf_cvetok_time[3] = 40;
            Pcntr.buf_cvetok_time[4] = 40;
            Pcntr.buf_cvetok_time[5] = 40;
            Pcntr.buf_cvetok_time[6] = 15;
            Pcntr.buf_cvetok_time[7] = 35;
            Pcntr.buf_cvetok_time[8] = 25;
            Pcntr.buf_cvetok_time[9] = 20;
        }
        //ставим сундучок
        pos = 2693;
        Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos+1] + Pcntr.Sdvig / 2f,Pcntr.Ypos_kletka[pos], 186.0f);                      
    }

}
