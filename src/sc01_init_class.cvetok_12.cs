using UnityEngine;

public partial class sc01_init_class : MonoBehaviour 
	{
		
		/// <summary>
		/// Lays out this level's board. Each flower takes a 2x2 block of cells, at pos, pos+1,
		/// pos+85 and pos+86, so one board row is 85 cells long. The 2x2 block of 441 is 441, 442,
		/// 526 and 527. Every occupied cell gets the code 93 in Buf_Index. pos and i are class
		/// fields, not locals, so this method overwrites whatever other code left in them.
		/// </summary>
		public void sc01_init_cvetok_12 ()
		{
		// ---- цветок 0 ----------------------
		Pcntr.Buf_Index [441] = 93;  // блокируем клетку   	
		// The cell to the right of the flower's top-left cell.
		Pcntr.Buf_Index [442] = 93;  // блокируем клетку   
		// The cell one row below, at 441 + 85.
		Pcntr.Buf_Index [526] = 93;  // блокируем клетку  	
		Pcntr.Buf_Index [527] = 93;  // блокируем клетку   	
		
		// pos is the top-left cell of the flower's block. It is the reference for the placement on
		// the next line.
		pos = 441; 
		// The sprite is shifted half a Sdvig right and half a Sdvig down from the top-left cell. z
		// = 186 is the depth shared by every flower and the chest.
		Pcntr.mas_cvetok_pole[0].transform.position = new Vector3(Pcntr.	Xpos_kletka[pos]+Pcntr.Sdvig/2.0f , Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2.0f , 186f);
		// Lists the cells around this flower, outside its 2x2 block. The number of entries differs
		// per flower, from four to eight. Slots past the last one written here are not reset by
		// this method.
		Pcntr.buf_cvetok_board[0,0]=357; 
		Pcntr.buf_cvetok_board[0,1]=358;
		Pcntr.buf_cvetok_board[0,2]=443;
		Pcntr.buf_cvetok_board[0,3]=528;
		Pcntr.buf_cvetok_board[0,4]=611;
		
		
		// ---- цветок 1 ------
		Pcntr.Buf_Index [730] = 93;  // блокируем клетку	
		// Each flower repeats the same pattern with its own top-left cell: block four cells, place
		// the sprite, then list the neighbouring cells.
		Pcntr.Buf_Index [731] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [815] = 93;  // блокируем клетку    	
		Pcntr.Buf_Index [816] = 93;  // блокируем клетку   	
		
		pos = 730; 
		Pcntr.mas_cvetok_pole[1].transform.position = new Vector3(Pcntr.	Xpos_kletka[pos]+Pcntr.Sdvig/2.0f , Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2.0f , 186f);
		// This flower lists eight neighbours. Keep the second index within the array's declared
		// width.
		Pcntr.buf_cvetok_board[1,0]=645; 
		Pcntr.buf_cvetok_board[1,1]=644;
		Pcntr.buf_cvetok_board[1,2]=729;
		Pcntr.buf_cvetok_board[1,3]=814;
		Pcntr.buf_cvetok_board[1,4]=646;
		Pcntr.buf_cvetok_board[1,5]=647;
		Pcntr.buf_cvetok_board[1,6]=732;
		Pcntr.buf_cvetok_board[1,7]=817;
	
		// ---- цветок 2 ------	
		Pcntr.Buf_Index [750] = 93;  // блокируем клетку	  		
		Pcntr.Buf_Index [751] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [835] = 93;  // блокируем клетку    			
		Pcntr.Buf_Index [836] = 93;  // блокируем клетку   
		
		pos = 750; 
		Pcntr.mas_cvetok_pole[2].transform.position = new Vector3(Pcntr.	Xpos_kletka[pos]+Pcntr.Sdvig/2.0f , Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2.0f , 186f);
		Pcntr.buf_cvetok_board[2,0]=665; 
		Pcntr.buf_cvetok_board[2,1]=666;
		Pcntr.buf_cvetok_board[2,2]=667;
		Pcntr.buf_cvetok_board[2,3]=752;
		Pcntr.buf_cvetok_board[2,4]=837;

		// ---- цветок 3 ----------------------	
		Pcntr.Buf_Index [1612] = 93;  // блокируем клетку  	
		Pcntr.Buf_Index [1613] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [1697] = 93;  // блокируем клетку    		
		Pcntr.Buf_Index [1698] = 93;  // блокируем клетку   
		
		pos = 1612; 
		Pcntr.mas_cvetok_pole[3].transform.position = new Vector3(Pcntr.	Xpos_kletka[pos]+Pcntr.Sdvig/2.0f , Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2.0f , 186f);
		Pcntr.buf_cvetok_board[3,0]=1611; 
		Pcntr.buf_cvetok_board[3,1]=1696;
		Pcntr.buf_cvetok_board[3,2]=1781;
		Pcntr.buf_cvetok_board[3,3]=1782;
		Pcntr.buf_cvetok_board[3,4]=1783;

		// ---- цветок 4 --------------	
		Pcntr.Buf_Index [2609] = 93;  // блокируем клетку	 		
		Pcntr.Buf_Index [2610] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [2694] = 93;  // блокируем клетку    		
		Pcntr.Buf_Index [2695] = 93;  // блокируем клетку   
		
		pos = 2609; 
		Pcntr.mas_cvetok_pole[4].transform.position = new Vector3(Pcntr.	Xpos_kletka[pos]+Pcntr.Sdvig/2.0f , Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2.0f , 186f);
		Pcntr.buf_cvetok_board[4,0]=2523; 
		Pcntr.buf_cvetok_board[4,1]=2524;
		Pcntr.buf_cvetok_board[4,2]=2525;
		Pcntr.buf_cvetok_board[4,3]=2526;

		// --- цветок 5 -------------	
		Pcntr.Buf_Index [1079] = 93;  // блокируем клетку	  			
		Pcntr.Buf_Index [1080] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [1164] = 93;  // блокируем клетку    			
		Pcntr.Buf_Index [1165] = 93;  // блокируем клетку  
		
		pos = 1079; 
		Pcntr.mas_cvetok_pole[5].transform.position = new Vector3(Pcntr.	Xpos_kletka[pos]+Pcntr.Sdvig/2.0f , Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2.0f , 186f);
		Pcntr.buf_cvetok_board[5,0]=1078; 
		Pcntr.buf_cvetok_board[5,1]=1163;
		Pcntr.buf_cvetok_board[5,2]=1248;
		Pcntr.buf_cvetok_board[5,3]=1250;
		Pcntr.buf_cvetok_board[5,4]=1251;
		Pcntr.buf_cvetok_board[5,5]=1166;
		Pcntr.buf_cvetok_board[5,6]=1081;

		// --- цветок 6 ------------	
		Pcntr.Buf_Index [1657] = 93;  // блокируем клетку 		
		Pcntr.Buf_Index [1658] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [1742] = 93;  // блокируем клетку    			
		Pcntr.Buf_Index [1743] = 93;  // блокируем клетку   
		
		pos = 1657; 
		Pcntr.mas_cvetok_pole[6].transform.position = new Vector3(Pcntr.	Xpos_kletka[pos]+Pcntr.Sdvig/2.0f , Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2.0f , 186f);
		Pcntr.buf_cvetok_board[6,0]=1571; 
		Pcntr.buf_cvetok_board[6,1]=1572;
		Pcntr.buf_cvetok_board[6,2]=1573;
		Pcntr.buf_cvetok_board[6,3]=1574;
		Pcntr.buf_cvetok_board[6,4]=1656;
		Pcntr.buf_cvetok_board[6,5]=1659;
		Pcntr.buf_cvetok_board[6,6]=1741;
		Pcntr.buf_cvetok_board[6,7]=1744;

		// ---- цветок 7 ----------	
		Pcntr.Buf_Index [2244] = 93;  // блокируем клетку		
		Pcntr.Buf_Index [2245] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [2329] = 93;  // блокируем клетку    	
		Pcntr.Buf_Index [2330] = 93;  // блокируем клетку   
		
		pos = 2244; 
		Pcntr.mas_cvetok_pole[7].transform.position = new Vector3(Pcntr.	Xpos_kletka[pos]+Pcntr.Sdvig/2.0f , Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2.0f , 186f);
		Pcntr.buf_cvetok_board[7,0]=2158; 
		Pcntr.buf_cvetok_board[7,1]=2243;
		Pcntr.buf_cvetok_board[7,2]=2328;
		Pcntr.buf_cvetok_board[7,3]=2413;
		Pcntr.buf_cvetok_board[7,4]=2414;

		// ---- цветок 8 -------
		Pcntr.Buf_Index [2554] = 93;  // блокируем клетку  			
		Pcntr.Buf_Index [2555] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [2639] = 93;  // блокируем клетку    			
		Pcntr.Buf_Index [2640] = 93;  // блокируем клетку   
		
		pos = 2554; 
		Pcntr.mas_cvetok_pole[8].transform.position = new Vector3(Pcntr.	Xpos_kletka[pos]+Pcntr.Sdvig/2.0f , Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2.0f , 186f);
		Pcntr.buf_cvetok_board[8,0]=2638; 
		Pcntr.buf_cvetok_board[8,1]=2553;
		Pcntr.buf_cvetok_board[8,2]=2468;
		Pcntr.buf_cvetok_board[8,3]=2469;
		Pcntr.buf_cvetok_board[8,4]=2470;
		Pcntr.buf_cvetok_board[8,5]=2471;
		Pcntr.buf_cvetok_board[8,6]=2556;
		Pcntr.buf_cvetok_board[8,7]=2641;
							
		// --- цветок 9 -----
		Pcntr.Buf_Index [1380] = 93;  // блокируем клетку  			
		Pcntr.Buf_Index [1381] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [1465] = 93;  // блокируем клетку    		
		Pcntr.Buf_Index [1466] = 93;  // блокируем клетку   
		
		pos = 1380; 
		Pcntr.mas_cvetok_pole[9].transform.position = new Vector3(Pcntr.	Xpos_kletka[pos]+Pcntr.Sdvig/2.0f , Pcntr.Ypos_kletka[pos]-Pcntr.Sdvig/2.0f , 186f);
		Pcntr.buf_cvetok_board[9,0]=1295; 
		Pcntr.buf_cvetok_board[9,1]=1296;
		Pcntr.buf_cvetok_board[9,2]=1297;
		Pcntr.buf_cvetok_board[9,3]=1382;
		Pcntr.buf_cvetok_board[9,4]=1467;

		// ----- установка препятствий -------------
		Pcntr.Buf_Index [1304] = 93;  // блокируем клетку  			
		Pcntr.Buf_Index [1305] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [1306] = 93;  // блокируем клетку    			
		Pcntr.Buf_Index [1307] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [1389] = 93;  // блокируем клетку 		
		Pcntr.Buf_Index [1390] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [1391] = 93;  // блокируем клетку    			
		Pcntr.Buf_Index [1392] = 93;  // блокируем клетку   
		Pcntr.Buf_Index [1474] = 93;  // блокируем клетку    			
		Pcntr.Buf_Index [1475] = 93;  // блокируем клетку    			
		Pcntr.Buf_Index [1476] = 93;  // блокируем клетку    			
		Pcntr.Buf_Index [1477] = 93;  // блокируем клетку   
		
		// -------- куда нужно ставить подсказки ---------
		Pcntr.buf_cvetok_place[0]=527;
		Pcntr.buf_cvetok_place[1]=816;
		Pcntr.buf_cvetok_place[2]=836;
		Pcntr.buf_cvetok_place[3]=1698;
		Pcntr.buf_cvetok_place[4]=2694;
		Pcntr.buf_cvetok_place[5]=1079;
		Pcntr.buf_cvetok_place[6]=1742;
		Pcntr.buf_cvetok_place[7]=2329;
		Pcntr.buf_cvetok_place[8]=2639;
		Pcntr.buf_cvetok_place[9]=1381;
		
		// Only mode 0 gets zero for every flower. Any other value of game_mode takes the strategic
		// branch.
		if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode==0)
		{
			// Covers all ten flowers, indices 0 to 9 inclusive, so the array needs at least ten
			// entries.
			for (i=0 ; i<=9 ; i++)
			{
				Pcntr.buf_cvetok_time[i]=0;	// время для цветка i	
			}
		}
		else // это стратегич. режим - нужно установить время
		{
			// The countdown values are set one by one for each flower. Changing the number of
			// flowers means editing both branches.
			Pcntr.buf_cvetok_time[0]=40;	// время для цветка 0	
			Pcntr.buf_cvetok_time[1]=50;	// время для цветка 1
			Pcntr.buf_cvetok_time[2]=55; // время для цветка 2 
			Pcntr.buf_cvetok_time[3]=30;	// время для цветка 3
			Pcntr.buf_cvetok_time[4]=20;	// время для цветка 4	
			Pcntr.buf_cvetok_time[5]=20;	// время для цветка 5	
			Pcntr.buf_cvetok_time[6]=25;	// время для цветка 6	
			Pcntr.buf_cvetok_time[7]=80;	// время для цветка 7	
			Pcntr.buf_cvetok_time[8]=40;	// время для цветка 8	
			Pcntr.buf_cvetok_time[9]=40;	// время для цветка 9	
		}
		
		// ----------------сундук-------------------
		pos = 1389; 
		Pcntr.sunduk.transform.position = new Vector3(Pcntr.Xpos_kletka[pos+1]+Pcntr.Sdvig/2.0f , Pcntr.Ypos_kletka[pos] , 186f);
		 

		}// sc01_init_cvetok_12
		
	}
