/*
 * Builds one playfield from hard-coded data. The playfield is a 34-column buffer of 2244 cells (66
 * rows) held in Pcntr, and it is filled with tile codes. sc01_init_level_06 fills every cell with
 * a default, then overwrites rectangles, column strips and single cells, with later writes
 * winning. It then converts codes 60 to 63 into Buf_Index_plitka and sets objects, camera
 * directions and limits. sc01_init_cvetok_06 must run afterwards, because the level method's first
 * loop rewrites every Buf_Index cell. That second method stamps the pot blocks, their neighbour
 * cells, timers and the chest position. Both methods share the class fields i and pos.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class sc01_init_class : MonoBehaviour {	
	
	
	
	
	
	
	/// <summary>
	/// Works in three phases: a default fill, carving writes in which order decides the final code,
	/// and a conversion pass just before the object and camera setup.
	/// </summary>
	public void sc01_init_level_06() {
	    // a is the column in the nested loops. i is a class field rather than a local, so its
	    // final value is whatever the last loop left.
	    int a;
	    
        Pcntr.num_screens_x =2;
        Pcntr.num_screens_y=6;    
        
        Pcntr.num_random_colors = 8; 
                                                                             
        // 35 = 1*34+1 and 36 = 1*34+2, so both start cells lie in row 1, columns 1 and 2, inside
        // the strip cleared below.
        Pcntr.start_1 = 35;
        Pcntr.start_2 = 36;      
        Pcntr.nachalo_direction = 3;
        
        
        // Covers indices 0 to 2243, the same bound stored in max_index at the end. Every later
        // write in this method only overrides this default.
        for (i=0; i<=2243; i++) { Pcntr.Buf_Index [i] = 92; Pcntr.Buf_Index_plitka [i] = 60; }  
       
        // Rows 1 and 2, columns 1 to 15, get 0 in both buffers. The conversion pass ignores 0, so
        // their plitka stays 0 instead of the default 60.
        for (i= 35; i<=49; i++) {Pcntr.Buf_Index [i] = 0; Pcntr.Buf_Index_plitka [i] = 0;}                                    
        for (i= 69; i<=83; i++) {Pcntr.Buf_Index [i] = 0; Pcntr.Buf_Index_plitka [i] = 0;} 
             
        
        // Stepping by 34 walks down one column: 109 = 3*34+7 and 687 = 20*34+7 give rows 3 to 20
        // of column 7. The next two loops do columns 8 and 9.
        for (i=109; i<=687; i=i+34)     {Pcntr.Buf_Index [i] = 60; }                             
        for (i=110; i<=688; i=i+34)     {Pcntr.Buf_Index [i] = 60; }                   
        for (i=111; i<=689; i=i+34)     {Pcntr.Buf_Index [i] = 60; }                    
                 
        // 656 = 19*34+10, so this covers columns 10 to 15 of row 19. The next loop does the same
        // for row 20.
        for (i=656; i<=661; i++)        {Pcntr.Buf_Index [i] = 60; }  
        for (i=690; i<=695; i++)        {Pcntr.Buf_Index [i] = 60; }
                  
        
        // In each nested loop i is the row and a the column, with index i*34+a. For example, i=9
        // and a=10 give cell 316.
        for (i= 9; i<= 11; i++) {for (a=10; a<=15; a++) {Pcntr.Buf_Index [i*34+a] = 60;}}             
        for (i=14; i<= 16; i++) {for (a=10; a<=17; a++) {Pcntr.Buf_Index [i*34+a] = 60;}} 
        for (i=12; i<= 21; i++) {for (a=18; a<=32; a++) {Pcntr.Buf_Index [i*34+a] = 60;}}             
        // Must follow the rows 12 to 21 fill, because it punches 92 back into that rectangle.
        // Swapped, the 92 cells would be lost.
        for (i=15; i<= 20; i++) {for (a=22; a<=24; a++) {Pcntr.Buf_Index [i*34+a] = 92;}}      
        for (i=12; i<= 17; i++) {for (a=28; a<=30; a++) {Pcntr.Buf_Index [i*34+a] = 92;}}  
               
        
        // 740 = 21*34+26, so these six cells form columns 26 and 27 of rows 21 to 23.
        Pcntr.Buf_Index [740]		= 	60;
        Pcntr.Buf_Index [741] 		= 	60;
        Pcntr.Buf_Index [774] 		= 	60;
        Pcntr.Buf_Index [775] 		= 	60;
        Pcntr.Buf_Index [808] 		= 	60;
        Pcntr.Buf_Index [809] 		= 	60;
        for (i=841; i<=844; i++)        { Pcntr.Buf_Index [i] = 60; }		
        for (i=874; i<=879; i++)        { Pcntr.Buf_Index [i] = 60; } 	
        for (i=907; i<=914; i++)        { Pcntr.Buf_Index [i] = 60; } 	
        for (i=941; i<=948; i++)        { Pcntr.Buf_Index [i] = 60; } 	
        for (i=976; i<=981; i++)        { Pcntr.Buf_Index [i] = 60; } 	
        for (i=1011; i<=1014; i++)      { Pcntr.Buf_Index [i] = 60; } 		
        for (i=1113; i<=1116; i++)      { Pcntr.Buf_Index [i] = 60; } 		
        for (i=1147; i<=1150; i++)      { Pcntr.Buf_Index [i] = 60; }
          
        // These four cells, like 1113 to 1116 and 1147 to 1150 above, are rewritten to 69 further
        // down. 69 is not touched by the conversion pass, so 69 is what remains.
        Pcntr.Buf_Index [1046]		= 	60;
        Pcntr.Buf_Index [1047] 		= 	60;
        Pcntr.Buf_Index [1080] 		= 	60;
        Pcntr.Buf_Index [1081] 		= 	60;
        
        for (i=1487; i<=1490; i++)      { Pcntr.Buf_Index [i] = 60; } 		
        for (i=1521; i<=1524; i++)      { Pcntr.Buf_Index [i] = 60; }
           
        for (i=34; i<= 42; i++) {for (a=18; a<=28; a++) {Pcntr.Buf_Index [i*34+a] = 60;}}  
        for (i=45; i<= 53; i++) {for (a= 1; a<=32; a++) {Pcntr.Buf_Index [i*34+a] = 60;}}  
        for (i=54; i<= 60; i++) {for (a= 1; a<=15; a++) {Pcntr.Buf_Index [i*34+a] = 60;}}   
        
        // Overrides columns 18 to 21 of the earlier rectangle. The 63 loop after it sits one cell
        // inside, so rows 12 and 20 and columns 18 and 21 keep 62 as a frame.
        for (i=12; i<= 20; i++) {for (a=18; a<=21; a++) {Pcntr.Buf_Index [i*34+a] = 62;}} 
        for (i=13; i<= 19; i++) {for (a=19; a<=20; a++) {Pcntr.Buf_Index [i*34+a] = 63;}}  
         
        // Rows 18 to 20, columns 25 to 32. Each single 63 cell below lies inside this block; for
        // example, 705 = 20*34+25.
        for (i=18; i<= 20; i++) {for (a=25; a<=32; a++) {Pcntr.Buf_Index [i*34+a] = 62;}}
                  
        Pcntr.Buf_Index [705]		= 	63;  
        Pcntr.Buf_Index [672]		= 	63;  
        Pcntr.Buf_Index [639] 		= 	63;
        Pcntr.Buf_Index [674] 		= 	63;
        Pcntr.Buf_Index [709] 		= 	63;
        Pcntr.Buf_Index [676] 		= 	63;
        Pcntr.Buf_Index [673] 		= 	63;
        Pcntr.Buf_Index [678] 		= 	63;
             
        Pcntr.Buf_Index [1046]		= 	69;
        Pcntr.Buf_Index [1047] 		= 	69;
        Pcntr.Buf_Index [1080] 		= 	69;
        Pcntr.Buf_Index [1081] 		= 	69;
              
        Pcntr.Buf_Index [1113]		= 	69;
        Pcntr.Buf_Index [1114] 		= 	69;
        Pcntr.Buf_Index [1115] 		= 	69;
        Pcntr.Buf_Index [1116] 		= 	69;
        Pcntr.Buf_Index [1147] 		= 	69;
        Pcntr.Buf_Index [1148] 		= 	69;
        Pcntr.Buf_Index [1149] 		= 	69;
        Pcntr.Buf_Index [1150] 		= 	69;
         
        // Overlaps rows 38 to 42 of the columns 18 to 28 rectangle set above, turning those cells
        // from 60 to 62.
        for (i=38; i<= 44; i++) {for (a=25; a<= 28; a++) {Pcntr.Buf_Index [i*34+a] = 62;}}
        // 69 survives the conversion pass, so columns 16 to 18 keep a separate code inside the
        // rows 45 to 53 band of 60.
        for (i=45; i<= 53; i++) {for (a=16; a<= 18; a++) {Pcntr.Buf_Index [i*34+a] = 69;}}
                       
        // 1312 = 38*34+20, which is row 38, columns 20 to 23, inside the rows 34 to 42 rectangle.
        // The single cells that follow fall in rows 45 to 57; for example, 1628 = 47*34+30.
        for (i=1312; i<=1315; i++) {Pcntr.Buf_Index [i] =  92;}           
        Pcntr.Buf_Index [1628]		= 	92;
        Pcntr.Buf_Index [1765]		= 	92;
        Pcntr.Buf_Index [1796]		= 	92;
              
        Pcntr.Buf_Index [1657]		= 	92;
        Pcntr.Buf_Index [1659]		= 	92;
        Pcntr.Buf_Index [1794]		= 	92;
              
        Pcntr.Buf_Index [1587]		= 	92;
        Pcntr.Buf_Index [1757]		= 	92;
        Pcntr.Buf_Index [1653]		= 	92;
        Pcntr.Buf_Index [1721]		= 	92;
        Pcntr.Buf_Index [1823]		= 	92;
        
        Pcntr.Buf_Index [1549]		= 	92;
        Pcntr.Buf_Index [1719]		= 	92;
        Pcntr.Buf_Index [1786]		= 	92;
        
        Pcntr.Buf_Index [1649]		= 	92;
        Pcntr.Buf_Index [1716]		= 	92;
        
        Pcntr.Buf_Index [1579]		= 	92;
        Pcntr.Buf_Index [1647]		= 	92;
        Pcntr.Buf_Index [1817]		= 	92;
        
        Pcntr.Buf_Index [1713]		= 	92;
        Pcntr.Buf_Index [1644]		= 	92;
        Pcntr.Buf_Index [1780]		= 	92;
        
        Pcntr.Buf_Index [1540]		= 	92;
        Pcntr.Buf_Index [1744]		= 	92;
        
        Pcntr.Buf_Index [1675]		= 	92;
        
        Pcntr.Buf_Index [1605]		= 	92;
        Pcntr.Buf_Index [1707]		= 	92;
        Pcntr.Buf_Index [1776]		= 	92;
        
        Pcntr.Buf_Index [1533]		= 	92;
        Pcntr.Buf_Index [1599]		= 	92;
        Pcntr.Buf_Index [1603]		= 	92;
        Pcntr.Buf_Index [1669]		= 	92;
        Pcntr.Buf_Index [1739]		= 	92;
        Pcntr.Buf_Index [1806]		= 	92;
        Pcntr.Buf_Index [1872]		= 	92;
        
        // 1841 = 54*34+5. Rows 54 to 56 get columns 5 to 11, row 57 columns 6 to 10, row 58
        // columns 7 to 9, and row 59 column 8 (2014 = 59*34+8). This forms a tapering block.
        for (i=1841; i<= 1847; i++) {Pcntr.Buf_Index [i]  = 92;}
        for (i=1875; i<= 1881; i++) {Pcntr.Buf_Index [i]  = 92;}
        for (i=1909; i<= 1915; i++) {Pcntr.Buf_Index [i]  = 92;}
        for (i=1944; i<= 1948; i++) {Pcntr.Buf_Index [i]  = 92;}
        for (i=1979; i<= 1981; i++) {Pcntr.Buf_Index [i]  = 92;}
        Pcntr.Buf_Index [2014]		= 	92;
          
        
        // Runs after every other carving write, so rows 61 to 64, columns 1 to 15, end as 0 in
        // both buffers whatever was set there before.
        for (i=61; i<=64; i++) {for(a=1; a<=15; a++) {Pcntr.Buf_Index_plitka [i*34+a] = 0; Pcntr.Buf_Index [i*34+a] = 0;}}
               
        // Moves codes into Buf_Index_plitka: 60 and 61 become 60, 62 becomes 61, 63 becomes 62,
        // and Buf_Index is left at 0. Once a cell is 0, no later if matches it, so each cell
        // converts once. Cells holding 0, 69 or 92 are untouched, so the 92 cells keep the default
        // plitka of 60.
        for (i=0; i<= 2243; i++) 
           {
               if (Pcntr.Buf_Index [i] == 60) { Pcntr.Buf_Index [i] = 0;  Pcntr.Buf_Index_plitka [i] = 60;}
               if (Pcntr.Buf_Index [i] == 61) { Pcntr.Buf_Index [i] = 0;  Pcntr.Buf_Index_plitka [i] = 60;}       
               if (Pcntr.Buf_Index [i] == 62) { Pcntr.Buf_Index [i] = 0;  Pcntr.Buf_Index_plitka [i] = 61;}       
               if (Pcntr.Buf_Index [i] == 63) { Pcntr.Buf_Index [i] = 0;  Pcntr.Buf_Index_plitka [i] = 62;}
            }
          
        // Fixed world coordinates at z 182, not derived from grid cells.
        Pcntr.mas_atribut [55].transform.position = new Vector3 (-2.57f ,  -1.48f ,  182);	
        Pcntr.mas_atribut [43].transform.position = new Vector3 ( 8.1f,   -11.9f ,  182);
        Pcntr.mas_atribut [33].transform.position = new Vector3 (13.7f,   -16.5f ,  182);	
        Pcntr.mas_atribut [46].transform.position = new Vector3 ( 0.21f,  -30.8f ,  182);
        Pcntr.mas_atribut [61].transform.position = new Vector3 (14.32f,  -20.23f,  182);
        
        Pcntr.mas_atribut [24]. transform.position = new Vector3 (12.85f, -7.14f , 182);
        Pcntr.mas_atribut [7]. transform.position = new Vector3 ( 3.98f, -0.79f , 182);
         
		
		                                                                               
        // Entries 1 to 90 match max_sub_level of 90. Index 0 is not written here.
        for (i=1; i<=12; i++)  {camera_direction [i] = 3;} 
        for (i=13; i<=29; i++) {camera_direction [i] = 2;} 
        for (i=30; i<=62; i++) {camera_direction [i] = 3;} 
        for (i=63; i<=79; i++) {camera_direction [i] = 4;}   
        for (i=80; i<=90; i++) {camera_direction [i] = 3;} 
                         
        Pcntr.max_sub_level = 90;  
           
        // sc01_init_cvetok_06 also places the chest from a grid cell, and its placement replaces
        // this one.
        Pcntr.sunduk.transform.position = new Vector3 (-0.05f, -34.99f, 170);		
          
        // 109 and 111 are the row 3 cells of the column 7 and column 9 strips set near the top.
        Pcntr.index_trava_1 = 109;  Pcntr.index_trava_2 = 111;  Pcntr.max_index = 2243;
	    }
	
	/// <summary>
	/// For each pot k with top-left cell pos, writes 93 to pos, pos+1, pos+34 and pos+35 (a 2x2
	/// block). It moves mas_cvetok_pole[k] to that block and lists the cells bordering it in
	/// buf_cvetok_board[k, ...].
	/// </summary>
	public void sc01_init_cvetok_06() {
	    // Индексы на которых стоят горшки с цветами //
	            Pcntr.Buf_Index [354] = 93;
	            Pcntr.Buf_Index [355] = 93;
	            Pcntr.Buf_Index [388] = 93;
	            Pcntr.Buf_Index [389] = 93;
	            // The object sits at cell pos, offset by +Sdvig/2 on X and -Sdvig/2 on Y, at z
	            // 186.
	            pos = 354; Pcntr.mas_cvetok_pole[0].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 186);
	            // Relative to pos 354: 319 = pos-35, 320 = pos-34, 321 = pos-33, 353 = pos-1 and
	            // 387 = pos+33. These are cells above and to the left of the block.
	            Pcntr.buf_cvetok_board [0,0] = 319; Pcntr.buf_cvetok_board [0,1] = 320; Pcntr.buf_cvetok_board [0,2] = 321; Pcntr.buf_cvetok_board [0,3] = 353;
	            Pcntr.buf_cvetok_board [0,4] = 387; 
	            
	            Pcntr.Buf_Index [652] = 93;
	            Pcntr.Buf_Index [653] = 93;
	            Pcntr.Buf_Index [686] = 93;
	            Pcntr.Buf_Index [687] = 93;
	            pos = 652; Pcntr.mas_cvetok_pole[1].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 186);
	            Pcntr.buf_cvetok_board [1,0] = 619; Pcntr.buf_cvetok_board [1,1] = 620; Pcntr.buf_cvetok_board [1,2] = 654; Pcntr.buf_cvetok_board [1,3] = 688; 
	            
	            Pcntr.Buf_Index [660] = 93;
	            Pcntr.Buf_Index [661] = 93;
	            Pcntr.Buf_Index [694] = 93;
	            Pcntr.Buf_Index [695] = 93;
	            pos = 660; Pcntr.mas_cvetok_pole[2].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 186);
	            // Pot 2 lists only two cells: 659 = pos-1 and 693 = pos+33, the column left of its
	            // block.
	            Pcntr.buf_cvetok_board [2,0] = 659; Pcntr.buf_cvetok_board [2,1] = 693; 
	                       
                
	            Pcntr.Buf_Index [401] = 93;
	            Pcntr.Buf_Index [402] = 93;
	            Pcntr.Buf_Index [435] = 93;
	            Pcntr.Buf_Index [436] = 93;
	            pos = 401; Pcntr.mas_cvetok_pole[3].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 186);
	            Pcntr.buf_cvetok_board [3,0] = 434; Pcntr.buf_cvetok_board [3,1] = 468; Pcntr.buf_cvetok_board [3,2] = 469; 
	            
	            Pcntr.Buf_Index [776] = 93;
	            Pcntr.Buf_Index [777] = 93;
	            Pcntr.Buf_Index [810] = 93;
	            Pcntr.Buf_Index [811] = 93;
	            pos = 776; Pcntr.mas_cvetok_pole[4].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 186);
	            // Reaches past the block's rows: 843 and 844 are pos+67 and pos+68, two rows below
	            // pos.
	            Pcntr.buf_cvetok_board [4,0] = 741; Pcntr.buf_cvetok_board [4,1] = 775; Pcntr.buf_cvetok_board [4,2] = 809; Pcntr.buf_cvetok_board [4,3] = 843;
	            Pcntr.buf_cvetok_board [4,4] = 844; 
	            
	            Pcntr.Buf_Index [1185] = 93;
	            Pcntr.Buf_Index [1186] = 93;
	            Pcntr.Buf_Index [1219] = 93;
	            Pcntr.Buf_Index [1220] = 93;
	            pos = 1185; Pcntr.mas_cvetok_pole[5].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 186);
	            Pcntr.buf_cvetok_board [5,0] = 1150; Pcntr.buf_cvetok_board [5,1] = 1184; Pcntr.buf_cvetok_board [5,2] = 1218; Pcntr.buf_cvetok_board [5,3] = 1252;
	            
	            Pcntr.Buf_Index [1412] = 93;
	            Pcntr.Buf_Index [1413] = 93;
	            Pcntr.Buf_Index [1446] = 93;
	            Pcntr.Buf_Index [1447] = 93;
	            pos = 1412; Pcntr.mas_cvetok_pole[6].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2 , 186);
	            Pcntr.buf_cvetok_board [6,0] = 1378; Pcntr.buf_cvetok_board [6,1] = 1379; Pcntr.buf_cvetok_board [6,2] = 1380; Pcntr.buf_cvetok_board [6,3] = 1414;
	            Pcntr.buf_cvetok_board [6,4] = 1448; 
	            
	            Pcntr.Buf_Index [1797] = 93;
	            Pcntr.Buf_Index [1798] = 93;
	            Pcntr.Buf_Index [1831] = 93;
	            Pcntr.Buf_Index [1832] = 93;
	            pos = 1797; Pcntr.mas_cvetok_pole[7].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 186);
	            Pcntr.buf_cvetok_board [7,0] = 1762; Pcntr.buf_cvetok_board [7,1] = 1763; Pcntr.buf_cvetok_board [7,2] = 1764; Pcntr.buf_cvetok_board [7,3] = 1799;
	            // 1799 = pos+2 and 1833 = pos+36 are right of the block. 1830 = pos+33, on the
	            // left, is stored last.
	            Pcntr.buf_cvetok_board [7,4] = 1833; Pcntr.buf_cvetok_board [7,5] = 1830;
	            
	            Pcntr.Buf_Index [1538] = 93;
	            Pcntr.Buf_Index [1539] = 93;
	            Pcntr.Buf_Index [1572] = 93;
	            Pcntr.Buf_Index [1573] = 93;
	            pos = 1538; Pcntr.mas_cvetok_pole[8].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 186);
	            Pcntr.buf_cvetok_board [8,0] = 1537; Pcntr.buf_cvetok_board [8,1] = 1571; Pcntr.buf_cvetok_board [8,2] = 1606; Pcntr.buf_cvetok_board [8,3] = 1607;
	            Pcntr.buf_cvetok_board [8,4] = 1608; Pcntr.buf_cvetok_board [8,5] = 1574;
	            
	            Pcntr.Buf_Index [1918] = 93;
	            Pcntr.Buf_Index [1919] = 93;
	            Pcntr.Buf_Index [1952] = 93;
	            Pcntr.Buf_Index [1953] = 93;
	            pos = 1918; Pcntr.mas_cvetok_pole[9].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos] - Pcntr.Sdvig/2, 186);
	            Pcntr.buf_cvetok_board [9,0] = 1883; Pcntr.buf_cvetok_board [9,1] = 1884; Pcntr.buf_cvetok_board [9,2] = 1885; Pcntr.buf_cvetok_board [9,3] = 1917;
	            // Pot 9 writes slots 0 to 4 and 8 to 10; slots 5 to 7 are not written here. 1985
	            // to 1987 are pos+67 to pos+69, two rows below pos.
	            Pcntr.buf_cvetok_board [9,4] = 1951; Pcntr.buf_cvetok_board [9,8] = 1985; Pcntr.buf_cvetok_board [9,9] = 1986; Pcntr.buf_cvetok_board [9,10] = 1987;
	            
	            	            
	            // A 3x4 block: rows 62 to 64, columns 6 to 9 (2114 = 62*34+6). It lies inside the
	            // strip the level method cleared to 0. No mas_cvetok_pole is moved here; the chest
	            // is placed on this block at the end.
	            Pcntr.Buf_Index [2114] = 93;
	            Pcntr.Buf_Index [2115] = 93;
	            Pcntr.Buf_Index [2116] = 93;
	            Pcntr.Buf_Index [2117] = 93;
	            Pcntr.Buf_Index [2148] = 93;
	            Pcntr.Buf_Index [2149] = 93;
	            Pcntr.Buf_Index [2150] = 93;
	            Pcntr.Buf_Index [2151] = 93;
	            Pcntr.Buf_Index [2182] = 93;
	            Pcntr.Buf_Index [2183] = 93;
	            Pcntr.Buf_Index [2184] = 93;
	            Pcntr.Buf_Index [2185] = 93; 
	            
	        // Индексы центральных клеток на которых стоят горшки (index_kletka) //
	            
	            Pcntr.buf_cvetok_place [0] = 388;
	            // Each entry is a cell of that pot's own 2x2 block. Most use pos+34 (686 =
	            // 652+34), but pot 6 uses 1447 = 1412+35.
	            Pcntr.buf_cvetok_place [1] = 686;
	            Pcntr.buf_cvetok_place [2] = 694;
	            Pcntr.buf_cvetok_place [3] = 435;
	            Pcntr.buf_cvetok_place [4] = 810;
	            Pcntr.buf_cvetok_place [5] = 1219;
	            Pcntr.buf_cvetok_place [6] = 1447;
	            Pcntr.buf_cvetok_place [7] = 1831;
	            Pcntr.buf_cvetok_place [8] = 1572;
	            Pcntr.buf_cvetok_place [9] = 1952;
	                
	        // Сколько секунд может после посадки цветок "протянуть" //
	           
	            if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0) for (i=0; i<=9; i++) Pcntr.buf_cvetok_time [i] = 0;   // если сцена простая (game_mode == 0) то время не ограничено
	            else
                {
                    // Seconds per pot, indexed like the pots above. These are used only when
                    // game_mode is non-zero.
                    Pcntr.buf_cvetok_time [0] = 15;    
                    Pcntr.buf_cvetok_time [1]= 14;   
                    Pcntr.buf_cvetok_time [2] = 20;    
                    Pcntr.buf_cvetok_time [3] = 38;    
                    Pcntr.buf_cvetok_time [4] = 25;    
                    Pcntr.buf_cvetok_time [5] = 40;    
                    Pcntr.buf_cvetok_time [6] = 18;    
                    Pcntr.buf_cvetok_time [7] = 20;    
                    Pcntr.buf_cvetok_time [8] = 15;    
                    Pcntr.buf_cvetok_time [9] = 20;
                }
	           
	        // Расположение сундука с семенами цветов //  
	           
	            pos = 2148; 
	            // X comes from cell 2149 plus Sdvig/2, while Y comes from cell 2148 with no
	            // offset, at z 186. This replaces the chest position set by the level method.
	            Pcntr.sunduk.transform.position = new Vector3 (Pcntr.Xpos_kletka[pos + 1] + Pcntr.Sdvig/2,  Pcntr.Ypos_kletka[pos], 186); 
	    }
		
	}
