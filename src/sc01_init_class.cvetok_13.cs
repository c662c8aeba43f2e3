/*
 * Lays out ten flowers and a chest on a grid of cells for one level. Each flower marks a 2×2 block
 * of cells in Pcntr.Buf_Index with 93, has its sprite moved onto that block, and gets a list of
 * nearby cells and one reference cell. A further 4-by-3 block is marked the same way, and the
 * chest sprite is placed over it. The per-flower timer array is then filled according to the
 * current game mode. All results are written into the shared Pcntr object, and the class fields
 * pos and i serve as scratch variables.
 */
using UnityEngine;
using UnityEngine.UI;
using TexturePacker;

public partial class sc01_init_class : MonoBehaviour 
{

		/// <summary>
		/// Cell indices behave as a grid 68 cells wide: each flower block is pos, pos+1, pos+68 and
		/// pos+69, for example 1432, 1433, 1500 and 1501.
		/// </summary>
		public void sc01_init_cvetok_13()
		{
			//сделаем цветок 1432,1433,1500,1501
			Pcntr.Buf_Index[1432]=93;
			Pcntr.Buf_Index[1433]=93;
			Pcntr.Buf_Index[1500]=93;
			Pcntr.Buf_Index[1501]=93;

			pos=1432;
			// Offsetting by +Sdvig/2 on x and −Sdvig/2 on y from cell pos moves the sprite toward
			// the middle of the 2×2 block. Every flower uses z = 186.
			Pcntr.mas_cvetok_pole [0].transform.position = new Vector3 (Pcntr.Xpos_kletka [pos]+(Pcntr.Sdvig)/2, Pcntr.Ypos_kletka [pos]-(Pcntr.Sdvig)/2, 186);
			// Row k of buf_cvetok_board lists cells near flower k's block. Here, 1431 and 1499 lie
			// just before the block's two rows, and 1567 to 1570 run along the row after it. List
			// lengths differ from flower to flower, and slots past the last one written are not
			// touched.
			Pcntr.buf_cvetok_board [0, 0] = 1431;
			Pcntr.buf_cvetok_board [0, 1] = 1499;
			Pcntr.buf_cvetok_board [0, 2] = 1567;
			Pcntr.buf_cvetok_board [0, 3] = 1568;
			Pcntr.buf_cvetok_board [0, 4] = 1569;
			Pcntr.buf_cvetok_board [0, 5] = 1570;




			Pcntr.Buf_Index[1646]=93;
			Pcntr.Buf_Index[1647]=93;
			Pcntr.Buf_Index[1714]=93;
			Pcntr.Buf_Index[1715]=93;

			pos=1646;
			Pcntr.mas_cvetok_pole [1].transform.position = new Vector3 (Pcntr.Xpos_kletka [pos]+(Pcntr.Sdvig)/2, Pcntr.Ypos_kletka [pos]-(Pcntr.Sdvig)/2, 186);
			Pcntr.buf_cvetok_board [1, 0] = 1577;
			Pcntr.buf_cvetok_board [1, 1] = 1578;
			Pcntr.buf_cvetok_board [1, 2] = 1579;
			Pcntr.buf_cvetok_board [1, 3] = 1645;
			Pcntr.buf_cvetok_board [1, 4] = 1713;
			Pcntr.Buf_Index[2329]=93;
			Pcntr.Buf_Index[2330]=93;
			Pcntr.Buf_Index[2397]=93;
			Pcntr.Buf_Index[2398]=93;
			pos=2329;
			Pcntr.mas_cvetok_pole [2].transform.position = new Vector3 (Pcntr.Xpos_kletka [pos]+(Pcntr.Sdvig)/2, Pcntr.Ypos_kletka [pos]-(Pcntr.Sdvig)/2, 186);
			Pcntr.buf_cvetok_board [2, 0] = 2328;
			Pcntr.buf_cvetok_board [2, 1] = 2396;
			Pcntr.buf_cvetok_board [2, 2] = 2464;
			Pcntr.buf_cvetok_board [2, 3] = 2465;
			Pcntr.buf_cvetok_board [2, 4] = 2467;
			Pcntr.buf_cvetok_board [2, 5] = 2399;
			Pcntr.buf_cvetok_board [2, 6] = 2331;



			Pcntr.Buf_Index[2827]=93;
			Pcntr.Buf_Index[2828]=93;
			Pcntr.Buf_Index[2895]=93;
			Pcntr.Buf_Index[2896]=93;
			pos=2827;
			Pcntr.mas_cvetok_pole [3].transform.position = new Vector3 (Pcntr.Xpos_kletka [pos]+(Pcntr.Sdvig)/2, Pcntr.Ypos_kletka [pos]-(Pcntr.Sdvig)/2, 186);
			Pcntr.buf_cvetok_board [3, 0] = 2894;
			Pcntr.buf_cvetok_board [3, 1] = 2826;
			Pcntr.buf_cvetok_board [3, 2] = 2758;
			Pcntr.buf_cvetok_board [3, 3] = 2759;
			Pcntr.buf_cvetok_board [3, 4] = 2760;
			Pcntr.buf_cvetok_board [3, 5] = 2761;
			Pcntr.buf_cvetok_board [3, 6] = 2829;
			Pcntr.buf_cvetok_board [3, 7] = 2897;

			Pcntr.Buf_Index[2848]=93;
			Pcntr.Buf_Index[2849]=93;
			Pcntr.Buf_Index[2916]=93;
			Pcntr.Buf_Index[2917]=93;
			pos=2848;
			Pcntr.mas_cvetok_pole [4].transform.position = new Vector3 (Pcntr.Xpos_kletka [pos]+(Pcntr.Sdvig)/2, Pcntr.Ypos_kletka [pos]-(Pcntr.Sdvig)/2, 186);
			Pcntr.buf_cvetok_board [4, 0] = 2779;
			Pcntr.buf_cvetok_board [4, 1] = 2847;
			Pcntr.buf_cvetok_board [4, 2] = 2915;
			Pcntr.Buf_Index[1561]=93;
			Pcntr.Buf_Index[1562]=93;
			Pcntr.Buf_Index[1629]=93;
			Pcntr.Buf_Index[1630]=93;
			pos=1561;
			Pcntr.mas_cvetok_pole [5].transform.position = new Vector3 (Pcntr.Xpos_kletka [pos]+(Pcntr.Sdvig)/2, Pcntr.Ypos_kletka [pos]-(Pcntr.Sdvig)/2, 186);
			Pcntr.buf_cvetok_board [5, 0] = 1492;
			Pcntr.buf_cvetok_board [5, 1] = 1493;
			Pcntr.buf_cvetok_board [5, 2] = 1494;
			Pcntr.buf_cvetok_board [5, 3] = 1560;
			Pcntr.buf_cvetok_board [5, 4] = 1628;

			Pcntr.Buf_Index[114]=93;
			Pcntr.Buf_Index[115]=93;
			Pcntr.Buf_Index[182]=93;
			Pcntr.Buf_Index[183]=93;

			pos=114;
			Pcntr.mas_cvetok_pole [6].transform.position = new Vector3 (Pcntr.Xpos_kletka [pos]+(Pcntr.Sdvig)/2, Pcntr.Ypos_kletka [pos]-(Pcntr.Sdvig)/2, 186);
			// Flower 6 has only two entries, 250 and 251, which lie two rows past its first two
			// cells (114+136 and 115+136).
			Pcntr.buf_cvetok_board [6, 0] = 250;
			Pcntr.buf_cvetok_board [6, 1] = 251;

			Pcntr.Buf_Index[100]=93;
			Pcntr.Buf_Index[101]=93;
			Pcntr.Buf_Index[168]=93;
			Pcntr.Buf_Index[169]=93;

			pos=100;
			Pcntr.mas_cvetok_pole [7].transform.position = new Vector3 (Pcntr.Xpos_kletka [pos]+(Pcntr.Sdvig)/2, Pcntr.Ypos_kletka [pos]-(Pcntr.Sdvig)/2, 186);
			Pcntr.buf_cvetok_board [7, 0] = 235;
			Pcntr.buf_cvetok_board [7, 1] = 238;
			Pcntr.buf_cvetok_board [7, 2] = 102;
			Pcntr.buf_cvetok_board [7, 3] = 170;

			Pcntr.Buf_Index[1791]=93;
			Pcntr.Buf_Index[1792]=93;
			Pcntr.Buf_Index[1859]=93;
			Pcntr.Buf_Index[1860]=93;

			pos=1791;
			Pcntr.mas_cvetok_pole [8].transform.position = new Vector3 (Pcntr.Xpos_kletka [pos]+(Pcntr.Sdvig)/2, Pcntr.Ypos_kletka [pos]-(Pcntr.Sdvig)/2, 186);
			Pcntr.buf_cvetok_board [8, 0] = 1723;
			Pcntr.buf_cvetok_board [8, 1] = 1724;
			Pcntr.buf_cvetok_board [8, 2] = 1725;
			Pcntr.buf_cvetok_board [8, 3] = 1793;
			Pcntr.buf_cvetok_board [8, 4] = 1861;
			Pcntr.buf_cvetok_board [8, 5] = 1929;



			Pcntr.Buf_Index[1259]=93;
			Pcntr.Buf_Index[1260]=93;
			Pcntr.Buf_Index[1327]=93;
			Pcntr.Buf_Index[1328]=93;

			pos=1259;
			Pcntr.mas_cvetok_pole [9].transform.position = new Vector3 (Pcntr.Xpos_kletka [pos]+(Pcntr.Sdvig)/2, Pcntr.Ypos_kletka [pos]-(Pcntr.Sdvig)/2, 186);
			Pcntr.buf_cvetok_board [9, 0] = 1191;
			Pcntr.buf_cvetok_board [9, 1] = 1192;
			Pcntr.buf_cvetok_board [9, 2] = 1193;
			Pcntr.buf_cvetok_board [9, 3] = 1261;
			Pcntr.buf_cvetok_board [9, 4] = 1329;
			Pcntr.buf_cvetok_board [9, 5] = 1397;
			Pcntr.buf_cvetok_board [9, 6] = 1396;
			Pcntr.buf_cvetok_board [9, 7] = 1395;

			// These twelve cells, 788–791, 856–859 and 924–927, form a block four cells wide over
			// three rows. They get the same value 93 as the flower blocks, but no flower index
			// refers to them.
			Pcntr.Buf_Index[856]=93;
			Pcntr.Buf_Index[857]=93;
			Pcntr.Buf_Index[858]=93;
			Pcntr.Buf_Index[859]=93;



			Pcntr.Buf_Index[924]=93;
			Pcntr.Buf_Index[925]=93;
			Pcntr.Buf_Index[926]=93;
			Pcntr.Buf_Index[927]=93;

			Pcntr.Buf_Index[788]=93;
			Pcntr.Buf_Index[789]=93;
			Pcntr.Buf_Index[790]=93;
			Pcntr.Buf_Index[791]=93;

			// Each buf_cvetok_place entry belongs to the flower with the same mas_cvetok_pole
			// index. The stored cell is not always the same corner: 1501 is the last cell of
			// flower 0's block, while 114 is the first cell of flower 6's.
			Pcntr.buf_cvetok_place [0] = 1501;
			Pcntr.buf_cvetok_place [1] = 1715;
			Pcntr.buf_cvetok_place [2] = 2398;
			Pcntr.buf_cvetok_place [3] = 2896;
			Pcntr.buf_cvetok_place [4] = 2917;
			Pcntr.buf_cvetok_place [5] = 1562;
			Pcntr.buf_cvetok_place [6] = 114;
			Pcntr.buf_cvetok_place [7] = 100;
			Pcntr.buf_cvetok_place [8] = 1859;
			Pcntr.buf_cvetok_place [9] = 1259;

		// In mode 0, every timer is zeroed. Any other mode gives each flower its own value,
		// ranging from 10 to 60.
		if(ManagerGlobaLFunc.PStrCurThrowScenes.game_mode==0)
		{

			// The bound i<=9 covers exactly the ten flowers set up above.
			for(i=0;i<=9;i++)Pcntr.buf_cvetok_time [i] = 0;

		}
		else
		{

			Pcntr.buf_cvetok_time [0] = 60;
			Pcntr.buf_cvetok_time [1] = 60;
			Pcntr.buf_cvetok_time [2] = 60;
			Pcntr.buf_cvetok_time [3] = 45;
			Pcntr.buf_cvetok_time [4] = 25;
			Pcntr.buf_cvetok_time [5] = 20;
			Pcntr.buf_cvetok_time [6] = 20;
			Pcntr.buf_cvetok_time [7] = 60;
			Pcntr.buf_cvetok_time [8] = 10;
			Pcntr.buf_cvetok_time [9] = 40;
		}
			pos=856;

			// Taking x from cell 857 plus half a Sdvig places the chest between columns 857 and
			// 858, the middle of the four-wide block. The y value comes unshifted from cell 856,
			// which is the middle of the block's three rows.
			Pcntr.sunduk.transform.position= new Vector3 (Pcntr.Xpos_kletka [pos+1]+(Pcntr.Sdvig)/2, Pcntr.Ypos_kletka [pos], 186);
		}

}
