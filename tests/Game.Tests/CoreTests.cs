/*
 * Unit tests of client pieces that run without a scene: event subscription and notify order, a
 * publisher's forwarding of sub-events, CSV grid splitting and its indexing, and the card exp
 * curve's totals, steps and inverse.
 */
using System.Collections.Generic;
using Xunit;

// The client's core: events, publishers, the CSV grid the table loaders read, the card level curve.
public class CoreTests
{
    [Fact]
    public void SubscribersGetTheirEventInOrderUntilTheyUnsubscribe()
    {
        var got = new List<string>();
        ISubscriber first = EventManager.Subscribe("coreTest:ping");
        ISubscriber second = EventManager.Subscribe("coreTest:ping");
        EventManager.Subscribe("coreTest:other").Handler = args => got.Add("other");
        // the first one leaves from inside its own handler, as the charge flow does
        first.Handler = args => { got.Add("first " + args[0]); first.Unsubscribe(); };
        second.Handler = args => got.Add("second " + args[0]);

        // Notify 1 reaches both handlers in subscription order. first leaves during it, so notify
        // 2 reaches only second. Notify 3 comes after second unsubscribes and reaches nobody, and
        // coreTest:other never fires.
        EventManager.Notify("coreTest:ping", 1);
        EventManager.Notify("coreTest:ping", 2);
        second.Unsubscribe();
        EventManager.Notify("coreTest:ping", 3);

        Assert.Equal(new[] { "first 1", "second 1", "second 2" }, got);
    }

    [Fact]
    public void PublisherPassesOnOnlyItsSubEventsWithTheWholePayload()
    {
        var got = new List<object[]>();
        EventManager.Subscribe("battle:MissionCheckOutFail").Handler = args => got.Add(args);
        EventManager.Subscribe("battle:Unknown").Handler = args => got.Add(args);

        // MissionCheckOutFail is passed on as battle:MissionCheckOutFail with its name kept as the
        // first argument. Unknown is not passed on, even though it has a subscriber.
        new BattlePublisher().NotifyReceived("MissionCheckOutFail", 42, "uuid");
        new BattlePublisher().NotifyReceived("Unknown", 1);

        Assert.Single(got);
        Assert.Equal(new object[] { "MissionCheckOutFail", 42, "uuid" }, got[0]);
    }

    [Fact]
    public void CsvGridKeepsQuotedCellsAndLeavesTheHeaderAtRowZero()
    {
        // The grid is indexed [column, row]: grid[2,1] is the text column of row 1. Inside a
        // quoted cell, doubled quotes become one and the comma stays. Both \r\n and \n end a row.
        string[,] grid = CSVReader.SplitCsvGrid("id,name,text\r\n1,a,\"x, \"\"y\"\"\"\n2,b,\n\n");

        Assert.Equal("id", grid[0, 0]);
        Assert.Equal("x, \"y\"", grid[2, 1]);
        Assert.Equal("", grid[2, 2]);
        // loaders read rows 1 .. GetUpperBound(1)-1 and columns 0 .. GetUpperBound(0)-1
        Assert.Equal(3, grid.GetUpperBound(1));
        // Three columns and three rows (header included) are in use, and each upper bound is one
        // past the last used index.
        Assert.Equal(3, grid.GetUpperBound(0));
        Assert.Equal("2", grid[0, 2]);
    }

    [Fact]
    public void CardLevelCurveRunsFromZeroToMaxExpAndCapsAtMaxLevel()
    {
        // 98*98*10 = 96040 is passed as the total at level 99.
        const int maxExp = 98 * 98 * 10;

        Assert.Equal(0, StaticDataManager.getTotalExpByLevel(1, 99, maxExp));
        Assert.Equal(10, StaticDataManager.getTotalExpByLevel(2, 99, maxExp));
        Assert.Equal(maxExp, StaticDataManager.getTotalExpByLevel(99, 99, maxExp));
        // A level above the cap counts as the cap: level 50 with cap 30 gives the level-30 total.
        Assert.Equal(StaticDataManager.getTotalExpByLevel(30, 99, maxExp), StaticDataManager.getTotalExpByLevel(50, 30, maxExp));

        int total = StaticDataManager.getTotalExpByLevel(10, 30, maxExp);
        int next = StaticDataManager.getNextLevelExp(10, 30, maxExp);
        // getNextLevelExp is the step from a level to the next, so total plus step is the next
        // level's total; at the cap the step is 0.
        Assert.Equal(StaticDataManager.getTotalExpByLevel(11, 30, maxExp), total + next);
        Assert.Equal(0, StaticDataManager.getNextLevelExp(30, 30, maxExp));

        // getLevelByExp inverts the curve: any exp from level 10's total up to one below level
        // 11's total gives 10.
        Assert.Equal(10, StaticDataManager.getLevelByExp(total, maxExp));
        Assert.Equal(10, StaticDataManager.getLevelByExp(total + next - 1, maxExp));
        Assert.Equal(11, StaticDataManager.getLevelByExp(total + next, maxExp));
    }
}
