using System;
using UnityEngine;

/// <summary>Test helper: arranges the window of a built sc01 scene and plays swaps through clicks.</summary>
public static class Sc01Board
{
    /// <summary>Builds the scene, runs the intro and paints the window's pieces with colours 1..3 in no run.</summary>
    public static Sc01Scene Start(int level)
    {
        var s = Sc01Scene.Build(level);
        s.Settle();
        Paint(s);
        return s;
    }

    public static void Paint(Sc01Scene s)
    {
        var c = s.Pcntr;
        for (int y = c.local_min_y; y <= c.local_max_y; y++)
            for (int x = c.local_min_x; x <= c.local_max_x; x++)
                if (c.is_fishka(y * c.max_x + x)) c.Buf_Index[y * c.max_x + x] = 1 + (x + 2 * y) % 3;
    }

    /// <summary>Sets the window and the camera at sub_level, on a level whose path goes down until then, and paints it.</summary>
    public static void StepDown(Sc01Scene s, int sub_level)
    {
        var c = s.Pcntr;
        c.sub_level = sub_level;
        c.local_min_y += sub_level - 1; c.local_max_y += sub_level - 1;
        s.kamera.transform.position = new Vector3(0, -c.local_min_y * c.Sdvig, s.kamera.transform.position.z);
        Paint(s);
    }

    /// <summary>Four window pieces in a line, the first three holding cell t: p, q, r, d.</summary>
    public static int[] Span(Sc01Scene s, int t)
    {
        var c = s.Pcntr;
        foreach (int step in new[] { 1, c.max_x })
            for (int back = 0; back <= 2; back++)
            {
                int[] span = new int[4];
                bool ok = true;
                for (int k = 0; k < 4; k++)
                {
                    span[k] = t + (k - back) * step;
                    ok &= span[k] >= 0 && InWindow(s, span[k]) && c.is_fishka(span[k]) && (step != 1 || span[k] / c.max_x == t / c.max_x);
                }
                if (ok) return span;
            }
        return null;
    }

    public static bool InWindow(Sc01Scene s, int cell)
    {
        var c = s.Pcntr;
        int x = cell % c.max_x, y = cell / c.max_x;
        return x >= c.local_min_x && x <= c.local_max_x && y >= c.local_min_y && y <= c.local_max_y;
    }

    /// <summary>The first span found in the window.</summary>
    public static int[] AnySpan(Sc01Scene s)
    {
        for (int row = 0; row < s.Pcntr.screen_size_y; row++)
            for (int col = 0; col < s.Pcntr.screen_size_x; col++)
            {
                var span = Span(s, s.Cell(col, row));
                if (span != null) return span;
            }
        throw new InvalidOperationException("no span in the window");
    }

    /// <summary>Colours p, q = colour, r = other, d = colour; then clicks r and d: the swap makes p, q, r a run.</summary>
    public static void PlayRun(Sc01Scene s, int[] span, int colour = 5, int other = 6)
    {
        var b = s.Pcntr.Buf_Index;
        b[span[0]] = colour; b[span[1]] = colour; b[span[2]] = other; b[span[3]] = colour;
        ClickCell(s, span[2]);
        ClickCell(s, span[3]);
        s.Settle();
    }

    public static void ClickCell(Sc01Scene s, int cell)
    {
        var c = s.Pcntr;
        s.Click(cell % c.max_x - c.local_min_x, cell / c.max_x - c.local_min_y);
    }
}
