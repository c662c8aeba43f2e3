/*
 * Checks the Sc01 board's core loop: level start with its camera intro and input lock, the link
 * between cell codes and piece objects, swaps that remove runs and refill the window, the window
 * stepping along the level path, falls stopped by walls, walls losing strength, flower beds, the
 * end of a level, click handling and the generator's removal of runs. All board state lives in the
 * scene's Pcntr as flat arrays indexed by cell = x + y * max_x. Most tests write codes straight
 * into those arrays, play a run through Sc01Board helpers, then let Settle run frames until the
 * board is still. Input is gated by trigger_lock, which must be inactive once play can resume.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Sc01Tests
{
    [Fact]
    public void Every_level_starts_runs_its_intro_and_its_window_holds_its_data()
    {
        for (int level = 1; level <= 25; level++)
        {
            var s = Sc01Scene.Build(level);
            var c = s.Pcntr;
            // Build leaves input locked and kamera_move_index at 1 while the intro runs, and
            // settling clears both.
            Assert.True(s.trigger_lock.activeSelf);
            Assert.Equal(1, c.kamera_move_index);
            s.Settle();
            Assert.False(s.trigger_lock.activeSelf);
            Assert.Equal(0, c.kamera_move_index);
            // max_x is the full board width: 17 columns per horizontal screen.
            Assert.Equal(17 * c.num_screens_x, c.max_x);
            Assert.Equal(1, c.sub_level);
            Assert.Equal((0, 16, 0, 10), (c.local_min_x, c.local_max_x, c.local_min_y, c.local_max_y));
            Assert.Equal(Vector3.zero, new Vector3(s.kamera.transform.position.x, s.kamera.transform.position.y, 0));
            int pieces = 0;
            for (int cell = 0; cell <= c.max_index; cell++)
            {
                int v = c.Buf_Index[cell];
                Assert.True(v > 0, $"level {level}: cell {cell} left empty");
                // Codes under 80 have a piece object whose number_fishka equals the cell and whose
                // position equals the cell's coordinates.
                if (v < 80)
                {
                    var f = c.mas_fishka[cell];
                    Assert.Equal(cell, f.GetComponent<sc01_fishka_class>().number_fishka);
                    Assert.Equal(c.Xpos_kletka[cell], f.transform.position.x, 3);
                    Assert.Equal(c.Ypos_kletka[cell], f.transform.position.y, 3);
                    if (Sc01Board.InWindow(s, cell)) pieces++;
                }
            }
            Assert.True(pieces > 10, $"level {level}: {pieces} pieces in the window");
            // level 20's band of floor 61 has 62 down its middle: column 2 and rows 9 and 16
            if (level == 20) Assert.Equal(new[] { 61, 62, 61, 62, 61 }, new[] { 8 * 68 + 1, 8 * 68 + 2, 8 * 68 + 3, 9 * 68 + 3, 12 * 68 + 3 }.Select(n => c.Buf_Index_plitka[n]));
            // Sdvig equals the horizontal distance between adjacent cells.
            Assert.Equal(c.Xpos_kletka[1] - c.Xpos_kletka[0], c.Sdvig, 4);
            // Column 8 has x 0 and row 5 has y 0, so the starting window is centred on (8,5) at
            // the world origin, which matches the camera at zero.
            Assert.Equal(0f, c.Xpos_kletka[8] + c.Xpos_kletka[c.max_x * 10 + 8], 3);
            Assert.Equal(0f, c.Ypos_kletka[c.max_x * 5], 3);
        }
    }

    [Fact]
    public void A_swap_that_makes_a_run_removes_it_refills_the_window_and_steps_it_along_the_path()
    {
        var s = Sc01Board.Start(2);
        var c = s.Pcntr;
        // the window one step before the path's first turn: entries 2 .. turn - 1 go down
        int turn = 2;
        while (s.Pinit.camera_direction[turn] == s.Pinit.camera_direction[turn - 1]) turn++;
        Sc01Board.StepDown(s, turn - 1);
        var span = Sc01Board.AnySpan(s);
        // Floor 62 goes under the run's first cell, so that its removal can be seen turning it to
        // 61.
        c.Buf_Index_plitka[span[0]] = 62;
        var before = (c.local_min_x, c.local_min_y);
        int direction = s.Pinit.camera_direction[turn];

        Sc01Board.PlayRun(s, span);

        // Buf_udaleno marks the three removed cells, but not the fourth, which only took part in
        // the swap.
        Assert.Equal(new[] { 1, 1, 1, 0 }, span.Select(p => c.Buf_udaleno[p]));
        Assert.Equal(61, c.Buf_Index_plitka[span[0]]);
        for (int row = 0; row < c.screen_size_y; row++)
            for (int col = 0; col < c.screen_size_x; col++)
                Assert.NotEqual(0, c.Buf_Index[s.Cell(col, row)]);
        // Direction 2 moves +x, 4 moves -x, 3 moves +y and 1 moves -y; the window moves one cell
        // in that direction and sub_level becomes turn.
        int dx = direction == 2 ? 1 : direction == 4 ? -1 : 0, dy = direction == 3 ? 1 : direction == 1 ? -1 : 0;
        Assert.Equal((before.local_min_x + dx, before.local_min_y + dy), (c.local_min_x, c.local_min_y));
        Assert.Equal(turn, c.sub_level);
        Assert.Equal(c.local_min_x * c.Sdvig, s.kamera.transform.position.x, 3);
        // The camera y is negative local_min_y times Sdvig, because rows count downward on screen.
        Assert.Equal(-c.local_min_y * c.Sdvig, s.kamera.transform.position.y, 3);
        Assert.False(s.trigger_lock.activeSelf);
    }

    [Fact]
    public void Pieces_fall_into_removed_cells_and_walls_stop_them()
    {
        var s = Sc01Board.Start(1);
        var c = s.Pcntr;
        // a vertical run with a piece above it and a wall above that piece
        int[] span = null;
        for (int cell = 0; cell <= c.max_index && span == null; cell++)
        {
            var v = Sc01Board.Span(s, cell);
            int a = cell - c.max_x, w = cell - 2 * c.max_x;
            // This looks for a vertical run whose top cell has a piece above it and another piece
            // above that, both inside the window.
            if (v != null && v[0] == cell && v[1] - v[0] == c.max_x && w >= 0 && Sc01Board.InWindow(s, w) && c.is_fishka(a) && c.is_fishka(w)) span = v;
        }
        Assert.NotNull(span);
        int above = span[0] - c.max_x, wall = above - c.max_x;
        var falling = c.mas_fishka[above];
        var wall_obj = c.mas_fishka[wall];
        c.Buf_Index[above] = 4;
        c.Buf_Index[wall] = 69;

        Sc01Board.PlayRun(s, span);

        // the piece above fell three rows onto the cell of r; the wall stayed, new pieces came in under it
        Assert.Same(falling, c.mas_fishka[span[2]]);
        Assert.Equal(4, c.Buf_Index[span[2]]);
        Assert.Equal(c.Ypos_kletka[span[2]], falling.transform.position.y, 3);
        Assert.Equal(69, c.Buf_Index[wall]);
        Assert.Same(wall_obj, c.mas_fishka[wall]);
        // The cells between the wall and the fallen piece are refilled with piece codes 1..59.
        Assert.All(new[] { above, span[0], span[1] }, p => Assert.InRange(c.Buf_Index[p], 1, 59));
    }

    [Fact]
    public void A_run_removed_while_a_piece_above_it_still_falls_counts_that_piece_once_and_the_board_settles()
    {
        var s = Sc01Board.Start(19);
        var c = s.Pcntr;
        var b = c.Buf_Index;
        // column 8 holds pieces in rows 1..10; its top piece falls through empty rows 2..7 after a run in row 1
        for (int r = 2; r <= 7; r++) b[s.Cell(8, r)] = 0;
        var top = c.mas_fishka[s.Cell(8, 1)].GetComponent<sc01_fishka_class>();
        b[s.Cell(2, 1)] = 5; b[s.Cell(3, 1)] = 5; b[s.Cell(4, 1)] = 6; b[s.Cell(5, 1)] = 5;
        Sc01Board.ClickCell(s, s.Cell(4, 1));
        Sc01Board.ClickCell(s, s.Cell(5, 1));
        Assert.True(Host.RunUntil(() => top.f_padaet == 1, 5));
        // a run under it, found as an arrival finds one: the fall that follows gives the falling piece a new cell
        foreach (int r in new[] { 8, 9, 10 }) b[s.Cell(8, r)] = 4;
        c.sc01_board_processing();
        Assert.Equal(3, c.num_scaling);
        s.Settle(10);
        Assert.True(s.Still());
        Assert.False(s.trigger_lock.activeSelf);
        // A zero Buf_MoveState through the whole column means no cell is still marked as moving.
        Assert.All(Enumerable.Range(1, 10), r => Assert.Equal(0, c.Buf_MoveState[s.Cell(8, r)]));
    }

    [Fact]
    public void A_wall_beside_a_removed_run_loses_a_level_and_a_plain_wall_breaks()
    {
        var s = Sc01Board.Start(1);
        var c = s.Pcntr;
        var span = Sc01Board.AnySpan(s);
        int step = span[1] - span[0];
        // side is the offset at right angles to the run: a whole row for a horizontal run, one
        // column for a vertical one.
        int side = step == 1 ? c.max_x : 1;
        // walls on pieces' cells beside p and q (their objects become the wall objects)
        int w1 = Sc01Board.InWindow(s, span[0] + side) && c.is_fishka(span[0] + side) ? span[0] + side : span[0] - side;
        int w2 = w1 + step;
        c.Buf_Index[w1] = 61;
        c.Buf_Index[w2] = 60;

        Sc01Board.PlayRun(s, span);

        // 61 drops one level to 60, while the 60 breaks.
        Assert.Equal(60, c.Buf_Index[w1]);
        Assert.NotEqual(60, c.Buf_Index[w2]);
    }

    [Fact]
    public void A_flower_blooms_when_one_of_its_listed_cells_is_removed_and_no_other_bed_does()
    {
        var s = Sc01Board.Start(1);
        var c = s.Pcntr;
        int k = -1, j = 0;
        int[] span = null;
        // Each row kk of buf_cvetok_board lists the cells of bed kk; the scan takes the first
        // listed cell in the window that holds a piece, and a run through it.
        for (int kk = 0; kk < 10 && span == null; kk++)
            for (int jj = 0; jj < c.buf_cvetok_board.GetLength(1) && span == null; jj++)
            {
                int cell = c.buf_cvetok_board[kk, jj];
                if (cell > 0 && Sc01Board.InWindow(s, cell) && c.is_fishka(cell)) { span = Sc01Board.Span(s, cell); k = kk; j = jj; }
            }
        Assert.NotNull(span);
        Assert.All(c.mas_cvetok_small, f => Assert.False(f.activeSelf));
        Sc01Board.PlayRun(s, span);
        Assert.True(c.mas_cvetok_small[k].activeSelf);

        // level 1: 292..294 beside bed 2 alone; level 13: 1711..1713, 1713 left of bed 1
        foreach (var (level, sub_level, cells, bed) in new[] { (1, 8, new[] { 292, 293, 294, 295 }, 2), (13, 19, new[] { 1713, 1712, 1711, 1710 }, 1) })
        {
            s = Sc01Board.Start(level);
            Sc01Board.StepDown(s, sub_level);
            Sc01Board.PlayRun(s, cells);
            // Exactly the expected bed blooms and no other bed does.
            Assert.Equal(new[] { bed }, Enumerable.Range(0, 10).Where(b => s.Pcntr.mas_cvetok_small[b].activeSelf));
        }
    }

    [Fact]
    public void The_level_ends_at_max_sub_level_with_the_medal_and_input_stays_locked()
    {
        var s = Sc01Board.Start(3);
        var c = s.Pcntr;
        // Starting one below max_sub_level, a single played run reaches the end.
        c.sub_level = c.max_sub_level - 1;
        Sc01Board.PlayRun(s, Sc01Board.AnySpan(s));
        Assert.Equal(c.max_sub_level, c.sub_level);
        Assert.True(c.medal.activeSelf);
        Assert.True(s.trigger_lock.activeSelf);
        var window = (c.local_min_x, c.local_min_y);
        var span = Sc01Board.AnySpan(s);
        Sc01Board.PlayRun(s, span);
        // The second run never plays: the last two span cells keep their 6 and 5 from before the
        // swap, and the window does not move.
        Assert.Equal((6, 5), (c.Buf_Index[span[2]], c.Buf_Index[span[3]]));
        Assert.Equal(window, (c.local_min_x, c.local_min_y));
    }

    [Fact]
    public void Clicks_outside_the_window_on_no_piece_or_while_locked_are_ignored_and_a_far_click_selects_instead()
    {
        var s = Sc01Board.Start(1);
        var c = s.Pcntr;
        var span = Sc01Board.AnySpan(s);
        Sc01Board.ClickCell(s, span[0]);
        Assert.Equal(span[0], c.selected);
        // a piece two cells away: selected instead, nothing swaps
        Sc01Board.ClickCell(s, span[2]);
        Assert.Equal(span[2], c.selected);
        // num_move staying at 0 shows that no swap started.
        Assert.Equal(0, c.num_move);
        // a cell with no piece
        int empty = Enumerable.Range(0, c.screen_size_x).Select(col => s.Cell(col, 0)).First(p => c.Buf_Index[p] == 92);
        Sc01Board.ClickCell(s, empty);
        Assert.Equal(span[2], c.selected);
        // while locked
        s.trigger_lock.SetActive(true);
        Sc01Board.ClickCell(s, span[3]);
        Assert.Equal(span[2], c.selected);
        Assert.Equal(0, c.num_move);
    }

    [Fact]
    public void SovpadenieControl_on_a_9_wide_board_leaves_no_run_of_three()
    {
        var s = Sc01Scene.Build(1);
        var c = s.Pcntr;
        // Narrowing the board to 9 columns makes the first 81 cells a 9 x 9 grid.
        c.max_x = 9;
        c.num_random_colors = 4;
        // 1 + i / 3 % 3 repeats 1,1,1,2,2,2,3,3,3 along each row, so cells 0..2 all start as 1.
        for (int i = 0; i < 81; i++) c.Buf_Index[i] = 1 + i / 3 % 3; // rows full of runs
        s.Pgen.SovpadenieControl();
        for (int i = 0; i < 81; i++)
        {
            int x = i % 9, y = i / 9;
            Assert.InRange(c.Buf_Index[i], 1, 3);
            // the 7x7 start cells it checks: runs to the right and down
            if (x > 6 || y > 6) continue;
            Assert.False(c.Buf_Index[i] == c.Buf_Index[i + 1] && c.Buf_Index[i] == c.Buf_Index[i + 2]);
            Assert.False(c.Buf_Index[i] == c.Buf_Index[i + 9] && c.Buf_Index[i] == c.Buf_Index[i + 18]);
        }
    }
}
