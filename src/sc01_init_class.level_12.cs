/*
 * Sets up level 12 by writing its layout and settings into the shared Pcntr state and into this
 * class's camera_direction table. The cell map Buf_Index and the floor map Buf_Index_plitka are
 * flat arrays read as 33 rows of 85 cells, where index = row*85 + column, covering indices 0 to
 * 2804. The map is built in order: every cell is first filled as blocked (92), then rectangles are
 * carved open (0) and walls are stamped back. A later write to a cell replaces an earlier one, so
 * moving a step changes the final map. Object positions, the chest, per-sub-level camera
 * directions and the index limits are set after the map is complete.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{
	public void  sc01_init_level_12()
	{
		
		Pcntr.num_screens_x=5; 
		Pcntr.num_screens_y=3;
		Pcntr.num_random_colors=8; // Кол-во разных случайных цветов камней+1
		  
		// Both start cells lie in row 1: 86 = 1*85+1 is column 1 and 87 is column 2. The loops at
		// the next steps clear those two columns in both buffers.
		Pcntr.start_1=86;            
		Pcntr.start_2=87;                   
		
		Pcntr.nachalo_direction=2;


        // Every cell starts as blocked with floor code 60, and the steps below open cells from
        // this base. None of the later steps writes 0 into row 0, row 32, column 0 or column 84,
        // so the map keeps a blocked border on all four sides.
        for (i=0;i<=2804;i++)
		 { Pcntr.Buf_Index[i]=92;Pcntr.Buf_Index_plitka[i]=60;}
		 
		
           // число 92 в буфере Buf_Index неспособность ничем быть пересечено 
		   // то что обозначено 92 будем неперечислять.
		   
		for (i=86;i<=766;i+=85) {Pcntr.Buf_Index[i]=0;Pcntr.Buf_Index_plitka[i]=0;}
		// Runs from row 1 to row 9 (767 = 9*85+2). Column 1 is cleared the same way just above, so
		// only these two columns get floor code 0 here.
		for (i=87;i<=767;i+=85) {Pcntr.Buf_Index[i]=0;Pcntr.Buf_Index_plitka[i]=0;}
		
		
		//горизонтальная полоса
		for (int j=1;j<=9;j++)
		for (int k=1;k<=83;k++) {i=j*85+k;Pcntr.Buf_Index[i]=0;}
		



		// Together with the next two loops, this builds a 3x3 block at rows 7..9, columns 4..6
		// (769 = 9*85+4). The following group builds the same block at rows 1..3 (89 = 1*85+4).
		for (i=769;i<=771;i++) Pcntr.Buf_Index[i]=92;
		for (i=684;i<=686;i++) Pcntr.Buf_Index[i]=92;
		for (i=599;i<=601;i++) Pcntr.Buf_Index[i]=92;
		
		for (i=259;i<=261;i++) Pcntr.Buf_Index[i]=92;
		for (i=174;i<=176;i++) Pcntr.Buf_Index[i]=92;
		for (i=89;i<=91;i++) Pcntr.Buf_Index[i]=92;

		
		// аналогично правой нисходящей башни
		Pcntr.Buf_Index[343]=92;Pcntr.Buf_Index[513]=92;Pcntr.Buf_Index[179]=92;Pcntr.Buf_Index[264]=92;
		Pcntr.Buf_Index[183]=92;Pcntr.Buf_Index[268]=92;   
		
		Pcntr.Buf_Index[609]=92;
	    Pcntr.Buf_Index[694]=92;Pcntr.Buf_Index[613]=92;Pcntr.Buf_Index[698]=92;
		Pcntr.Buf_Index[189]=92;Pcntr.Buf_Index[274]=92;Pcntr.Buf_Index[193]=92;Pcntr.Buf_Index[278]=92;
		
		
		// Each loop in this group steps by one row (85) and walls a single column for four rows.
		// For example, 180..435 covers column 10 from row 2 to row 5.
		for (i=180;i<=435;i+=85)Pcntr.Buf_Index[i]=92;
		
		for (i=351;i<=606;i+=85) Pcntr.Buf_Index[i]=92;
		for (i=182;i<=437;i+=85) Pcntr.Buf_Index[i]=92;
		
		for (i=440;i<=695;i+=85) Pcntr.Buf_Index[i]=92;
		for (i=271;i<=526;i+=85) Pcntr.Buf_Index[i]=92;
		for (i=442;i<=697;i+=85) Pcntr.Buf_Index[i]=92;
		
		for (i=190;i<=445;i+=85) Pcntr.Buf_Index[i]=92;
		for (i=361;i<=616;i+=85) Pcntr.Buf_Index[i]=92;
		for (i=192;i<=447;i+=85) Pcntr.Buf_Index[i]=92;
		

		
		// символы башни  
		Pcntr.Buf_Index[114]=92; Pcntr.Buf_Index[119]=92;
		Pcntr.Buf_Index[122]=92;Pcntr.Buf_Index[127]=92;
		
		
		Pcntr.Buf_Index[195]=92;Pcntr.Buf_Index[202]=92;
		Pcntr.Buf_Index[283]=92;Pcntr.Buf_Index[285]=92;Pcntr.Buf_Index[290]=92;Pcntr.Buf_Index[295]=92;
	
		Pcntr.Buf_Index[366]=92;Pcntr.Buf_Index[377]=92;Pcntr.Buf_Index[382]=92;
		
		Pcntr.Buf_Index[454]=92;Pcntr.Buf_Index[458]=92;
	
		
		Pcntr.Buf_Index[541]=92;Pcntr.Buf_Index[546]=92;
		Pcntr.Buf_Index[549]=92;Pcntr.Buf_Index[551]=92;
		
		Pcntr.Buf_Index[620]=92;Pcntr.Buf_Index[622]=92;Pcntr.Buf_Index[628]=92;
		
		Pcntr.Buf_Index[710]=92;Pcntr.Buf_Index[717]=92;Pcntr.Buf_Index[722]=92;
		
		Pcntr.Buf_Index[791]=92;Pcntr.Buf_Index[797]=92;
		Pcntr.Buf_Index[800]=92;Pcntr.Buf_Index[804]=92;
		
		// сребряная лестница у баен
		// три вертикальные дорожки выложенных стенок
		
		for (i=138;i<=563;i+=85) Pcntr.Buf_Index[i]=92;
		// These two walls are each two cells wide and are staggered. Columns 53..54 are blocked in
		// rows 1..6, leaving rows 7..9 open. Columns 57..58 are blocked in rows 3..9 (312 =
		// 3*85+57), leaving rows 1..2 open. A path across the band has to pass around the open end
		// of each wall.
		for (i=139;i<=564;i+=85) Pcntr.Buf_Index[i]=92;
		
		for (i=312;i<=822;i+=85) Pcntr.Buf_Index[i]=92;
		for (i=313;i<=823;i+=85) Pcntr.Buf_Index[i]=92;
		
		
		// такими двойными дорожками можно скрывать двери стен.
		// разрешение выхода всегда через нижние левые задние клетки держателя
		
		for (i=146;i<=571;i+=85) Pcntr.Buf_Index[i]=92;
		for (i=147;i<=572;i+=85) Pcntr.Buf_Index[i]=92;
		
		// These five loops wall columns 65, 69, 73, 77 and 81 in rows 5..9. With the block of rows
		// 1..3, columns 65..83 set just after them, this leaves three-cell gaps between the walls.
		// The floor loops further down mark those gaps with code 61.
		for (i=490;i<=830;i+=85) Pcntr.Buf_Index[i]=92;
		for (i=494;i<=834;i+=85) Pcntr.Buf_Index[i]=92;

		for (i=498;i<=838;i+=85) Pcntr.Buf_Index[i]=92;
		for (i=502;i<=842;i+=85) Pcntr.Buf_Index[i]=92;
		for (i=506;i<=846;i+=85) Pcntr.Buf_Index[i]=92;


		
			// еще две дорожки лупы
		for (int j=1;j<=3;j++)
		for (int k=65;k<=83;k++) {i=j*85+k;Pcntr.Buf_Index[i]=92;}
		





        //Дверь в колодец
		Pcntr.Buf_Index[1016]=0;Pcntr.Buf_Index[1017]=0;Pcntr.Buf_Index[1018]=0;
		// The opened cells form a diagonal shaft from the band down to row 22. Row 10 is opened at
		// columns 82..83, rows 11..16 widen leftward from column 81 to column 77, and rows 18..22
		// narrow again to columns 81..83. Row 23 is opened by the next loop, which completes the
		// link.
		Pcntr.Buf_Index[932]=0;Pcntr.Buf_Index[933]=0;
		Pcntr.Buf_Index[1101]=0;Pcntr.Buf_Index[1102]=0;Pcntr.Buf_Index[1103]=0;
		Pcntr.Buf_Index[1185]=0;Pcntr.Buf_Index[1186]=0;Pcntr.Buf_Index[1187]=0;Pcntr.Buf_Index[1188]=0;
		Pcntr.Buf_Index[1269]=0;Pcntr.Buf_Index[1270]=0;Pcntr.Buf_Index[1271]=0;Pcntr.Buf_Index[1272]=0;Pcntr.Buf_Index[1273]=0;
		Pcntr.Buf_Index[1353]=0;Pcntr.Buf_Index[1354]=0;Pcntr.Buf_Index[1355]=0;Pcntr.Buf_Index[1356]=0;Pcntr.Buf_Index[1357]=0;Pcntr.Buf_Index[1358]=0;
		Pcntr.Buf_Index[1437]=0;Pcntr.Buf_Index[1438]=0;Pcntr.Buf_Index[1439]=0;Pcntr.Buf_Index[1440]=0;Pcntr.Buf_Index[1441]=0;Pcntr.Buf_Index[1442]=0;Pcntr.Buf_Index[1443]=0;
		Pcntr.Buf_Index[1522]=0;Pcntr.Buf_Index[1523]=0;Pcntr.Buf_Index[1524]=0;
		Pcntr.Buf_Index[1607]=0;Pcntr.Buf_Index[1608]=0;Pcntr.Buf_Index[1609]=0;Pcntr.Buf_Index[1610]=0;Pcntr.Buf_Index[1611]=0;Pcntr.Buf_Index[1612]=0;Pcntr.Buf_Index[1613]=0;
		Pcntr.Buf_Index[1693]=0;Pcntr.Buf_Index[1694]=0;Pcntr.Buf_Index[1695]=0;Pcntr.Buf_Index[1696]=0;Pcntr.Buf_Index[1697]=0;Pcntr.Buf_Index[1698]=0;
		Pcntr.Buf_Index[1779]=0;Pcntr.Buf_Index[1780]=0;Pcntr.Buf_Index[1781]=0;Pcntr.Buf_Index[1782]=0;Pcntr.Buf_Index[1783]=0;
		Pcntr.Buf_Index[1865]=0;Pcntr.Buf_Index[1866]=0;Pcntr.Buf_Index[1867]=0;Pcntr.Buf_Index[1868]=0;
		Pcntr.Buf_Index[1951]=0;Pcntr.Buf_Index[1952]=0;Pcntr.Buf_Index[1953]=0;
				
		
		// Opens rows 23..31 at columns 52..83. This is the lower-right area that the shaft and the
		// row 22 exits lead into.
		for (int j=23;j<=31;j++)
		for (int k=52;k<=83;k++) {i=j*85+k;Pcntr.Buf_Index[i]=0;}
		
		// блоки внизу и справа
 
	   for (i=2030;i<=2036  ;i++) Pcntr.Buf_Index[i]=92;
       for (i=2115;i<=2121  ;i++) Pcntr.Buf_Index[i]=92;
	   for (i=2200;i<=2206  ;i++) Pcntr.Buf_Index[i]=92;
	   
	   
	   for (i=2265;i<=2290 ;i++) Pcntr.Buf_Index[i]=92;
	   for (i=2350;i<=2374 ;i++) Pcntr.Buf_Index[i]=92;
	   for (i=2455;i<=2458 ;i++) Pcntr.Buf_Index[i]=92;
	   for (i=2540;i<=2542 ;i++) Pcntr.Buf_Index[i]=92;
	   
	   
	   Pcntr.Buf_Index[2607]=92;Pcntr.Buf_Index[2608]=92;
	   Pcntr.Buf_Index[2611]=92;Pcntr.Buf_Index[2612]=92;
	   Pcntr.Buf_Index[2615]=92;Pcntr.Buf_Index[2616]=92;
	   Pcntr.Buf_Index[2619]=92;Pcntr.Buf_Index[2620]=92;
	   
	   Pcntr.Buf_Index[2692]=92;Pcntr.Buf_Index[2693]=92;
	   Pcntr.Buf_Index[2696]=92;Pcntr.Buf_Index[2697]=92;
	   
	   Pcntr.Buf_Index[2700]=92;Pcntr.Buf_Index[2701]=92;
	   Pcntr.Buf_Index[2704]=92;Pcntr.Buf_Index[2705]=92;
	   
	   
	   // выходы
	   Pcntr.Buf_Index[1923]=0;Pcntr.Buf_Index[1926]=0;Pcntr.Buf_Index[1929]=0;Pcntr.Buf_Index[1932]=0;Pcntr.Buf_Index[1935]=0;
	   
	   
	   for (int j=12;j<=21;j++)
		for (int k=35;k<=66;k++) {i=j*85+k;Pcntr.Buf_Index[i]=0;}
		
		// This is row 21, columns 37..52 (1822 = 21*85+37). The next two loops wall rows 15 and 16
		// at columns 55..66.
		for (i=1822;i<=1837;i++) Pcntr.Buf_Index[i]=92;
		for (i=1330;i<=1341;i++) Pcntr.Buf_Index[i]=92;
		for (i=1415;i<=1426;i++) Pcntr.Buf_Index[i]=92;
		Pcntr.Buf_Index[1503]=92; Pcntr.Buf_Index[1506]=92;Pcntr.Buf_Index[1509]=92;
		Pcntr.Buf_Index[1588]=92; Pcntr.Buf_Index[1591]=92;Pcntr.Buf_Index[1594]=92;
		
		
		
		for (int j=22;j<=24;j++)
		for (int k=35;k<=49;k++) {i=j*85+k;Pcntr.Buf_Index[i]=0;}
		
		// These openings run through rows 27..31. Any of their cells in columns 46..49 are closed
		// again by the later loop that walls rows 22..31 at those columns.
		for (i=2342;i<=2344;i++) Pcntr.Buf_Index[i]=0;
		for (i=2426;i<=2429;i++) Pcntr.Buf_Index[i]=0;
		for (i=2510;i<=2514;i++) Pcntr.Buf_Index[i]=0;
		for (i=2594;i<=2599;i++) Pcntr.Buf_Index[i]=0;
		for (i=2669;i<=2684;i++) Pcntr.Buf_Index[i]=0;
		for (i=2588;i<=2592;i++) Pcntr.Buf_Index[i]=0;
		for (i=2504;i<=2506;i++) Pcntr.Buf_Index[i]=0;
		for (i=2584;i<=2586;i++) Pcntr.Buf_Index[i]=0;
		
		
		
		Pcntr.Buf_Index[2499]=0;Pcntr.Buf_Index[2500]=0;
		Pcntr.Buf_Index[2414]=0;Pcntr.Buf_Index[2420]=0;
		Pcntr.Buf_Index[2173]=0;Pcntr.Buf_Index[2174]=0;
		Pcntr.Buf_Index[2258]=0;Pcntr.Buf_Index[2259]=0;
		
		
		
		for (int j=23;j<=31;j++)
		for (int k=1;k<=33;k++) {i=j*85+k;Pcntr.Buf_Index[i]=0;}
		
		Pcntr.Buf_Index[1970]=92;Pcntr.Buf_Index[1971]=92;Pcntr.Buf_Index[1972]=92;
		Pcntr.Buf_Index[2059]=92;Pcntr.Buf_Index[2060]=92;Pcntr.Buf_Index[2061]=92;
		
		Pcntr.Buf_Index[2065]=92;Pcntr.Buf_Index[2066]=92;Pcntr.Buf_Index[2067]=92;
		Pcntr.Buf_Index[2136]=92;Pcntr.Buf_Index[2137]=92;Pcntr.Buf_Index[2138]=92;
		
		Pcntr.Buf_Index[2154]=92;Pcntr.Buf_Index[2155]=92;Pcntr.Buf_Index[2156]=92;
		Pcntr.Buf_Index[2225]=92;Pcntr.Buf_Index[2226]=92;Pcntr.Buf_Index[2227]=92;
		
		Pcntr.Buf_Index[2233]=92;Pcntr.Buf_Index[2234]=92;Pcntr.Buf_Index[2235]=92;
		Pcntr.Buf_Index[2322]=92;Pcntr.Buf_Index[2323]=92;
		Pcntr.Buf_Index[2326]=92;Pcntr.Buf_Index[2327]=92;
		
		Pcntr.Buf_Index[2392]=92;Pcntr.Buf_Index[2393]=92;
		Pcntr.Buf_Index[2399]=92;Pcntr.Buf_Index[2400]=92;Pcntr.Buf_Index[2401]=92;
		
		Pcntr.Buf_Index[2481]=92;Pcntr.Buf_Index[2482]=92;
		Pcntr.Buf_Index[2488]=92;Pcntr.Buf_Index[2489]=92;Pcntr.Buf_Index[2490]=92;
		
		Pcntr.Buf_Index[2494]=92;Pcntr.Buf_Index[2495]=92;
		Pcntr.Buf_Index[2563]=92;Pcntr.Buf_Index[2564]=92;
		
		Pcntr.Buf_Index[2654]=92;Pcntr.Buf_Index[2655]=92;Pcntr.Buf_Index[2656]=92;Pcntr.Buf_Index[2662]=92;
		
		Pcntr.Buf_Index[1963]=92;Pcntr.Buf_Index[1964]=92;
		Pcntr.Buf_Index[2047]=92;Pcntr.Buf_Index[2048]=92;Pcntr.Buf_Index[2049]=92;
		
		for (i=2131;i<=2134;i++) Pcntr.Buf_Index[i]=0;
		for (i=2215;i<=2219;i++) Pcntr.Buf_Index[i]=0;
		for (i=2299;i<=2304;i++) Pcntr.Buf_Index[i]=0;
		for (i=2383;i<=2389;i++) Pcntr.Buf_Index[i]=0;
		
		
		
		// Opens row 22 at columns 5..8 and row 21 at columns 6..8. These link the area of rows
		// 12..20 with the area of rows 23..31.
		Pcntr.Buf_Index[1875]=0; Pcntr.Buf_Index[1876]=0;
		Pcntr.Buf_Index[1877]=0;  Pcntr.Buf_Index[1878]=0;
		Pcntr.Buf_Index[1791]=0; Pcntr.Buf_Index[1792]=0;Pcntr.Buf_Index[1793]=0;
		
		//чаша с фонтаном дверь
		
		for (int j=12;j<=20;j++)
		for (int k=1;k<=32;k++) {i=j*85+k;Pcntr.Buf_Index[i]=0;}
		
		for (i=1279;i<=1284;i++) Pcntr.Buf_Index[i]=92;
		for (i=1365;i<=1369;i++) Pcntr.Buf_Index[i]=92;
		for (i=1451;i<=1454;i++) Pcntr.Buf_Index[i]=92;
		for (i=1537;i<=1539;i++) Pcntr.Buf_Index[i]=92;
		for (i=1542;i<=1546;i++) Pcntr.Buf_Index[i]=92;
		
		for (i=1289;i<=1294;i++) Pcntr.Buf_Index[i]=92;
		for (i=1378;i<=1380;i++) Pcntr.Buf_Index[i]=92;
		for (i=1463;i<=1466;i++) Pcntr.Buf_Index[i]=92;
		for (i=1548;i<=1552;i++) Pcntr.Buf_Index[i]=92;
		for (i=1633;i<=1637;i++) Pcntr.Buf_Index[i]=92;
		for (i=1718;i<=1722;i++) Pcntr.Buf_Index[i]=92;
		
		// Walls column 12 from row 12 to row 17. The single cells stamped further on block column
		// 24 in every other row from row 12 to row 20.
		for (i=1032;i<=1457;i+=85)  Pcntr.Buf_Index[i]=92;
	
	    Pcntr.Buf_Index[1623]=92; Pcntr.Buf_Index[1624]=92;
		Pcntr.Buf_Index[1709]=92;
		
		Pcntr.Buf_Index[1044]=92; Pcntr.Buf_Index[1214]=92;
		Pcntr.Buf_Index[1384]=92; Pcntr.Buf_Index[1554]=92;
		Pcntr.Buf_Index[1724]=92;
	
	   // Writes 69, a value other than the open 0 and the blocking 92. This code fills columns
	   // 46..49 across every row of the band. The next three loops mark pairs of columns in rows
	   // 12..20 the same way.
	   for (int j=1;j<=9;j++)
		for (int k=46;k<=49;k++) {i=j*85+k;Pcntr.Buf_Index[i]=69;}
		
		
		
		for (int j=12;j<=20;j++)
		for (int k=39;k<=40;k++) {i=j*85+k;Pcntr.Buf_Index[i]=69;}
			
			
		for (int j=12;j<=20;j++)
		for (int k=45;k<=46;k++) {i=j*85+k;Pcntr.Buf_Index[i]=69;}
	
	
		for (int j=12;j<=20;j++)
		for (int k=51;k<=52;k++) {i=j*85+k;Pcntr.Buf_Index[i]=69;}
			
		
		// на полу
		
		for (int j=4;j<=9;j++)
		for (int k=66;k<=68;k++) { i=j*85+k;Pcntr.Buf_Index_plitka[i]=61; }
		
		// Floor code 61 fills columns 66..68, 70..72, 74..76 and 78..80 in rows 4..9. These are
		// the gaps between the walled columns 65, 69, 73, 77 and 81.
		for (int j=4;j<=9;j++)
		for (int k=70;k<=72;k++) { i=j*85+k;Pcntr.Buf_Index_plitka[i]=61; }
			
			
		for (int j=4;j<=9;j++)
		for (int k=74;k<=76;k++) { i=j*85+k;Pcntr.Buf_Index_plitka[i]=61; }
			
			
		for (int j=4;j<=9;j++)
		for (int k=78;k<=80;k++) { i=j*85+k;Pcntr.Buf_Index_plitka[i]=61; }
			
		for (int j=19;j<=21;j++)
		for (int k=53;k<=66;k++) { i=j*85+k;Pcntr.Buf_Index_plitka[i]=61; }
			
			
		
		// Matches the rectangle opened earlier at rows 22..24, columns 35..49. That rectangle's
		// Buf_Index cells at columns 46..49 are walled again below, but their floor code stays 61.
		for (int j=22;j<=24;j++)
		for (int k=35;k<=49;k++) { i=j*85+k;Pcntr.Buf_Index_plitka[i]=61; }
			
		for (int j=29;j<=31;j++)		
		for (int k=1;k<=12;k++) { i=j*85+k;Pcntr.Buf_Index_plitka[i]=62; }
			
		
	//  Пол с дырками
		
		for (int j=12;j<=20;j++)
		for (int k=25;k<=32;k++) { i=j*85+k;Pcntr.Buf_Index_plitka[i]=0; }
		

		
		
		// Runs after all the openings in this region, so it wins over them. It recloses, for
		// example, 2173..2174 (row 25, columns 48..49) and 2342..2344 (row 27, columns 47..49).
		// The next loop then reopens columns 43..45 in rows 25..31.
		for (int j=22;j<=31;j++)
		for (int k=46;k<=49;k++) {i=j*85+k;Pcntr.Buf_Index[i]=92;}
		
		
		for (int j=25;j<=31;j++)
		for (int k=43;k<=45;k++) {i=j*85+k;Pcntr.Buf_Index[i]=0;}
			
		// This is row 4, column 15, inside the band. Because it comes after every other map write,
		// this cell stays blocked.
		Pcntr.Buf_Index[355]=92;
		

          // Places ten entries of mas_atribut in world space, all at z 182. The chest is placed
          // further down at z 170.
          Pcntr.mas_atribut[29].transform.position=new Vector3(1.86f,-0.31f,182);
          Pcntr.mas_atribut[17].transform.position=new Vector3(7.85f,-0.27f,182);
          Pcntr.mas_atribut[10].transform.position=new Vector3(27.22f,0.42f,182);
		  Pcntr.mas_atribut[35].transform.position=new Vector3(41.78f,-11.56f,182);
		  Pcntr.mas_atribut[49].transform.position=new Vector3(35.91f,1.58f,182);
		  Pcntr.mas_atribut[4].transform.position=new Vector3(40.57f,-4.88f,182);
		  Pcntr.mas_atribut[46].transform.position=new Vector3(17.67f,-13.45f,182);
		  Pcntr.mas_atribut[11].transform.position=new Vector3(6.63f,-8.59f,182);
		  Pcntr.mas_atribut[47].transform.position=new Vector3(-0.24f,-7.35f,182);
		  Pcntr.mas_atribut[30].transform.position=new Vector3(23.37f,-13.74f,182);
		  
	
	   // These ranges cover sub-levels 1 to 209 with no gaps or overlaps, each taking a direction
	   // from 1 to 4. Index 0 is not written here. The last range ends at the value given to
	   // max_sub_level, so both must change together.
	   for (i=1;i<=69;i++)  camera_direction[i]=2; 
	   for (i=70;i<=91 ;i++) camera_direction[i]=3;
	   for (i=92;i<=108 ;i++) camera_direction[i]=4;
       
	   for (i=109;i<=119 ;i++) camera_direction[i]=1;
       for (i=120;i<=136 ;i++) camera_direction[i]=4;
       for (i=137;i<=147 ;i++) camera_direction[i]=3;
       
	   for (i=148;i<=181 ;i++) camera_direction[i]=4;
       for (i=182;i<=192 ;i++) camera_direction[i]=1; 
       for (i=193;i<=209 ;i++) camera_direction[i]=2;
	   
	   
	   Pcntr.max_sub_level=209;
	   Pcntr.sunduk.transform.position=new Vector3(13.1f,-8.47f,170);
		
		
		// 154 is row 1, column 69 and 164 is row 1, column 79. Both cells lie inside the rows
		// 1..3, columns 65..83 block that was set to 92.
		Pcntr.index_trava_1=154;
		Pcntr.index_trava_2=164;
		
		// Equals the last index written by the initial fill, which is row 32, column 84.
		Pcntr.max_index=2804;

}

}
