/*
 * Sets up one board layout on the shared Pcntr state for ten flower objects. Each flower gets a
 * 2x2 block of Buf_Index cells set to 93 (pos, pos+1, pos+34 and pos+35, so a step of 34 moves
 * down one row), a screen position, a row of related cells in buf_cvetok_board and a place cell. A
 * further 4x3 block is then marked and the chest object is positioned beside it. Flower timers
 * depend on the game mode read from ManagerGlobaLFunc.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {
	/// <summary>
	/// Expects mas_cvetok_pole to hold at least ten objects, buf_cvetok_board to allow ten rows of
	/// eight, and the cell arrays to reach index 3228.
	/// </summary>
	public void sc01_init_cvetok_21(){
		// Flower 0 blocks cells 283, 284, 317 and 318; each later flower repeats this pattern from
		// its own pos.
		Pcntr.Buf_Index[283] = 93;
		Pcntr.Buf_Index[284] = 93;
		Pcntr.Buf_Index[317] = 93;
		Pcntr.Buf_Index[318] = 93;
		// pos is a class field, reused here as the block's top-left cell for the positioning line.
		pos = 283;
		// The object sits at the top-left cell's coordinates shifted by +Sdvig/2 in x and -Sdvig/2
		// in y, with z fixed at 186.
		Pcntr.mas_cvetok_pole[0].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig/2, 186);
		// Row lengths differ between flowers (five here), and slots this method does not write
		// keep whatever they held before.
		Pcntr.buf_cvetok_board [0, 0] = 249;
		Pcntr.buf_cvetok_board [0, 1] = 250;
		Pcntr.buf_cvetok_board [0, 2] = 251;
		Pcntr.buf_cvetok_board [0, 3] = 285;
		Pcntr.buf_cvetok_board [0, 4] = 319;

		Pcntr.Buf_Index[426] = 93;
		Pcntr.Buf_Index[427] = 93;
		Pcntr.Buf_Index[460] = 93;
		Pcntr.Buf_Index[461] = 93;
		pos = 426;
		Pcntr.mas_cvetok_pole[1].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig/2, 186);
		Pcntr.buf_cvetok_board [1, 0] = 428;
		Pcntr.buf_cvetok_board [1, 1] = 462;
		Pcntr.buf_cvetok_board [1, 2] = 496;
		Pcntr.buf_cvetok_board [1, 3] = 495;
		Pcntr.buf_cvetok_board [1, 4] = 494;


		Pcntr.Buf_Index[902] = 93;
		Pcntr.Buf_Index[903] = 93;
		Pcntr.Buf_Index[936] = 93;
		Pcntr.Buf_Index[937] = 93;
		pos = 902;
		Pcntr.mas_cvetok_pole[2].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig/2, 186);
		Pcntr.buf_cvetok_board [2, 0] = 904;
		Pcntr.buf_cvetok_board [2, 1] = 938;
		Pcntr.buf_cvetok_board [2, 2] = 972;
		Pcntr.buf_cvetok_board [2, 3] = 971;
		Pcntr.buf_cvetok_board [2, 4] = 970;


		Pcntr.Buf_Index[1085] = 93;
		Pcntr.Buf_Index[1086] = 93;
		Pcntr.Buf_Index[1119] = 93;
		Pcntr.Buf_Index[1120] = 93;
		pos = 1085;
		Pcntr.mas_cvetok_pole[3].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig/2, 186);
		Pcntr.buf_cvetok_board [3, 0] = 1050;
		Pcntr.buf_cvetok_board [3, 1] = 1051;
		Pcntr.buf_cvetok_board [3, 2] = 1052;
		Pcntr.buf_cvetok_board [3, 3] = 1084;
		Pcntr.buf_cvetok_board [3, 4] = 1118;

		Pcntr.Buf_Index[1297] = 93;
		Pcntr.Buf_Index[1298] = 93;
		Pcntr.Buf_Index[1331] = 93;
		Pcntr.Buf_Index[1332] = 93;
		pos = 1297;
		Pcntr.mas_cvetok_pole[4].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig/2, 186);
		// Flower 4 fills only four slots, indices 0 to 3.
		Pcntr.buf_cvetok_board [4, 0] = 1364;
		Pcntr.buf_cvetok_board [4, 1] = 1365;
		Pcntr.buf_cvetok_board [4, 2] = 1366;
		Pcntr.buf_cvetok_board [4, 3] = 1367;


		Pcntr.Buf_Index[1771] = 93;
		Pcntr.Buf_Index[1772] = 93;
		Pcntr.Buf_Index[1805] = 93;
		Pcntr.Buf_Index[1806] = 93;
		pos = 1771;
		Pcntr.mas_cvetok_pole[5].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig/2, 186);
		// Flower 5 fills only three slots: 1739, 1773 and 1807 form a vertical run one column
		// right of its block.
		Pcntr.buf_cvetok_board [5, 0] = 1739;
		Pcntr.buf_cvetok_board [5, 1] = 1773;
		Pcntr.buf_cvetok_board [5, 2] = 1807;


		Pcntr.Buf_Index[1825] = 93;
		Pcntr.Buf_Index[1826] = 93;
		Pcntr.Buf_Index[1859] = 93;
		Pcntr.Buf_Index[1860] = 93;
		pos = 1825;
		Pcntr.mas_cvetok_pole[6].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig/2, 186);
		Pcntr.buf_cvetok_board [6, 0] = 1824;
		Pcntr.buf_cvetok_board [6, 1] = 1790;
		Pcntr.buf_cvetok_board [6, 2] = 1791;
		Pcntr.buf_cvetok_board [6, 3] = 1792;
		Pcntr.buf_cvetok_board [6, 4] = 1793;
		Pcntr.buf_cvetok_board [6, 5] = 1827;

		Pcntr.Buf_Index[1887] = 93;
		Pcntr.Buf_Index[1888] = 93;
		Pcntr.Buf_Index[1921] = 93;
		Pcntr.Buf_Index[1922] = 93;
		pos = 1887;
		Pcntr.mas_cvetok_pole[7].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig/2, 186);
		// Flower 7 fills all eight slots, indices 0 to 7.
		Pcntr.buf_cvetok_board [7, 0] = 1955;
		Pcntr.buf_cvetok_board [7, 1] = 1956;
		Pcntr.buf_cvetok_board [7, 2] = 1125;
		Pcntr.buf_cvetok_board [7, 3] = 1193;
		Pcntr.buf_cvetok_board [7, 4] = 1261;
		Pcntr.buf_cvetok_board [7, 5] = 1329;
		Pcntr.buf_cvetok_board [7, 6] = 1328;
		Pcntr.buf_cvetok_board [7, 7] = 1327;



		Pcntr.Buf_Index[2326] = 93;
		Pcntr.Buf_Index[2327] = 93;
		Pcntr.Buf_Index[2360] = 93;
		Pcntr.Buf_Index[2361] = 93;
		pos = 2326;
		Pcntr.mas_cvetok_pole[8].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig/2, 186);
		Pcntr.buf_cvetok_board [8, 0] = 2291;
		Pcntr.buf_cvetok_board [8, 1] = 2292;
		Pcntr.buf_cvetok_board [8, 2] = 2293;
		Pcntr.buf_cvetok_board [8, 3] = 2325;
		Pcntr.buf_cvetok_board [8, 4] = 2359;


		Pcntr.Buf_Index[3148] = 93;
		Pcntr.Buf_Index[3149] = 93;
		Pcntr.Buf_Index[3182] = 93;
		Pcntr.Buf_Index[3183] = 93;
		pos = 3148;
		Pcntr.mas_cvetok_pole[9].transform.position = new Vector3 (Pcntr.Xpos_kletka[pos] + Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos]- Pcntr.Sdvig/2, 186);
		// Flower 9 gets two vertical runs of four cells, 3113 to 3215 and 3116 to 3218, each step
		// of 34 being one row.
		Pcntr.buf_cvetok_board [9, 0] = 3113;
		Pcntr.buf_cvetok_board [9, 1] = 3147;
		Pcntr.buf_cvetok_board [9, 2] = 3181;
		Pcntr.buf_cvetok_board [9, 3] = 3215;


		Pcntr.buf_cvetok_board [9, 4] = 3116;
		Pcntr.buf_cvetok_board [9, 5] = 3150;
		Pcntr.buf_cvetok_board [9, 6] = 3184;
		Pcntr.buf_cvetok_board [9, 7] = 3218;

		// This 4x3 block (3157–3160, 3191–3194, 3225–3228) belongs to no flower; the chest placed
		// at the end sits in its middle row.
		Pcntr.Buf_Index[3157] = 93;
		Pcntr.Buf_Index[3158] = 93;
		Pcntr.Buf_Index[3159] = 93;
		Pcntr.Buf_Index[3160] = 93;
		Pcntr.Buf_Index[3191] = 93;
		Pcntr.Buf_Index[3192] = 93;
		Pcntr.Buf_Index[3193] = 93;
		Pcntr.Buf_Index[3194] = 93;
		Pcntr.Buf_Index[3225] = 93;
		Pcntr.Buf_Index[3226] = 93;
		Pcntr.Buf_Index[3227] = 93;
		Pcntr.Buf_Index[3228] = 93;


		// Each place entry is that flower's pos+35, the bottom-right cell of its block, e.g.
		// 283+35=318 and 3148+35=3183.
		Pcntr.buf_cvetok_place[0] = 318;
		Pcntr.buf_cvetok_place[1] = 461;
		Pcntr.buf_cvetok_place[2] = 937;
		Pcntr.buf_cvetok_place[3] = 1120;
		Pcntr.buf_cvetok_place[4] = 1332;
		Pcntr.buf_cvetok_place[5] = 1806;
		Pcntr.buf_cvetok_place[6] = 1860;
		Pcntr.buf_cvetok_place[7] = 1922;
		Pcntr.buf_cvetok_place[8] = 2361;
		Pcntr.buf_cvetok_place[9] = 3183;


		// Mode 0 zeroes all ten timers; any other mode gets fixed per-flower values. The loop runs
		// on the class field i, which is left at 10.
		if (ManagerGlobaLFunc.PStrCurThrowScenes.game_mode == 0) {
			for (i = 0; i <= 9; i++)
				Pcntr.buf_cvetok_time [i] = 0;
		} else {
			Pcntr.buf_cvetok_time [0] = 50;
			Pcntr.buf_cvetok_time [1] = 60;
			Pcntr.buf_cvetok_time [2] = 40;
			Pcntr.buf_cvetok_time [3] = 60;
			Pcntr.buf_cvetok_time [4] = 40;
			Pcntr.buf_cvetok_time [5] = 40;
			Pcntr.buf_cvetok_time [6] = 50;
			Pcntr.buf_cvetok_time [7] = 100;
			Pcntr.buf_cvetok_time [8] = 50;
			Pcntr.buf_cvetok_time [9] = 30;
		}
		// Unlike the flowers, x comes from the next cell (3192) plus Sdvig/2, while y comes from
		// cell 3191 with no offset.
		pos = 3191;
		Pcntr.sunduk.transform.position= new Vector3(Pcntr.Xpos_kletka[pos+1] +Pcntr.Sdvig/2, Pcntr.Ypos_kletka[pos], 186); 
	}
}
