/*
 * Checks the hex board model and the saved-state store with xUnit facts. Each fact begins with
 * TestGame.Fresh, because the fields of States, StatesAges and StatesQuest and the PlayerPrefs
 * store are static and would carry over between facts. Cells are placed with TestGame.SetBoard as
 * (y, x, value) tuples. Cell sets are compared as sorted "y,x" strings, so the order in which the
 * board code returns cells does not matter. The persistence facts save, call Fresh with keepPrefs
 * so only the stored prefs survive, and then load again into new state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

public class BoardTests
{
    /// <summary>
    /// Resets the shared state before building the map. The facts treat the result as rows 0-5 and
    /// columns 0-6 (indexed hexaMap[y, x]), so (5, 6) is the far corner.
    /// </summary>
    private static HexaMapData NewMap()
    {
        TestGame.Fresh();
        var map = new HexaMapData();
        map.InitMapData(7, 6);
        return map;
    }

    /// <summary>
    /// Combines a clone of the cell at (y, x), so the out value carries the merged value while the
    /// board is checked on its own. The combined list and the overflow flag are thrown away, and
    /// only the success flag is returned.
    /// </summary>
    private static bool Combine(HexaMapData map, int y, int x, out SimpleHexa input)
    {
        input = map.hexaMap[y, x].Clone();
        var combined = new List<SimpleHexa>();
        bool over = false;
        return map.CombineHexa(ref input, ref combined, ref over);
    }

    private static string Places(IEnumerable<SimpleHexa> cells)
    {
        // Sorting is by plain string order, which matches numeric order here because every row and
        // column index is a single digit.
        return string.Join(" ", cells.Select(h => h.y + "," + h.x).OrderBy(s => s));
    }

    private static string Filled(HexaMapData map)
    {
        // Cast flattens the 2D array, and Places then sorts the result, so the traversal order of
        // the array does not matter.
        return Places(map.hexaMap.Cast<SimpleHexa>().Where(h => h.IsNotEmptyHexa()));
    }

    private static string Neighbours(HexaMapData map, int y, int x)
    {
        var nodes = new List<HexaNode>();
        // HexaNode.Create takes x before y, the opposite of this helper's (y, x) parameters.
        map.GetNeighbor(HexaNode.Create(x, y), ref nodes);
        return string.Join(" ", nodes.Select(n => n.y + "," + n.x).OrderBy(s => s));
    }

    private static string Next(HexaMapData map)
    {
        // The values are kept in list order, not sorted, so comparing these strings also checks
        // the order of the next cells.
        return string.Join(",", map.GetNextHexa().Select(h => h.value));
    }

    // A move completes 4 equal connected cells: one cell of 4x the value, scored.
    [Fact]
    public void MoveThenCombineMakesFourTimesValueAndScores()
    {
        HexaMapData map = NewMap();
        // The score starts at 100, so after the merge the expected update is 108.
        States._CURRENT_TOUR_SCORE = 100;
        // The cell at (5, 6) is far from the group; moving it to (1, 1) joins it with (0,0), (0,1)
        // and (1,0) to make four 2s.
        TestGame.SetBoard(map, (0, 0, 2), (0, 1, 2), (1, 0, 2), (5, 6, 2));
        map.MoveHexaData(map.hexaMap[5, 6], map.hexaMap[1, 1]);

        Assert.True(Combine(map, 1, 1, out SimpleHexa input));
        Assert.Equal(8, input.value);
        Assert.Equal("1,1", Filled(map));
        Assert.Equal(100 + 2 * 4, States._UPDATE_SCORE);
    }

    // 3 equal cells don't combine, 4 do (also a chain); even columns touch the row below, odd the row above.
    [Fact]
    public void CombineNeedsFourConnectedEqualCellsByColumnParity()
    {
        HexaMapData map = NewMap();
        TestGame.SetBoard(map, (2, 2, 4), (3, 1, 4), (3, 3, 4));
        // Column 2 is even, so (2,2) touches (3,1) and (3,3) below it, but that gives only three
        // cells.
        Assert.False(Combine(map, 2, 2, out _));
        TestGame.SetBoard(map, (2, 2, 4), (3, 1, 4), (3, 3, 4), (1, 2, 4));
        Assert.True(Combine(map, 2, 2, out _));
        // Column 3 is odd, so (3,2) and (3,4) do not touch (2,3), and no group of four forms.
        TestGame.SetBoard(map, (2, 3, 4), (3, 2, 4), (3, 4, 4), (1, 3, 4));
        Assert.False(Combine(map, 2, 3, out _));
        // The odd column touches (1,2) and (1,4) above it, and (3,3) sits directly below, which
        // makes four cells.
        TestGame.SetBoard(map, (2, 3, 4), (1, 2, 4), (1, 4, 4), (3, 3, 4));
        Assert.True(Combine(map, 2, 3, out _));
        // Not every cell touches (0,0); the group of four is reached through the chain.
        TestGame.SetBoard(map, (0, 0, 1), (0, 1, 1), (0, 2, 1), (0, 3, 1));
        Assert.True(Combine(map, 0, 0, out _));
    }

    // A stage clears only with both limit values on the board; a combined limit value leaves it.
    [Fact]
    public void LimitValuesClearTheStageAndLeaveWhenCombined()
    {
        HexaMapData map = NewMap();
        States._LIMIT_HEXA_VALUE_A = 16;
        States._LIMIT_HEXA_VALUE_B = 32;
        TestGame.SetBoard(map, (0, 0, 16), (5, 6, 8));
        Assert.False(map.IsClearStage());
        // Both limit values are on the board, since 16 is limit A and 32 is limit B.
        TestGame.SetBoard(map, (0, 0, 16), (0, 1, 16), (1, 0, 16), (1, 1, 16), (5, 6, 32));
        Assert.True(map.IsClearStage());

        // The four 16s become one 64 and leave the board, so limit A is gone and the stage is no
        // longer clear.
        Assert.True(Combine(map, 1, 1, out SimpleHexa input));
        Assert.Equal(64, input.value);
        Assert.Equal("5,6", Filled(map));
        Assert.False(map.IsClearStage());
    }

    // Empty cells (not lock cells) take the treasure and the next cells until the board is full.
    [Fact]
    public void EmptyCellsTakeTreasureAndNextCellsUntilFull()
    {
        HexaMapData map = NewMap();
        foreach (SimpleHexa hexa in map.hexaMap)
        {
            // Only columns 2, 4 and 6 of row 2 are empty; every other cell holds value 1.
            hexa.state = hexa.y == 2 && hexa.x % 2 == 0 && hexa.x > 0 ? StatesAges._HEXA_STATE_EMPTY : StatesAges._HEXA_STATE_NORMAL;
            hexa.value = 1;
        }
        map.hexaMap[0, 0].state = StatesAges._HEXA_STATE_LOCK;
        // The lock cell at (0,0) is not counted, so the count is 3.
        Assert.Equal(3, map.GetEmptyHexaCount());
        SimpleHexa found = null;
        Assert.True(map.GetRandomHexaAmongEmptyHexa(ref found));
        Assert.Contains(found.y + "," + found.x, new[] { "2,2", "2,4", "2,6" });
        // The expected result is (2,4) rather than (2,2) itself, even though the start cell is
        // empty.
        Assert.True(map.GetCloseHexaAmongEmptyHexa(map.hexaMap[2, 2], ref found));
        Assert.Equal("2,4", found.y + "," + found.x);

        map.CreateNextHexaForStart();
        var dropped = new List<SimpleHexa>();
        // The next cells drop into exactly the three empty cells, and those cells are returned in
        // dropped.
        map.AddNextHexa(ref dropped);
        Assert.Equal("2,2 2,4 2,6", Places(dropped));
        Assert.True(map.IsFullMap && map.hexaMap[0, 0].IsLockHexa());
        Assert.False(map.GetRandomHexaAmongEmptyHexa(ref found));
    }

    // The path search gets only empty neighbours, by the odd/even column rule, on the board.
    [Fact]
    public void GetNeighborReturnsOnlyEmptyNeighbours()
    {
        HexaMapData map = NewMap();
        TestGame.SetBoard(map, (1, 3, 2), (3, 1, 2));
        map.hexaMap[2, 4].state = StatesAges._HEXA_STATE_LOCK;
        // (2,3) is in an odd column, so it touches (1,2) and (1,4). (1,3) is filled and (2,4) is
        // locked, which leaves four neighbours.
        Assert.Equal("1,2 1,4 2,2 3,3", Neighbours(map, 2, 3));
        // (2,2) is in an even column, so it touches (3,1) and (3,3). (3,1) is filled, which leaves
        // five neighbours.
        Assert.Equal("1,2 2,1 2,3 3,2 3,3", Neighbours(map, 2, 2));
        Assert.Equal("0,1 1,0 1,1", Neighbours(map, 0, 0));
        // At the corner, positions off the board are dropped, which leaves two neighbours.
        Assert.Equal("4,6 5,5", Neighbours(map, 5, 6));
    }

    // Items (swap, also with an empty cell, upgrade, deletes) and undo, listing cells to add and delete.
    [Fact]
    public void ItemsAndUndoChangeCells()
    {
        HexaMapData map = NewMap();
        TestGame.SetBoard(map, (0, 0, 1), (3, 3, 8));
        map.CreateNextHexaForStart();
        string next = Next(map);
        // Saves the board and the next cells once, before the items change them.
        map.PushUndoStack();
        // Swapping with the empty cell (5,6) moves the 1 there; the second swap then exchanges it
        // with the 8 at (3,3).
        map.SwapHexa(map.hexaMap[0, 0], map.hexaMap[5, 6]);
        map.SwapHexa(map.hexaMap[5, 6], map.hexaMap[3, 3]);
        map.UpgradeHexa(map.hexaMap[3, 3]);
        map.CreateNextHexa();
        Assert.Equal("3,3 5,6", Filled(map));
        Assert.Equal(4, map.hexaMap[3, 3].value);

        var add = new List<SimpleHexa>();
        var delete = new List<SimpleHexa>();
        // add lists the cells to draw again and delete lists the cells to clear, so the view can
        // follow the undo.
        map.PopUndoStack(ref add, ref delete);
        Assert.Equal("0,0 3,3", Places(add));
        Assert.Equal("5,6", Places(delete));
        Assert.Equal(8, map.hexaMap[3, 3].value);
        Assert.Equal(next, Next(map));
        // One push followed by one pop leaves the stack empty.
        Assert.Equal(0, map.GetUndoStackCount());

        // With cells at (0,0) and (3,3), argument 3 returns false. After (0,0) is removed,
        // argument 1 succeeds and lists (3,3).
        Assert.False(map.DeleteHexa(3, ref delete));
        map.DeleteSelectHexs(map.hexaMap[0, 0]);
        Assert.True(map.DeleteHexa(1, ref delete));
        Assert.Equal("3,3", Places(delete));
        Assert.Equal(0, map.GetExistHexaCount());
    }

    // A saved board comes back in a new map (saved flag 0), without cells above LIMIT_HEXA_VALUE_B.
    [Fact]
    public void SavedBoardComesBackInANewMap()
    {
        HexaMapData map = NewMap();
        // Stage 0's limit B. The cell at (5, 6) is four times that value and is expected to be
        // gone after loading.
        int limitB = StatesAges.LIMIT_HEXA_VALUE_B[0];
        TestGame.SetBoard(map, (0, 0, 2), (3, 4, limitB), (5, 6, limitB * 4));
        map.hexaMap[1, 1].state = StatesAges._HEXA_STATE_LOCK;
        map.CreateNextHexaForStart();
        string next = Next(map);
        map.SaveData();

        TestGame.Fresh(keepPrefs: true);
        // The default of 1 applies only if the key is missing, so reading 0 shows that SaveData
        // stored the flag.
        States._IS_SAVED_TOUR_MODE = PlayerPrefs.GetInt(StatesPrefs.KEY_IS_SAVED, 1);
        Assert.Equal(0, States._IS_SAVED_TOUR_MODE);
        var loaded = new HexaMapData();
        loaded.InitMapData(7, 6);
        Assert.Equal("0,0 3,4", Filled(loaded));
        Assert.Equal(limitB, loaded.hexaMap[3, 4].value);
        Assert.True(loaded.hexaMap[1, 1].IsLockHexa());
        Assert.Equal(next, Next(loaded));

        // Once the saved board string is cleared, InitMapData is expected to give an empty board
        // and set the saved flag back to 1.
        PlayerPrefs.SetString(StatesPrefs.KEY_SAVE_DATA_BASE, string.Empty);
        loaded.InitMapData(7, 6);
        Assert.Equal(0, loaded.GetExistHexaCount());
        Assert.Equal(1, States._IS_SAVED_TOUR_MODE);
    }

    // The tutorial board (no combine ready) and next cells 1, 2, 4, 8, 1; a saved board wins over it.
    [Fact]
    public void TutorialInitUnlessSaved()
    {
        TestGame.Fresh();
        States._IS_TUTORIAL = true;
        var map = new HexaMapData();
        map.InitMapData(7, 6);
        // The tutorial board is expected to hold 13 cells, none of which can combine yet.
        Assert.Equal(13, map.GetExistHexaCount());
        Assert.DoesNotContain(map.hexaMap.Cast<SimpleHexa>(), h => h.IsNotEmptyHexa() && map.IsCombineHexa(h));
        map.CreateTutorialNextHexa();
        Assert.Equal("1,2,4,8,1", Next(map));

        TestGame.SetBoard(map, (0, 0, 4));
        map.SaveData();
        // _IS_TUTORIAL is still true, but the saved one-cell board is loaded instead of the 13
        // tutorial cells.
        map.InitMapData(7, 6);
        Assert.Equal(1, map.GetExistHexaCount());
    }

    // Next cells: NEXT_HEXA_COUNT_MIN or MAX of them; 1/2 if NEXT_HEXA_VALUE_COUNT_A is 1, else 1, 2, 4, 8.
    [Fact]
    public void NextCellsFollowTheStage()
    {
        HexaMapData map = NewMap();
        foreach (int stage in new[] { 0, 1 })
        {
            States._CURRENT_TOUR_STAGE = stage;
            var counts = new SortedSet<int>();
            var values = new SortedSet<int>();
            // The count and values are random, so 200 draws make it likely that every allowed
            // count and value appears.
            for (int i = 0; i < 200; i++)
            {
                // Clearing first makes each Count the size of one fresh batch.
                map.GetNextHexa().Clear();
                map.CreateNextHexa();
                counts.Add(map.GetNextHexa().Count);
                values.UnionWith(map.GetNextHexa().Select(h => h.value));
            }
            // The sorted set is compared to a two-item array, so the fact needs the stage's MIN to
            // be lower than its MAX.
            Assert.Equal(new[] { StatesAges.NEXT_HEXA_COUNT_MIN[stage], StatesAges.NEXT_HEXA_COUNT_MAX[stage] }, counts);
            Assert.Equal(StatesAges.NEXT_HEXA_VALUE_COUNT_A[stage] == 1 ? new[] { 1, 2 } : new[] { 1, 2, 4, 8 }, values);
        }
    }

    // SaveAllStates comes back on LoadAllStates, in another region too, which opens the stage after a cleared one (not past the last).
    [Fact]
    public void SavedStatesComeBackOnLoad()
    {
        TestGame.Fresh();
        // Loads the defaults first, so the fields set below start from a loaded state.
        StatesPrefs.LoadAllStates();
        States._CURRENT_CASH = 77;
        States._CURRENT_TOUR_STAGE = 9;
        States._TOUR_MODE_TOP_SCORE[3] = 1234;
        StatesAges.IS_OPEN_BUILD[9, 2] = true;
        StatesQuest.CURRENT_DAILY_COMBINE_COUNT = 6;
        States.PRESENT_REMAIN_TIME = 100;
        StatesAges.IS_CLEAR_AGES[0] = 2;
        StatesAges.IS_CLEAR_AGES[54] = 2;
        StatesAges.IS_CLEAR_AGES[55] = 2;
        StatesAgesRankMode.IS_CLEAR_AGES[10] = 2;
        CultureInfo culture = CultureInfo.CurrentCulture;
        try
        {
            // saved under one region, loaded under another
            CultureInfo.CurrentCulture = new CultureInfo("ko-KR");
            StatesPrefs.SaveAllStates();
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            TestGame.Fresh(keepPrefs: true);
            StatesPrefs.LoadAllStates();
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
        Assert.False(States._IS_TUTORIAL);
        Assert.Equal(77, States._CURRENT_CASH);
        Assert.Equal(9, States._CURRENT_TOUR_STAGE);
        Assert.Equal(1234, States._TOUR_MODE_TOP_SCORE[3]);
        Assert.True(StatesAges.IS_OPEN_BUILD[9, 2] && !StatesAges.IS_OPEN_BUILD[9, 3]);
        Assert.Equal(6, StatesQuest.CURRENT_DAILY_COMBINE_COUNT);
        // Allows the remaining time to fall by up to 10 while the save and load run.
        Assert.InRange(States.PRESENT_REMAIN_TIME, 90f, 100f);
        // Stage 0 is cleared (2), so stage 1 is opened (1) and stage 2 stays closed (0).
        Assert.Equal(new[] { 2, 1, 0 }, StatesAges.IS_CLEAR_AGES.Take(3));
        // The array has 56 entries, so clearing stage 55, the last one, opens nothing past it.
        Assert.Equal(new[] { 2, 2 }, StatesAges.IS_CLEAR_AGES.Skip(54));
        // The rank-mode array has 12 entries; clearing index 10 opens index 11 and leaves index 9
        // at 0.
        Assert.Equal(new[] { 0, 2, 1 }, StatesAgesRankMode.IS_CLEAR_AGES.Skip(9));
    }

    // A first run: tutorial on, daily reward dated yesterday.
    [Fact]
    public void FirstRunStartsTutorialAndDatesTheDailyRewardYesterday()
    {
        TestGame.Fresh();
        StatesPrefs.LoadAllStates();

        DateTime day = DateTime.Today.AddDays(-1);
        Assert.True(States._IS_TUTORIAL);
        // The year, month and day are joined by "|" without zero padding.
        Assert.Equal(day.Year + "|" + day.Month + "|" + day.Day, StatesItems.DAILY_DATE);
        Assert.True(PlayerPrefs.HasKey(StatesPrefs.KEY_IS_FIRST));
    }

    // Daily quests start again when the last save was on an earlier day; the treasure is ready.
    [Fact]
    public void DailyQuestsResetOnANewDay()
    {
        TestGame.Fresh();
        StatesPrefs.LoadAllStates();
        StatesQuest.CURRENT_DAILY_PLAY_COUNT = 3;
        StatesQuest.IS_DAILY_COMBINE_REWARD = true;
        States.PRESENT_REMAIN_TIME = 60;
        States._IS_PRESENT_READY = false;
        StatesPrefs.SaveAllStates();
        // Moves the save time back one day. The time is written with DateTime.ToString in the
        // current culture.
        PlayerPrefs.SetString(StatesPrefs.KEY_SAVE_TIME, DateTime.Now.AddDays(-1).ToString());
        PlayerPrefs.Save();

        TestGame.Fresh(keepPrefs: true);
        StatesPrefs.LoadAllStates();
        Assert.Equal(0, StatesQuest.CURRENT_DAILY_PLAY_COUNT);
        Assert.False(StatesQuest.IS_DAILY_COMBINE_REWARD);
        // The saved value was false, but loading on a new day is expected to make the treasure
        // ready.
        Assert.True(States._IS_PRESENT_READY);
    }

    // The play scene sets up the stage's limit values and its nation's sprites by cell value.
    [Fact]
    public void StageSetupUsesTheStageLimitsAndNationSprites()
    {
        TestGame.Fresh();
        // Marks the run as not the first one and picks stage 55, the last entry of IS_CLEAR_AGES.
        PlayerPrefs.SetInt(StatesPrefs.KEY_IS_FIRST, 1);
        PlayerPrefs.SetInt(StatesPrefs.KEY_CURRENT_AGES, 55);
        PlayerPrefs.Save();
        TestGame.Launch(keepPrefs: true);
        AgeSpriteManager ages = GameObject.Find("AgeSpriteManager").GetComponent<AgeSpriteManager>();

        Assert.Equal(16384, States._LIMIT_HEXA_VALUE_A);
        Assert.Equal(32768, States._LIMIT_HEXA_VALUE_B);
        // nation 10: values 1, 4, 16 ... take sprites 0-6 then 14; values 2, 8, 32 ... sprites 7-13 then 15
        int[] chainA = { 0, 1, 2, 3, 4, 5, 6, 14 };
        int[] chainB = { 7, 8, 9, 10, 11, 12, 13, 15 };
        // Multiplication binds tighter than shifting, so 1 << 2 * i gives 1, 4, 16 up to 16384,
        // and 2 << 2 * i gives 2, 8 up to 32768.
        for (int i = 0; i < 8; i++)
        {
            Assert.Equal("Building_10[" + chainA[i] + "]", ages.BuildingSprite[1 << 2 * i].name);
            Assert.Equal("Building_10[" + chainB[i] + "]", ages.BuildingSprite[2 << 2 * i].name);
        }

        States._CURRENT_TOUR_STAGE = 3;
        // Switching to stage 3 and calling SetAgeState reloads the sprites, so value 2048 now
        // takes Building_1[11].
        ages.SetAgeState();
        Assert.Equal("Building_1[11]", ages.BuildingSprite[2048].name);
        // Expects that no engine errors were logged during launch or the stage switch.
        Assert.Empty(Engine.Errors);
    }
}
