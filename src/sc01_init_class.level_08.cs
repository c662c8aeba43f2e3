/*
 * Writes a fixed layout into the shared Pcntr object. Two flat grids, Buf_Index and
 * Buf_Index_plitka, are addressed as row*68+column; they are first filled with 92 and 60 over
 * indices 0–2991 and then overwritten by runs, columns, diagonals and blocks. Later writes replace
 * earlier ones, so the order of steps decides the final value of any cell written twice. It then
 * moves ten mas_atribut objects and sunduk to fixed world positions and fills camera_direction for
 * indices 1–209. It also sets max_sub_level and max_index to the ends of those ranges, and all the
 * loops share the class-level counter i.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

public void sc01_init_level_08 ()
	{
	Pcntr.num_screens_x=4;
	Pcntr.num_screens_y=4;
	Pcntr.num_random_colors=7;

    // Indices 69 and 70 are row 1, columns 1 and 2 under the row*68+column layout; they are the
    // top cells of the two Buf_Index_plitka columns cleared to 0 below.
    Pcntr.start_1=69;
    Pcntr.start_2=70;
    Pcntr.nachalo_direction=2;

	// 2991 is the last index, so the baseline covers 2992 cells, which is 44 rows of 68; max_index
	// at the end repeats this bound.
	for (i = 0; i <= 2991; i++) {
    Pcntr.Buf_Index[i]=92;
    Pcntr.Buf_Index_plitka[i]=60;
							}


    // A step of 68 moves down one row in the same column: 69 is row 1 column 1 and 613 = 9*68+1 is
    // row 9, so the loop writes nine cells.
    for (i = 69; i <= 613; i+=68) {
    Pcntr.Buf_Index_plitka[i]=0;
								 }

    for (i = 70; i <= 614; i+=68) {
    Pcntr.Buf_Index_plitka[i]=0;
     							 }
	 int j;
    // Clears rows 1–9, columns 1–66 of Buf_Index, while columns 0 and 67 keep 92; for example,
    // j=1, i=1 gives index 69.
    for (j = 1; j <= 9; j++) {     
	 for (i=1;i<=66;i++) {
							  int index=j*68+i;
    						  Pcntr.Buf_Index[index]=0;
    					 }
							}

    // These run after the clear and so override it: 208 = 3*68+4, so columns 4 and 5 from row 3 to
    // row 9 become 92 again.
    for (i = 208; i <= 616; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 209; i <= 617; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    // Columns 6 and 7 of Buf_Index_plitka, rows 1–9, get 62 (74 = 68+6).
    for (i = 74; i <= 618; i+=68) {
    Pcntr.Buf_Index_plitka[i]=62; 
     							 }

    for (i = 75; i <= 619; i+=68) {
    Pcntr.Buf_Index_plitka[i]=62; 
     							 }


    // Sets columns 8–9 for rows 6–9, plus a 2×2 block at rows 8–9, columns 12–13 (556 = 8*68+12).
    for (i = 416; i <= 620; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }
    Pcntr.Buf_Index[556]=92;
	Pcntr.Buf_Index[557]=92;
    Pcntr.Buf_Index[624]=92;
    Pcntr.Buf_Index[625]=92;


    for (i = 417; i <= 621; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }


    // Horizontal runs: 76–81 is row 1 columns 8–13, 222–230 is row 3 columns 18–26 and 496–504 is
    // row 7 columns 20–28. The stride-68 loops after them add columns 17 and 29 from row 3 to row
    // 7.
    for (i = 76; i <= 81; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 147; i <= 149; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 222; i <= 230; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 496; i <= 504; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }   

    for (i = 221; i <= 493; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 233; i <= 505; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    // A step of 67 moves down one row and left one column: 375 is row 5 column 35, and the loop
    // ends at 576, row 8 column 32. The paired loop makes the line two cells wide.
    for (i = 375; i <= 576; i+=67) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 376; i <= 577; i+=67) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    // Runs from 320 = 4*68+48 down to 655 = 9*68+43, six cells in all.
    for (i = 320; i <= 655; i+=67) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 321; i <= 656; i+=67) {
    Pcntr.Buf_Index[i]=92; 
     							 }


    // A step of 69 moves down one row and right one column, from row 2 column 37 (173) to row 6
    // column 41 (449).
    for (i = 173; i <= 449; i+=69) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 174; i <= 450; i+=69) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    // Columns 30 and 31, rows 1–9, get 69 rather than 92.
    for (i = 98; i <= 642; i+=68) {
    Pcntr.Buf_Index[i]=69; 
     							 }

    for (i = 99; i <= 643; i+=68) {
    Pcntr.Buf_Index[i]=69; 
     							 }


	 // Three Buf_Index_plitka blocks of 61: rows 7–9 columns 35–40, rows 1–4 columns 41–47 and
	 // rows 1–9 columns 52–54.
	 for (j = 7; j <= 9; j++) {     
	 for (i=35;i<=40;i++) {
							  int index=j*68+i;
    						  Pcntr.Buf_Index_plitka[index]=61;
    					 }
							}

	 for (j = 1; j <= 4; j++) {     
	 for (i=41;i<=47;i++) {
							  int index=j*68+i;
    						  Pcntr.Buf_Index_plitka[index]=61;
    					 }
							}

	 for (j = 1; j <= 9; j++) {     
	 for (i=52;i<=54;i++) {
							  int index=j*68+i;
    						  Pcntr.Buf_Index_plitka[index]=61;
    					 }
							}


    // Row 9 columns 55–58; together with 463, 531–532 and 599–601, column 55 is set from row 6 to
    // row 9, and each lower row reaches further right.
    for (i = 667; i <= 670; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }


    Pcntr.Buf_Index[463]=92;

    Pcntr.Buf_Index[531]=92;
    Pcntr.Buf_Index[532]=92;
    Pcntr.Buf_Index[599]=92;
    Pcntr.Buf_Index[600]=92;
    Pcntr.Buf_Index[601]=92;


    // Seven runs end at column 66 and start one column further right on each row, from row 1 at
    // column 58 (126 = 68+58) to row 6 at column 63; row 7 also starts at 63.
    for (i = 126; i <= 134; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 195; i <= 202; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 264; i <= 270; i++) {
    Pcntr.Buf_Index[i]=92;
     							 }

    for (i = 333; i <= 338; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 402; i <= 406; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 471; i <= 474; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

    for (i = 539; i <= 542; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }
	 // Rows 8–9 here replace the earlier 0, and rows 10–11 replace the 92 baseline.
	 for (j = 8; j <= 11; j++) {     
	 for (i=63;i<=66;i++) {
							  int index=j*68+i;
    						  Pcntr.Buf_Index[index]=69;
    					 }
							}

    Pcntr.Buf_Index[741]=92;
    Pcntr.Buf_Index[742]=92;

    // Three parallel step-67 diagonals start at row 12, columns 64–66 (880 = 12*68+64). After
    // twelve cells each they end at row 23, columns 53–55, and 1620 adds row 23 column 56.
    for (i = 880; i <= 1617; i+=67) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 881; i <= 1618; i+=67) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 882; i <= 1619; i+=67) {
    Pcntr.Buf_Index[i]=0; 
     							 }

   	Pcntr.Buf_Index[1620]=0;

    // Row runs from row 24 (1684 = 24*68+52, columns 52–57) to row 31 (2151, columns 43–61);
    // 1946–1950 extends row 28 to cover columns 42–46.
    for (i = 1684; i <= 1689; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1751; i <= 1758; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1818; i <= 1827; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1885; i <= 1896; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1952; i <= 1965; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 2014; i <= 2033; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 2083; i <= 2101; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 2151; i <= 2169; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1946; i <= 1950; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }
	 // The zero runs that follow, from 1600–1604 (row 23, columns 36–40) to 2142–2144 (row 31,
	 // columns 34–36), lie just left of this 69 block.
	 for (j = 23; j <= 27; j++) {     
	 for (i=41;i<=46;i++) {
							  int index=j*68+i;
    						  Pcntr.Buf_Index[index]=69;
    					 }
							}
    for (i = 1600; i <= 1604; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1668; i <= 1672; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1735; i <= 1740; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1803; i <= 1806; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1870; i <= 1874; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1938; i <= 1941; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 2006; i <= 2009; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 2074; i <= 2076; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 2142; i <= 2144; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    // Clears rows 19 and 20 at columns 39–48, and column 39 continues through rows 21 and 22
    // (1467, 1535).
    for (i = 1331; i <= 1340; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1399; i <= 1408; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    Pcntr.Buf_Index[1467]=0;
    Pcntr.Buf_Index[1535]=0;

    // Clears rows 12–13 at columns 40–48, then columns 47 and 48 from row 14 to row 18 (999 =
    // 14*68+47).
    for (i = 856; i <= 864; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 924; i <= 932; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 999; i <= 1271; i+=68) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1000; i <= 1272; i+=68) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    // Single cells within columns 32–41 of rows 12–20; for example, 1188–1191 is row 17 columns
    // 32–35.
    Pcntr.Buf_Index[992]=0;
    Pcntr.Buf_Index[993]=0;
    Pcntr.Buf_Index[984]=0;
    Pcntr.Buf_Index[985]=0;
    Pcntr.Buf_Index[986]=0;
    Pcntr.Buf_Index[916]=0;
    Pcntr.Buf_Index[917]=0;
    Pcntr.Buf_Index[848]=0;
    Pcntr.Buf_Index[1188]=0;
    Pcntr.Buf_Index[1189]=0;
    Pcntr.Buf_Index[1190]=0;
    Pcntr.Buf_Index[1191]=0;
    Pcntr.Buf_Index[1256]=0;
    Pcntr.Buf_Index[1257]=0;
    Pcntr.Buf_Index[1258]=0;
    Pcntr.Buf_Index[1324]=0;
    Pcntr.Buf_Index[1325]=0;
    Pcntr.Buf_Index[1392]=0;
    for (i = 1052; i <= 1061; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1120; i <= 1129; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    // Four columns of 69 that lose one row at each end: column 31 rows 12–20, column 30 rows
    // 13–19, column 29 rows 14–18 and column 28 rows 15–17.
    for (i = 847; i <= 1391; i+=68) {
    Pcntr.Buf_Index[i]=69; 
     							 }

    for (i = 914; i <= 1322; i+=68) {
    Pcntr.Buf_Index[i]=69; 
     							 }

    for (i = 981; i <= 1253; i+=68) {
    Pcntr.Buf_Index[i]=69; 
     							 }

    for (i = 1048; i <= 1184; i+=68) {
    Pcntr.Buf_Index[i]=69; 
     							 }


	// Runs from column 18 that shrink by two cells per row, from row 16 columns 18–27 (1106 =
	// 16*68+18) to row 19 columns 18–21.
	for (i = 1106; i <= 1115; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 1174; i <= 1181; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 1242; i <= 1247; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 1310; i <= 1313; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }


	// Columns 18–19 from row 20 to row 25; the four 69 cells after them form a 2×2 block at rows
	// 26–27 of the same columns.
	for (i = 1378; i <= 1718; i+=68) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 1379; i <= 1719; i+=68) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	Pcntr.Buf_Index[1786]=69;
	Pcntr.Buf_Index[1787]=69;
	Pcntr.Buf_Index[1854]=69;
	Pcntr.Buf_Index[1855]=69;

	// Runs in rows 23–31 between columns 22 and 31; for example, 1722 = 25*68+22 is row 25 columns
	// 22–30.
	for (i = 1586; i <= 1593; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 1654; i <= 1661; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 1722; i <= 1730; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 1790; i <= 1792; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 1858; i <= 1860; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 1795; i <= 1798; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 1863; i <= 1867; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 1932; i <= 1935; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 2000; i <= 2003; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 2069; i <= 2071; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	for (i = 2137; i <= 2139; i++) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	Pcntr.Buf_Index[1927]=0;
	Pcntr.Buf_Index[1995]=0;

    for (j = 28; j <= 31; j++) {     
    for (i=1;i<=22;i++) {
							  int index=j*68+i;
    						  Pcntr.Buf_Index[index]=0;
    					 }
							}

    // Columns 3, 7, 11 and 15, each from row 23 to row 27 (1567 = 23*68+3).
    for (i = 1567; i <= 1839; i+=68) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1571; i <= 1843; i+=68) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1575; i <= 1847; i+=68) {
    Pcntr.Buf_Index[i]=0; 
     							 }

    for (i = 1579; i <= 1851; i+=68) {
    Pcntr.Buf_Index[i]=0; 
     							 }

	 // Clears rows 34–42 across columns 1–66 before the writes below reshape this band.
	 for (j = 34; j <= 42; j++) {     
	 for (i=1;i<=66;i++) {
							  int index=j*68+i;
    						  Pcntr.Buf_Index[index]=0;
    					 }
							}

	 // Runs from column 1 that shorten on each row, starting at row 34 columns 1–6 (2313 =
	 // 34*68+1). 2533 and 2669 are column 17 of rows 37 and 39.
	 for (i = 2313; i <= 2318; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2381; i <= 2385; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2449; i <= 2452; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2517; i <= 2519; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	Pcntr.Buf_Index[2585]=92;
	Pcntr.Buf_Index[2586]=92;
	Pcntr.Buf_Index[2653]=92;
	Pcntr.Buf_Index[2533]=92;
	Pcntr.Buf_Index[2669]=92;
	Pcntr.Buf_Index[2735]=92;
	Pcntr.Buf_Index[2736]=92;
	Pcntr.Buf_Index[2737]=92;

	 // The later runs 2323–2330 and 2867–2874 (rows 34 and 42, columns 11–18) set columns 11–12 of
	 // those rows back to 92, so only column 10 keeps 68 there.
	 for (j = 34; j <= 42; j++) {     
	 for (i=10;i<=12;i++) {
							  int index=j*68+i;
    						  Pcntr.Buf_Index[index]=68;
    					 }
							}

	 for (i = 2323; i <= 2330; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2393; i <= 2398; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2461; i <= 2466; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2801; i <= 2806; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2867; i <= 2874; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 // Columns 21, 27 and 33 run through rows 35–40, and columns 24, 30 and 36 through rows 36–41
	 // (2472 = 36*68+24), so neighbouring columns are offset by one row.
	 for (i = 2401; i <= 2741; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2472; i <= 2812; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2407; i <= 2747; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2478; i <= 2818; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2413; i <= 2753; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2484; i <= 2824; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2349; i <= 2893; i+=68) {
    Pcntr.Buf_Index[i]=69; 
     							 }

	 // Buf_Index_plitka columns 22, 23, 28 and 29 of rows 34–42 get 61.
	 for (i = 2334; i <= 2878; i+=68) {
    Pcntr.Buf_Index_plitka[i]=61; 
     							 }

	 for (i = 2335; i <= 2879; i+=68) {
    Pcntr.Buf_Index_plitka[i]=61; 
     							 }

	 for (i = 2340; i <= 2884; i+=68) {
    Pcntr.Buf_Index_plitka[i]=61; 
     							 }

	 for (i = 2341; i <= 2885; i+=68) {
    Pcntr.Buf_Index_plitka[i]=61; 
     							 }

	 // Columns 48–49 for rows 36–40, plus columns 40–45 on rows 36 and 40 (2488 = 36*68+40).
	 for (i = 2496; i <= 2768; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2497; i <= 2769; i+=68) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2488; i <= 2493; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }

	 for (i = 2760; i <= 2765; i++) {
    Pcntr.Buf_Index[i]=92; 
     							 }
	 // The only cells changed in rows 32–33 are row 32 columns 7–9 (2183 = 32*68+7) and row 33
	 // column 8. They sit between the cleared bands of rows 28–31 and 34–42.
	 Pcntr.Buf_Index[2183]=0;
	 Pcntr.Buf_Index[2184]=0;
	 Pcntr.Buf_Index[2185]=0;

	 Pcntr.Buf_Index[2252]=0;

	 for (j = 34; j <= 42; j++) {     
	 for (i=59;i<=66;i++) {
							  int index=j*68+i;
    						  Pcntr.Buf_Index_plitka[index]=0;
    					 }
							}

	     // Places ten objects by array index at fixed coordinates, all at z = 182; this method
	     // moves no other entries.
	     Pcntr.mas_atribut[52].transform.position=new Vector3(32.76f,-10.96f,182f);
   Pcntr.mas_atribut[57].transform.position=new Vector3(22.09f,-7.49f,182f);
   Pcntr.mas_atribut[36].transform.position=new Vector3(28.76f,-4.87f,182f);
   Pcntr.mas_atribut[30].transform.position=new Vector3(31.66f,1.17f,182f);
   Pcntr.mas_atribut[5].transform.position=new Vector3(3.03f,-12.77f,182f);
   Pcntr.mas_atribut[7].transform.position=new Vector3(-1.72f,-12.77f,182f);
   Pcntr.mas_atribut[3].transform.position=new Vector3(0.41f,-12.77f,182f);
   Pcntr.mas_atribut[31].transform.position=new Vector3(10.71f,-10.03f,182f);
   Pcntr.mas_atribut[12].transform.position=new Vector3(18.89f,-15.35f,182f);
   Pcntr.mas_atribut[22].transform.position=new Vector3(5.12f,-22.52f,182f);

// The nine loops cover 1–209 with no gap or overlap, so each entry gets exactly one value from 1
// to 4; index 0 is not written.
for (i = 1; i <= 52; i++) {
							camera_direction[i]=2;								
						  }
for (i = 53; i <= 74; i++) {
							camera_direction[i]=3;								
						  }
for (i = 75; i <= 92; i++) {
							camera_direction[i]=4;								
						  }
for (i = 93; i <= 103; i++) {
							camera_direction[i]=1;								
						  }
for (i = 104; i <= 120; i++) {
							camera_direction[i]=4;								
						  }
for (i = 121; i <= 131; i++) {
							camera_direction[i]=3;								
						  }
for (i = 132; i <= 147; i++) {
							camera_direction[i]=4;								
						  }
for (i = 148; i <= 158; i++) {
							camera_direction[i]=3;								
						  }
for (i = 159; i <= 209; i++) {
							camera_direction[i]=2;								
						  }

// Equals the last camera_direction index filled above.
Pcntr.max_sub_level=209;

Pcntr.sunduk.transform.position=new Vector3(33.7f,-21.18f,170f);
Pcntr.index_trava_1=154;
Pcntr.index_trava_2=164;

// Same bound as the fill loop that opens the method.
Pcntr.max_index=2991;
				}
}
