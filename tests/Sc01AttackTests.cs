/*
 * Exercises the bonus attacks of the Sc01 board by writing piece codes straight into Buf_Index and
 * f_bomb on the piece objects, playing a swap and checking which cells were emptied. Codes follow
 * 10 * kind + colour, so a bomb of colour 5 is 15 and a plain piece of colour 5 is 5. Arrange and
 * Place lay out a four-cell span where swapping its last two cells completes a run of three that
 * starts on the bonus cell. Fire plays that swap, samples the board on every poll while the attack
 * runs, and lets the fall and refill settle. The static Bolts set is shared and cleared at the
 * start of each Fire, so it only describes the latest call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class Sc01AttackTests
{
    // level 1, window cell (8, 5): open rows 3..7 of column 8 and columns 6..12 of row 5
    static (Sc01Scene s, int[] span) Arrange(int kind)
    {
        var s = Sc01Board.Start(1);
        // Step 1 lays the span along row 5: the bonus at (8,5), a plain 5 at (9,5), a 6 at (10,5)
        // and a 5 at (11,5), so the swap Fire plays is (10,5) with (11,5).
        return (s, Place(s, kind, s.Cell(8, 5), 1));
    }

    /// <summary>p holds a bonus piece of the kind (0 a plain piece); the swap of p + 2 step and p + 3 step makes p, p + step, p + 2 step a run.</summary>
    static int[] Place(Sc01Scene s, int kind, int p, int step)
    {
        var c = s.Pcntr;
        var span = new[] { p, p + step, p + 2 * step, p + 3 * step };
        var b = c.Buf_Index;
        // The 6 at p + 2 step blocks the run until the swap brings in the 5 from p + 3 step; kind
        // 1 writes 15, 5, 6, 5, and kind 0 writes a plain 5 on p.
        b[span[0]] = 10 * kind + 5; b[span[1]] = 5; b[span[2]] = 6; b[span[3]] = 5;
        // The object's f_bomb gets the same kind as the code, as a bonus made by the board carries
        // both (the group-of-4 test checks 15 together with f_bomb 1).
        c.mas_fishka[p].GetComponent<sc01_fishka_class>().f_bomb = kind;
        return span;
    }

    /// <summary>Plays the swap and returns every cell emptied before the fall; the fall comes once, after the attack.</summary>
    static HashSet<int> Fire(Sc01Scene s, int[] span) => Fire(s, span[2], span[3]);

    /// <summary>The crossbow bolts seen in flight during the last Fire.</summary>
    static readonly HashSet<sc01_strelka_class> Bolts = new HashSet<sc01_strelka_class>();

    static HashSet<int> Fire(Sc01Scene s, int from, int to)
    {
        var c = s.Pcntr;
        // The first click on a piece selects it, and the second, on an adjacent cell, swaps the
        // two.
        Sc01Board.ClickCell(s, from);
        Sc01Board.ClickCell(s, to);
        // num_scaling turns positive once a run has been found (the group tests show it equals the
        // number of removed pieces), which marks the start of the attack.
        Assert.True(Host.RunUntil(() => c.num_scaling > 0, 5));
        var cleared = new HashSet<int>();
        Bolts.Clear();
        Assert.True(Host.RunUntil(() =>
        {
            // Cells are sampled on every poll, not once at the end, because the fall later refills
            // them; any cell seen at 0 counts as emptied before the fall.
            for (int cell = 0; cell <= c.max_index; cell++) if (c.Buf_Index[cell] == 0) cleared.Add(cell);
            // Bolts exist only while they fly, so on every poll every active object carrying
            // sc01_strelka_class is added to the set.
            Bolts.UnionWith(Host.AllObjects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<sc01_strelka_class>()).Where(b => b != null));
            Assert.InRange(c.uslovie_padeniya, 0, 9);
            // num_move turning positive ends the attack phase; uslovie_padeniya outside 0..9 fails
            // at once inside the poll.
            return c.num_move > 0;
        }, 10));
        // By the time the fall starts, uslovie_padeniya must be back at 0 and neither
        // move_after_bomb nor move_after_arbalet may still be pending, so the fall comes once,
        // after every attack.
        Assert.Equal(0, c.uslovie_padeniya);
        Assert.False(s.Pataka.IsInvoking("move_after_bomb") || s.Pataka.IsInvoking("move_after_arbalet"));
        Assert.True(Host.RunUntil(() => { Assert.InRange(c.uslovie_padeniya, 0, 9); return s.Still(); }, 10));
        s.Settle();
        return cleared;
    }

    /// <summary>
    /// max_x is the row stride, so (dx, dy) = (1, -1) from p gives p + 1 - max_x; there is no
    /// bounds check, so callers keep offsets inside the board.
    /// </summary>
    static int Cell(Sc01Scene s, int p, int dx, int dy) => p + dx + dy * s.Pcntr.max_x;

    /// <summary>5 5 5 at (6..8,5) and 6 at (9,5) on level 1; (9,4) holds the piece to swap in. Returns the cell (6,5).</summary>
    static int ArrangeGroupOf4(Sc01Scene s, int swapped)
    {
        var c = s.Pcntr;
        int p = s.Cell(6, 5);
        var b = c.Buf_Index;
        // p + 3 - max_x is the cell one row above (9,5), which is (9,4).
        b[p] = 5; b[p + 1] = 5; b[p + 2] = 5; b[p + 3] = 6; b[p + 3 - c.max_x] = swapped;
        // f_bomb takes the kind from the tens digit of the code, so 5 gives 0 and 15 gives 1.
        c.mas_fishka[p + 3 - c.max_x].GetComponent<sc01_fishka_class>().f_bomb = swapped / 10;
        return p;
    }

    [Fact]
    public void A_group_of_4_leaves_a_bomb_piece_on_the_swapped_cell()
    {
        var s = Sc01Board.Start(1);
        var c = s.Pcntr;
        var b = c.Buf_Index;
        // the swap of (9,4)<->(9,5) makes a row of four with (9,5)
        int p = ArrangeGroupOf4(s, 5);
        // Swapping (9,4) down into (9,5) makes (6..9,5) four pieces of colour 5.
        Sc01Board.ClickCell(s, p + 3 - c.max_x);
        Sc01Board.ClickCell(s, p + 3);
        Assert.True(Host.RunUntil(() => c.num_scaling > 0, 5));
        // Right after the run is found, the swapped cell already holds 15, and only the other
        // three cells count toward num_scaling.
        Assert.Equal(15, b[p + 3]);
        Assert.Equal(1, c.mas_fishka[p + 3].GetComponent<sc01_fishka_class>().f_bomb);
        Assert.Equal(3, c.num_scaling);
        s.Settle();
        // The bomb keeps its cell through the fall and the refill.
        Assert.Equal(15, b[p + 3]);
    }

    [Fact]
    public void Groups_of_5_6_7_and_8_leave_lightning_crossbow_dynamite_and_nuclear_pieces_on_their_first_cell()
    {
        // A group of 5 gives code 25, 6 gives 55, 7 gives 35, and 8 and 9 both give 45; size 9
        // also sets kill_color to the group's colour 5.
        foreach (var (size, code) in new[] { (5, 25), (6, 55), (7, 35), (8, 45), (9, 45) })
        {
            var s = Sc01Board.Start(1);
            var c = s.Pcntr;
            // column 8 from row 1 down, then row 5 to the right: one group
            var cells = size <= 7 ? Enumerable.Range(1, size).Select(r => s.Cell(8, r)).ToList()
                : Enumerable.Range(1, size - 2).Select(r => s.Cell(8, r)).Concat(new[] { s.Cell(9, 5), s.Cell(10, 5) }).ToList();
            foreach (int cell in cells) c.Buf_Index[cell] = 5;
            // The board pass is called directly, with no swap, so the new bonus lands on cells[0],
            // the first cell of the group.
            c.sc01_board_processing();
            Assert.Equal(code, c.Buf_Index[cells[0]]);
            // Every cell but the one keeping the new bonus is removed, so a group of 5 gives
            // num_scaling 4.
            Assert.Equal(size - 1, c.num_scaling);
            Assert.Equal(size >= 9 ? 5 : 0, c.kill_color);
            s.Settle();
        }
    }

    [Fact]
    public void Bomb_clears_the_diamond_of_radius_2_and_the_fall_comes_once_after_the_attack()
    {
        var (s, span) = Arrange(1);
        int p = span[0];
        var cleared = Fire(s, span);
        // Every cell within Manhattan distance 2 of the bomb must be emptied, except the span
        // cells that the run itself handles; distance 3 along the column or the row must not be.
        for (int dx = -2; dx <= 2; dx++)
            for (int dy = -2; dy <= 2; dy++)
                if (Math.Abs(dx) + Math.Abs(dy) <= 2 && !span.Contains(Cell(s, p, dx, dy))) Assert.Contains(Cell(s, p, dx, dy), cleared);
        Assert.DoesNotContain(Cell(s, p, 0, 3), cleared);
        Assert.DoesNotContain(Cell(s, p, -3, 0), cleared);
        // An inactive trigger_lock means input is unlocked again after the attack.
        Assert.False(s.trigger_lock.activeSelf);
    }

    [Fact]
    public void Lightning_clears_the_row_and_column_of_the_window()
    {
        var (s, span) = Arrange(2);
        var c = s.Pcntr;
        // This is row 5 across all 17 window columns, kept only where is_fishka holds and outside
        // the span.
        var row = Enumerable.Range(0, 17).Select(x => s.Cell(x, 5)).Where(p => c.is_fishka(p) && !span.Contains(p)).ToList();
        var column = Enumerable.Range(1, 10).Select(y => s.Cell(8, y)).Where(p => p != span[0]).ToList();
        // (7,4) is on neither line, so it must survive.
        int aside = s.Cell(7, 4);
        var cleared = Fire(s, span);
        Assert.All(row.Concat(column), p => Assert.Contains(p, cleared));
        Assert.DoesNotContain(aside, cleared);
    }

    [Fact]
    public void Crossbow_clears_its_8_rays_after_the_last_bolt()
    {
        var (s, span) = Arrange(5);
        int p = span[0];
        var c = s.Pcntr;
        // These are the window's edges in world coordinates: the x of columns 0 and 16 and the y
        // of rows 0 and 10.
        float left = c.Xpos_kletka[s.Cell(0, 0)], right = c.Xpos_kletka[s.Cell(16, 0)], top = c.Ypos_kletka[s.Cell(0, 0)], bottom = c.Ypos_kletka[s.Cell(0, 10)];
        var cleared = Fire(s, span);
        foreach (var (dx, dy) in new[] { (1, 0), (-1, 0), (0, 1), (0, -1), (1, 1), (1, -1), (-1, 1), (-1, -1) })
            Assert.Contains(Cell(s, p, dx, dy), cleared);
        // (0,3) and (-2,0) lie farther out along the vertical and horizontal rays, while (1,2) and
        // (-1,2) fall between rays and stay.
        Assert.Contains(Cell(s, p, 0, 3), cleared);
        Assert.Contains(Cell(s, p, -2, 0), cleared);
        Assert.DoesNotContain(Cell(s, p, 1, 2), cleared);
        Assert.DoesNotContain(Cell(s, p, -1, 2), cleared);
        // each bolt flies one cell past its ray's last cell, onto the window's edge
        Assert.Equal(8, Bolts.Count);
        // Each bolt's pos_end must lie within 0.01 of one of the four edges; the message prints
        // the end point on failure.
        Assert.All(Bolts, b => Assert.True(new[] { Math.Abs(b.pos_end.x - left), Math.Abs(b.pos_end.x - right), Math.Abs(b.pos_end.y - top), Math.Abs(b.pos_end.y - bottom) }.Min() < 0.01f, $"{b.pos_end}"));
    }

    [Fact]
    public void A_crossbow_on_the_window_s_top_row_or_right_column_clears_only_cells_of_the_window()
    {
        // level 1 one step down: its top row holds pieces; level 8: its right column does
        foreach (var (level, column, row, step, ray) in new[] { (1, 7, 0, 1, (0, 1)), (8, 16, 5, -1, (0, -1)) })
        {
            var s = Sc01Board.Start(level);
            if (level == 1) Sc01Board.StepDown(s, 2);
            int p = s.Cell(column, row);
            var window = Enumerable.Range(0, 11).SelectMany(r => Enumerable.Range(0, 17).Select(x => s.Cell(x, r))).ToHashSet();
            var cleared = Fire(s, Place(s, 5, p, step));
            Assert.Contains(Cell(s, p, ray.Item1, ray.Item2), cleared);
            // Subset requires every cleared cell to be one of the window's 17 x 11 cells, so no
            // ray may clear anything beyond the window.
            Assert.Subset(window, cleared);
            Assert.False(s.trigger_lock.activeSelf);
        }
    }

    /// <summary>Fires a selection of (8..10, 5) on level 1 whose first two cells hold bonus pieces of the kinds (0 a plain piece).</summary>
    static HashSet<int> FireBonuses(int kind0, int kind1)
    {
        var s = Sc01Board.Start(1);
        var span = Place(s, kind0, s.Cell(8, 5), 1);
        // The second span cell gets its own bonus code and f_bomb, so both bonuses lie in the run;
        // kind 0 leaves the cell plain.
        s.Pcntr.Buf_Index[span[1]] = 10 * kind1 + 5;
        s.Pcntr.mas_fishka[span[1]].GetComponent<sc01_fishka_class>().f_bomb = kind1;
        var cleared = Fire(s, span);
        Assert.False(s.trigger_lock.activeSelf);
        return cleared;
    }

    [Fact]
    public void Bonus_pieces_of_one_selection_fire_one_after_another_and_each_clears_what_it_clears_alone()
    {
        // (5,5) pairs two crossbows and (2,1) pairs a lightning with a bomb; each alone is fired
        // on a fresh board, and the pair may clear nothing outside their union.
        foreach (var (first, second) in new[] { (5, 5), (2, 1) })
        {
            var alone = FireBonuses(first, 0);
            alone.UnionWith(FireBonuses(0, second));
            Assert.Subset(FireBonuses(first, second), alone);
        }
    }

    [Fact]
    public void A_bonus_piece_swapped_into_a_group_of_4_fires_and_the_new_bonus_piece_goes_on_a_plain_cell()
    {
        var s = Sc01Board.Start(1);
        var c = s.Pcntr;
        var b = c.Buf_Index;
        // a bomb of colour 5 swapped in from (9,4)
        int p = ArrangeGroupOf4(s, 15);
        var cleared = Fire(s, p + 3 - c.max_x, p + 3);
        // The bomb that moved down to (9,5) fires: (9,7) and (11,5) lie at distance 2 from it.
        Assert.Contains(Cell(s, p + 3, 0, 2), cleared);
        Assert.Contains(Cell(s, p + 3, 2, 0), cleared);
        // The group of 4 puts its new bomb on (6,5), the plain cell p, because the swapped cell
        // already held a bonus.
        Assert.Equal(15, b[p]);
    }

    [Fact]
    public void Dynamite_and_nuclear_clear_wider_diamonds()
    {
        // Dynamite must reach 3 rows up and down and nuclear 4, on top of the radius-2 diamond
        // each must clear.
        foreach (var (kind, reach) in new[] { (3, 3), (4, 4) })
        {
            var (s, span) = Arrange(kind);
            int p = span[0];
            var cleared = Fire(s, span);
            for (int dx = -2; dx <= 2; dx++)
                for (int dy = -2; dy <= 2; dy++)
                    if (Math.Abs(dx) + Math.Abs(dy) <= 2 && !span.Contains(Cell(s, p, dx, dy))) Assert.Contains(Cell(s, p, dx, dy), cleared);
            Assert.Contains(Cell(s, p, 0, -reach), cleared);
            Assert.Contains(Cell(s, p, 0, reach), cleared);
        }
    }

    [Fact]
    public void A_group_of_9_clears_every_piece_of_its_colour_in_the_window_by_orbs()
    {
        var s = Sc01Board.Start(1);
        var c = s.Pcntr;
        var b = c.Buf_Index;
        // colour 4 scattered in the window, out of any run, and a group of 9 of colour 4
        var targets = new[] { s.Cell(6, 1), s.Cell(11, 2), s.Cell(4, 3), s.Cell(12, 6), s.Cell(6, 10) };
        foreach (int t in targets) b[t] = 4;
        // Column 8 rows 1..7 plus (9,5) and (10,5) make the same nine-cell shape the group test
        // uses.
        var cells = Enumerable.Range(1, 7).Select(r => s.Cell(8, r)).Concat(new[] { s.Cell(9, 5), s.Cell(10, 5) }).ToList();
        foreach (int cell in cells) b[cell] = 4;
        c.sc01_board_processing();
        Assert.Equal(4, c.kill_color);
        var emptied = new HashSet<int>();
        // Each target needs to be seen at 0 only once within the limit of 30, because refills may
        // put pieces back in it afterwards.
        Assert.True(Host.RunUntil(() =>
        {
            foreach (int t in targets) if (b[t] == 0) emptied.Add(t);
            return emptied.Count == targets.Length;
        }, 30));
        s.Settle();
        // kill_color returns to 0 once the board settles.
        Assert.Equal(0, c.kill_color);
        Assert.False(s.trigger_lock.activeSelf);
    }

    [Fact]
    public void Walls_break_by_their_strength_and_a_71_box_sets_off_the_72_boxes()
    {
        // beside a plain run: 60 breaks, 69 stays
        var s = Sc01Board.Start(1);
        var c = s.Pcntr;
        var b = c.Buf_Index;
        int p = s.Cell(8, 5);
        // The walls sit in the row above (8,5), (9,5) and (10,5), beside the run p..p+2.
        b[p - c.max_x] = 60; b[p + 1 - c.max_x] = 69; b[p + 2 - c.max_x] = 68;
        Sc01Board.PlayRun(s, new[] { p, p + 1, p + 2, p + 3 });
        Assert.NotEqual(60, b[p - c.max_x]);
        Assert.Equal(69, b[p + 1 - c.max_x]);
        Assert.Equal(68, b[p + 2 - c.max_x]);

        // in a bomb's blast: 69 breaks, 68 stays; a 71 box sets off the 72 boxes of the window
        var (s2, span) = Arrange(1);
        c = s2.Pcntr; b = c.Buf_Index; p = span[0];
        int box = s2.Cell(6, 10);
        // 69 goes directly above the bomb, 68 directly left of it, 71 two rows below it, and 72 at
        // (6,10), outside the bomb's reach.
        b[Cell(s2, p, 0, -1)] = 69; b[Cell(s2, p, -1, 0)] = 68; b[Cell(s2, p, 0, 2)] = 71; b[box] = 72;
        var cleared = Fire(s2, span);
        Assert.Contains(Cell(s2, p, 0, -1), cleared);
        Assert.DoesNotContain(Cell(s2, p, -1, 0), cleared);
        Assert.Contains(box, cleared);
        // The cell directly above the 72 box is emptied as well.
        Assert.Contains(box - c.max_x, cleared);

        // the nuclear blast breaks 68
        var (s3, span3) = Arrange(4);
        c = s3.Pcntr; b = c.Buf_Index; p = span3[0];
        // The same 68 that a plain bomb leaves standing is put left of a nuclear piece.
        b[Cell(s3, p, -1, 0)] = 68;
        cleared = Fire(s3, span3);
        Assert.Contains(Cell(s3, p, -1, 0), cleared);
    }
}
