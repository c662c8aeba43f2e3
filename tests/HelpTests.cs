/*
 * Checks the help panel opened by the "help" command. Its five text lines come from the
 * help_stroka1 to help_stroka5 tags of the help XML file and are wrapped into rows narrower than
 * the panel. The tests check that the panel closes on a click, that it reuses its rows when
 * reopened, and how a missing tag or an over-wide word is handled.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using UnityEngine;
using Xunit;

public class HelpTests
{
    /// <summary>
    /// Reads the text attribute of help_stroka1 to help_stroka5; a missing tag gives null in its
    /// slot instead of throwing, because of the null-conditional steps.
    /// </summary>
    static string[] Texts(string file) => Enumerable.Range(1, 5)
        .Select(k => XDocument.Load(file).Root.Element("help_stroka" + k)?.Attribute("text")?.Value).ToArray();

    /// <summary>
    /// Builds the scene, lets it settle and sends the help command, so every test starts with the
    /// panel showing.
    /// </summary>
    static Sc01Scene OpenHelp()
    {
        var s = Sc01Scene.Build(1);
        s.Settle();
        s.Command(new[] { "help" });
        Assert.True(s.help.activeInHierarchy);
        return s;
    }

    [Fact]
    public void The_help_button_opens_rows_wrapped_at_the_panel_width_keeping_every_word_in_order()
    {
        var s = OpenHelp();
        var texts = Texts(Path.Combine(Resources.Root, "Xml", "minigame_help.xml"));
        var lists = new[] { s.Phelp.List_help_stroka_1, s.Phelp.List_help_stroka_2, s.Phelp.List_help_stroka_3, s.Phelp.List_help_stroka_4, s.Phelp.List_help_stroka_5 };
        for (int k = 0; k < 5; k++)
        {
            var rows = lists[k].Select(g => g.GetComponent<TextMesh>().text).ToList();
            Assert.True(rows.Count > 1);
            // Joining the rows with single spaces must give back the source text, so wrapping
            // breaks only at spaces and drops or reorders no word.
            Assert.Equal(texts[k], string.Join(" ", rows));
            for (int r = 0; r < rows.Count; r++)
            {
                var g = lists[k][r];
                Assert.True(g.activeInHierarchy);
                Assert.Null(g.GetComponent<text_template_mg_help_class>());
                // 6.234 is the panel width these tests hold every row to.
                Assert.True(g.GetComponent<MeshRenderer>().bounds.size.x < 6.234f);
                // the next word would not have fitted
                if (r + 1 < rows.Count)
                    Assert.True((rows[r] + " " + rows[r + 1].Split(' ')[0]).Length * MeshRenderer.CharWidth >= 6.234f);
            }
        }
    }

    [Fact]
    public void A_click_on_the_open_panel_closes_it_plays_no_move_and_frees_the_board_and_it_reopens_the_same_rows()
    {
        var s = OpenHelp();
        var c = s.Pcntr;
        // Row objects are captured before closing so the reopened panel can be compared by
        // identity.
        var rows = s.help.GetComponentsInChildren<TextMesh>().Select(t => t.gameObject).ToList();
        // a board click while it shows does nothing
        int cell = s.Cell(8, 5);
        Sc01Board.ClickCell(s, cell);
        Assert.False(s.help.activeInHierarchy);
        // -1 is the controller's value for no selected cell; the click only closed the panel.
        Assert.Equal(-1, c.selected);
        // After settling, the same click selects the cell, so the board is no longer blocked.
        s.Settle();
        Sc01Board.ClickCell(s, cell);
        Assert.Equal(cell, c.selected);

        s.Command(new[] { "help" });
        // Same objects in the same order, so reopening reuses the rows rather than building new
        // ones.
        Assert.Equal(rows, s.help.GetComponentsInChildren<TextMesh>().Select(t => t.gameObject).ToList());
    }

    [Fact]
    public void A_tag_missing_from_the_file_adds_no_rows_and_a_word_wider_than_the_panel_gets_a_row_of_its_own()
    {
        string root = Resources.Root;
        string dir = Path.Combine(Path.GetTempPath(), "help_missing_tag", "Xml");
        Directory.CreateDirectory(dir);
        var doc = XDocument.Load(Path.Combine(root, "Xml", "minigame_help.xml"));
        doc.Root.Element("help_stroka3").Remove();
        string wide = new string('w', 200);
        doc.Root.Element("help_stroka4").SetAttributeValue("text", "a " + wide + " b");
        doc.Save(Path.Combine(dir, "minigame_help.xml"));
        try
        {
            // Root is pointed at the folder holding the temporary Xml folder, so the edited file
            // is read; the finally block restores it for the other tests.
            Resources.Root = Path.GetDirectoryName(dir);
            var s = OpenHelp();
            Assert.Empty(s.Phelp.List_help_stroka_3);
            Assert.NotEmpty(s.Phelp.List_help_stroka_2);
            // The wide word cannot fit any row, so it sits alone, and the short words on each side
            // get rows of their own.
            Assert.Equal(new[] { "a", wide, "b" }, s.Phelp.List_help_stroka_4.Select(g => g.GetComponent<TextMesh>().text));
        }
        finally
        {
            Resources.Root = root;
        }
    }
}
