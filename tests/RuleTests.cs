using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GTASA_SaveGame_ENEX_Updater;
using Xunit;
using static Harness;

// The rules that the jobs rest on: the rebuilt ENEX table, a broken save, a second update.
public class RuleTests
{
    [Fact]
    public void MatchTableKeepsTheSavedLinksOfAnUnchangedGame()
    {
        Form1 form = Loaded(NewGame());
        Call(form, "createMatchTable");
        Assert.Equal("0:8:3 1:8:4 2:0:65535 3:12:0 4:12:1", Table(form, "updatedSaveInfo"));
        form.Dispose();
    }

    [Fact]
    public void MatchTableLinksNewRowsByNameFlagsAndLock()
    {
        Form1 form = Loaded(NewGame());
        form.addNewEnexEntry(0, Row("\"SHOP\"", "12"), true);     // 3: interior, locked
        form.addNewEnexEntry(1, Row("\"SHOP\"", "8"), false);     // 6: door, last of its group
        form.addNewEnexEntry(1, Row("\"DINER\"", "8"), true);     // 7: a second DINER door
        form.addNewEnexEntry(1, Row("\"CAVE\"", "12"), false);    // 8: partner of a row saved unlinked
        form.editEnexEntry(1, 1, Row("\"GYM\"", "99"), false, false); // 5: saved flags stay, lock changes
        Call(form, "createMatchTable");
        Assert.Equal("0:8:65535 1:8:5 2:0:65535 3:12:6 4:12:65535 5:16396:1 6:16392:3 7:8:65535 8:16396:2",
            Table(form, "updatedSaveInfo"));
        form.Dispose();
    }

    [Fact]
    public void MatchTableLeavesOutRemovedFiles()
    {
        string dir = NewGame();
        Form1 form = Loaded(dir);
        AddExisting(form, dir);
        Select(form, 2);
        Click(form, "btRemove");
        Call(form, "createMatchTable");
        Assert.Equal("0:8:3 1:8:4 2:0:65535 3:12:0 4:12:1", Table(form, "updatedSaveInfo"));
        form.Dispose();
    }

    [Fact]
    public void ASaveWithoutItsBlocksIsRefused()
    {
        string dir = NewGame();
        Form1 form = Start();
        Get<ToolStripMenuItem>(form, "loadGtadatMenuItem").PerformClick();
        string bad = Path.Combine(dir, "bad.b");
        File.WriteAllBytes(bad, new byte[100]);
        List<string> texts = new List<string>();
        using (new Answers(ChooseFile(bad), Message(texts)))
            Get<ToolStripMenuItem>(form, "openToolStripMenuItem").PerformClick();
        Assert.Equal(new[] { "Seems Like invalid or corrupted file!" }, texts);
        Assert.False(Get<Button>(form, "btUpdate").Enabled);
        Assert.False(Get<ListView>(form, "listView1").Enabled);
        form.Dispose();
    }

    [Fact]
    public void TheSameIplFileCanBeUpdatedAgainOnALaterRun()
    {
        string dir = NewGame();
        for (int run = 0; run < 2; run++)
        {
            Form1 form = Loaded(dir, run == 0 ? "gtasa/GTASAsf1.b" : "out/GTASAsf.b");
            Select(form, 1);
            using (new Answers(Enex(Row("\"SHOP" + run + "\"", "12"), false)))
                Click(form, "btAddEnex");
            Update(form, dir);
            form.Dispose();
        }
        string inside = File.ReadAllText(Path.Combine(dir, "gtasa", "data", "maps", "inside.ipl"));
        Assert.Contains("\"SHOP0\"", inside);
        Assert.Contains("\"SHOP1\"", inside);
        Assert.Contains("\"SHOP0\"", File.ReadAllText(Path.Combine(dir, "gtasa", "data", "maps", "inside.iplb")));
    }
}
